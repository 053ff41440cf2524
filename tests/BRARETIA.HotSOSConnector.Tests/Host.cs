/*
 * Base of every test class. It gives each test a data server name of its own and empties the
 * process-wide processor value store before the test runs. It also wraps the processors, a
 * client's write and the reads of data server items and stored values that tests check. The store
 * and the data servers are shared across the process, which is why test parallelization is turned
 * off for the assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using BRARETIA.HotSOSConnector;
using BRARETIA.HotSOSConnector.Objects;
using BRARETIA.HotSOSConnector.Processors;
using Ews.Server.Contract;
using Mongoose.Common;
using Mongoose.Ews.Server.Data;
using Mongoose.Process;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRARETIA.HotSOSConnector.Tests
{
    /// <summary>Does the host's part for each test: an empty processor value store and a data server name of its own.</summary>
    public abstract class HostTest
    {
        /// <summary>
        /// A new GUID in the name keeps each test's data server apart from every other test's.
        /// </summary>
        protected readonly string Server = "HotSos" + Guid.NewGuid().ToString("N");

        protected HostTest()
        {
            // Values are set to null rather than removed, so keys from earlier tests stay in the
            // store with no value. Save writes this back before any processor of the test reads
            // the store.
            var store = new ProcessorValueSource();
            foreach (var value in store.Items)
                value.Value = null;
            store.Save();
        }

        protected static string Csv(params string[] rows)
        {
            var path = Path.GetTempFileName();
            // These four lines are the header that CsvMethods.GetCsvFile skips, as CsvMethodsTests
            // checks.
            File.WriteAllLines(path, new[] { "Hotel rooms", "exported", "", "RoomID,Name,Floor" }.Concat(rows));
            return path;
        }

        protected IList<Prompt> Setup(string csv, string soapUrl = "https://localhost:1/soap", string user = "api", string password = "secret")
        {
            return new SetupProcessor
            {
                ServerName = Server, CsvFileLocation = csv, EwsAddress = "http://localhost:8083/EcoStruxure/DataExchange",
                SoapApiUrl = soapUrl, SoapApiUser = user, SoapApiPassword = password, HotSosIssueUserId = "7"
            }.Execute();
        }

        protected IList<Prompt> SetValues() => new SetValuesProcessor { ServerName = Server, EwsAddress = "x", HotSosUserID = "7" }.Execute();

        protected IList<Prompt> GetValues() => new GetValuesProcessor { ServerName = Server, EwsAddress = "x" }.Execute();

        /// <summary>
        /// The user and password are those Setup stores as the EWS credentials, as ProcessorTests
        /// shows.
        /// </summary>
        protected EwsServerDataAdapter Connect() => EwsServerDataAdapter.ConnectExisting(Server, "admin", "Admin!23");

        /// <summary>An EWS client's write, through the running server's SetValues entry.</summary>
        protected ResultType Write(string id, string value)
        {
            // The write goes through the server's own service host, so whatever data exchange and
            // set-values processor that host creates handle it, as they would a client's request.
            return Connect().Server.ServiceHost.CreateDataExchange().SetValues(new[] { new ValueTypeStateless { Id = id, Value = value } }).Single();
        }

        /// <summary>
        /// Single throws if no item, or more than one, has this alternate id.
        /// </summary>
        protected object Value(string id) => Connect().ValueItems.Single(x => x.AlternateId == id).Value;

        protected static T Stored<T>(string key)
        {
            // A new ProcessorValueSource sees only what a processor has saved. Single throws when
            // the key is missing or appears twice.
            return JsonSerializer.Deserialize<T>(new ProcessorValueSource().Items.Single(x => x.Key == key).Value);
        }

        /// <summary>
        /// The key "HotSos" holds the room list as RoomObjects JSON.
        /// </summary>
        protected static RoomPV StoredRoom(string name) => Stored<RoomObjects>("HotSos").Room.Single(x => x.Name == name);
    }
}
