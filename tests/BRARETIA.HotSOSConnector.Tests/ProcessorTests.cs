/*
 * Tests the connector's setup and EWS write paths without a SOAP service. It covers what
 * SetupProcessor stores and builds on the data server, how a client's write through the custom
 * service host lands in the stored room list, validation that stops a processor before it runs,
 * and the prompt given when no data server exists.
 */
using System.Linq;
using BRARETIA.HotSOSConnector.EwsServer;
using BRARETIA.HotSOSConnector.Objects;
using Mongoose.Common;
using Mongoose.Ews.Server.Data;
using Xunit;

namespace BRARETIA.HotSOSConnector.Tests
{
    public class ProcessorTests : HostTest
    {
        [Fact]
        public void SetupStoresTheSettingsAndBuildsTheRoomTree()
        {
            // Setup runs twice, and both runs are expected to succeed. The second CSV changes the
            // SOAP url, gives room 102 only two fields and adds a blank line.
            Assert.Empty(Setup(Csv("1,101,A", "2,102,A", "3,103,B")));
            Assert.Empty(Setup(Csv("1,101,A", "2,102", "3,103,B", ""), "https://localhost:2/soap"));

            // The stored credentials hold the second run's url along with the EWS user and the
            // issue user id 7.
            var credentials = Stored<Credentials>("HotSosCred");
            Assert.Equal(("https://localhost:2/soap", "api", "secret", "admin", "Admin!23", "7"),
                (credentials.Url, credentials.User, credentials.Password, credentials.EwsUserName, credentials.EwsPassword, credentials.AssignID));
            using var adapter = Connect();
            Assert.True(adapter.Server.IsRunning);
            Assert.IsType<CustomEwsServiceHost>(adapter.Server.ServiceHost);
            // Room 102, whose second-run row has only two fields, ends with no folder, and the
            // blank line adds none.
            Assert.Equal(new[] { "HotSOS", "HotSOS/Hotel", "HotSOS/Hotel/101", "HotSOS/Hotel/101/ServiceOrder", "HotSOS/Hotel/103", "HotSOS/Hotel/103/ServiceOrder" },
                adapter.ContainerItems.Select(x => x.AlternateId).OrderBy(x => x));
            // Substring(17) removes "HotSOS/Hotel/103/", which is 7 + 6 + 4 = 17 characters,
            // leaving each item's path under the room.
            Assert.Equal(new[] { "DND", "ExternalAppUrl", "GuestInRoom", "MakeUpRoom", "Occupied", "RoomID", "ServiceOrder/ServiceOrderRequest",
                    "ServiceOrder/TypeId", "ServiceOrder/UserId", "ServiceStatus", "Status" },
                adapter.ValueItems.Where(x => x.AlternateId.StartsWith("HotSOS/Hotel/103/")).Select(x => x.AlternateId.Substring(17)).OrderBy(x => x));
            Assert.DoesNotContain(adapter.ValueItems, x => x.AlternateId.Contains("/102"));
            Assert.Equal("OfflineAlarm", adapter.AlarmItems.Single().AlternateId);
            // The stored room list matches the folders: ids 1 and 3, in CSV order.
            Assert.Equal(new[] { ("1", "101"), ("3", "103") }, Stored<RoomObjects>("HotSos").Room.Select(x => (x.RoomID, x.Name)));
        }

        [Fact]
        public void AnEwsWriteIsRecordedInTheStoredRoomList()
        {
            Setup(Csv("1,101,A", "2,102,A"));

            // Each write sets the item on the server and copies the written text into the room's
            // stored entry. DND "1" is stored as "1" and read as true, and TypeId "12" is stored
            // as "12" and read as the int 12.
            Assert.True(Write("HotSOS/Hotel/101/DND", "1").Success);
            Assert.True(Write("HotSOS/Hotel/101/ServiceOrder/TypeId", "12").Success);

            Assert.Equal(("1", "12"), (StoredRoom("101").DND, StoredRoom("101").ServiceType));
            // Room 102 was not written, so its fields stay null.
            Assert.Equal((null, null), (StoredRoom("102").DND, StoredRoom("102").ServiceType));
            Assert.Equal(true, Value("HotSOS/Hotel/101/DND"));
            Assert.Equal(12, Value("HotSOS/Hotel/101/ServiceOrder/TypeId"));
        }

        [Fact]
        public void AWriteWithNoStoredRoomListStillReachesTheItem()
        {
            Setup(Csv("1,101,A"));
            var store = new Mongoose.Process.ProcessorValueSource();
            // The room list is first emptied to "", then the whole store is cleared. Each write is
            // still expected to set its item, and the store is expected to stay empty afterwards.
            store.Items.Single(x => x.Key == "HotSos").Value = "";
            store.Save();

            Assert.True(Write("HotSOS/Hotel/101/DND", "1").Success);
            store.Items.Clear();
            store.Save();
            Assert.True(Write("HotSOS/Hotel/101/GuestInRoom", "1").Success);

            Assert.Equal((true, true), (Value("HotSOS/Hotel/101/DND"), Value("HotSOS/Hotel/101/GuestInRoom")));
            Assert.Empty(new Mongoose.Process.ProcessorValueSource().Items);
        }

        [Fact]
        public void AWriteToAnotherItemIsNotRecorded()
        {
            Setup(Csv("1,101,A"));

            // The write to Occupied fails, so the item keeps false and nothing is recorded for the
            // room.
            Assert.False(Write("HotSOS/Hotel/101/Occupied", "1").Success);

            Assert.Equal(false, Value("HotSOS/Hotel/101/Occupied"));
            var room = StoredRoom("101");
            // new string[5] is five nulls, the expected state of the five pending fields.
            Assert.Equal(new string[5], new[] { room.DND, room.GIR, room.MUR, room.ServiceType, room.ServiceAction });
        }

        [Fact]
        public void UserNameEqualToPasswordIsRefusedBeforeAnythingRuns()
        {
            // Execute validates before Execute_Subclass runs. An equal user name and password
            // therefore give one prompt, no stored credentials and no data server.
            var prompts = new SetupProcessor
            {
                ServerName = Server, UserName = "same", Password = "same", CsvFileLocation = Csv("1,101,A"), EwsAddress = "x",
                SoapApiUrl = "x", SoapApiUser = "x", SoapApiPassword = "x", HotSosIssueUserId = "7"
            }.Execute();

            Assert.Equal("UserName and Password cannot be the same", Assert.Single(prompts).Message);
            Assert.Null(new Mongoose.Process.ProcessorValueSource().Items.FirstOrDefault(x => x.Key == "HotSosCred")?.Value);
            // ConnectExisting is expected to throw ApplicationException for a server that was
            // never made.
            Assert.Throws<System.ApplicationException>(() => EwsServerDataAdapter.ConnectExisting(Server, "same", "same"));
        }

        [Fact]
        public void GetAndSetValuesWithNoDataServerCannotConnect()
        {
            // Setup is not run, so no data server has this name. Each processor is expected to
            // give one MayNotContinue prompt, two in all.
            var get = GetValues();
            var set = SetValues();

            foreach (var prompt in get.Concat(set))
                Assert.Equal(("Failed to connect to a valid EwsServerDataAdapter.", PromptSeverity.MayNotContinue), (prompt.Message, prompt.Severity));
            Assert.Equal(2, get.Count + set.Count);
        }
    }
}
