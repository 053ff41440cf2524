// The host's part, and no more: reads commands from standard input, one a line, creates and runs the connector's
// processors from their settings, prints their prompts, and sends an EWS client's writes to the data server.
//   <ProcessorClass> Name=Value …   run SetupProcessor, GetValuesProcessor or SetValuesProcessor
//   write <AlternateId> <Value>     an EWS client's write to the data server of the last processor command
//   show                            that data server's containers, value items and alarm items
using System;
using System.Linq;
using BRARETIA.HotSOSConnector;
using BRARETIA.HotSOSConnector.Processors;
using Ews.Server.Contract;
using Mongoose.Ews.Server.Data;

HotSosProcessorBase last = null;
string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0 || words[0].StartsWith("#"))
        continue;
    Console.WriteLine("> " + line);
    try
    {
        if (words[0] == "write" || words[0] == "show")
        {
            using var adapter = EwsServerDataAdapter.ConnectExisting(last?.ServerName, last?.UserName, last?.Password);
            if (words[0] == "write")
            {
                var result = adapter.Server.ServiceHost.CreateDataExchange().SetValues(new[] { new ValueTypeStateless { Id = words[1], Value = words[2] } }).Single();
                Console.WriteLine(result.Success ? "Written" : "Not written: " + result.Message);
                continue;
            }
            foreach (var container in adapter.ContainerItems)
                Console.WriteLine(container.AlternateId + "/");
            foreach (var value in adapter.ValueItems)
                Console.WriteLine(value.AlternateId + " = " + value.Value);
            foreach (var alarm in adapter.AlarmItems)
                Console.WriteLine(alarm.AlternateId + ": " + alarm.State);
            continue;
        }
        var type = typeof(SetupProcessor).Assembly.GetTypes().Single(x => x.Name == words[0] && typeof(HotSosProcessorBase).IsAssignableFrom(x));
        last = (HotSosProcessorBase)Activator.CreateInstance(type);
        foreach (var setting in words.Skip(1).Select(x => x.Split('=', 2)))
            type.GetProperty(setting[0]).SetValue(last, setting[1]);
        var prompts = last.Execute();
        foreach (var prompt in prompts)
            Console.WriteLine(prompt.Severity + ": " + prompt.Message);
        if (prompts.Count == 0)
            Console.WriteLine("Done, no prompts");
    }
    catch (Exception ex)
    {
        Console.WriteLine("Error: " + ex.Message);
    }
}
