using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using BRARETIA.HotSOSConnector.HotSosSoapService;
using Mongoose.Common;

namespace BRARETIA.HotSOSConnector.Tests
{
    /// <summary>Runs the SOAP service stand-in on localhost for each test, with rooms 101 and 102 (ids 1 and 2).</summary>
    public abstract class SoapTest : HostTest, IDisposable
    {
        readonly Process _service;
        protected readonly string Url;

        protected SoapTest()
        {
            // Port 0 lets the system pick a free port. The listener is stopped at once so the
            // service can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var rooms = Path.GetTempFileName();
            // Ids 1 and 2 map to rooms 101 and 102, and GetValuesTests expect exactly these
            // values.
            File.WriteAllLines(rooms, new[]
            {
                "ID,RoomNumber,Status,ServiceStatus,Occupied,DND,GuestInRoom,MakeUp,URL",
                "1,101,DIRTY,AWAITING_SERVICE,true,false,true,false,https://rooms.test/101",
                "2,102,INSPECTED,VACANT_CLEANED,false,true,false,true,https://rooms.test/102"
            });
            Url = $"https://localhost:{port}/API/Service.svc/soap";
            // HotSosApi.dll runs from the test output folder. Its user api and password secret
            // match HostTest.Setup's defaults.
            var start = new ProcessStartInfo("dotnet", $"HotSosApi.dll --urls https://localhost:{port} --user api --password secret --rooms {rooms}")
            {
                WorkingDirectory = AppContext.BaseDirectory
            };
            // Sets the .NET configuration key Logging:LogLevel:Default, so the service logs only
            // warnings and above.
            start.Environment["Logging__LogLevel__Default"] = "Warning";
            _service = Process.Start(start);
            // Polls until a TCP connection succeeds. The filter catches the first 300 failures,
            // tried 100 ms apart, so after about 30 seconds the SocketException escapes and the
            // constructor throws.
            for (var i = 0; ; i++)
            {
                try
                {
                    using (new TcpClient("localhost", port))
                        break;
                }
                catch (SocketException) when (i < 300)
                {
                    Thread.Sleep(100);
                }
            }
        }

        protected IList<Prompt> SetupRooms(params string[] rows) => Setup(Csv(rows), Url);

        /// <summary>The stand-in's state of a room, read through the project's own client.</summary>
        protected Room ServiceRoom(string id)
        {
            // TransportWithMessageCredential sends the user name and password in the SOAP message
            // over HTTPS.
            var client = new MTechAPIClient(new BasicHttpBinding { Security = { Mode = BasicHttpSecurityMode.TransportWithMessageCredential } }, new EndpointAddress(Url));
            client.ClientCredentials.UserName.UserName = "api";
            client.ClientCredentials.UserName.Password = "secret";
            // A Room with only ID set selects the room, and the reply is cast back to Room.
            return (Room)client.get(new Room { ID = id });
        }

        public void Dispose()
        {
            // WaitForExit makes sure the process has ended before the next test starts its own.
            _service.Kill();
            _service.WaitForExit();
        }
    }
}
