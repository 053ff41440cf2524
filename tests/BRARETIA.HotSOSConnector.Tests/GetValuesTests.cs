using System.Linq;
using BRARETIA.HotSOSConnector.Processors;
using Ews.Common;
using Mongoose.Common;
using Mongoose.Ews.Server.Data;
using Xunit;

namespace BRARETIA.HotSOSConnector.Tests
{
    public class GetValuesTests : SoapTest
    {
        [Fact]
        public void EachRoomIsReadIntoTheDataServerAndTheOfflineAlarmReset()
        {
            SetupRooms("1,101,A", "2,102,A");
            using (var adapter = Connect())
                GetValuesProcessor.SetAlarm(adapter, true);

            Assert.Empty(GetValues());

            string[] items = { "GuestInRoom", "DND", "MakeUpRoom", "Occupied", "RoomID", "ServiceStatus", "Status", "ExternalAppUrl" };
            Assert.Equal(new object[] { true, false, false, true, "1", "AWAITING_SERVICE", "DIRTY", "https://rooms.test/101" },
                items.Select(x => Value("HotSOS/Hotel/101/" + x)));
            Assert.Equal(new object[] { false, true, true, false, "2", "VACANT_CLEANED", "INSPECTED", "https://rooms.test/102" },
                items.Select(x => Value("HotSOS/Hotel/102/" + x)));
            // Connect opens a new adapter, so this reads the alarm state the processor left on the
            // server.
            Assert.Equal(EwsAlarmStateEnum.Reset, Connect().AlarmItems.Single().State);
        }

        [Fact]
        public void ARoomTheServiceDoesNotHoldIsReportedAndTheOthersStillRead()
        {
            SetupRooms("3,103,A", "2,102,A");

            var prompt = Assert.Single(GetValues());

            Assert.StartsWith("Could not retrieve values for room 103", prompt.Message);
            // The failed room's RoomID is left empty, while room 102 is still read.
            Assert.Equal("", Value("HotSOS/Hotel/103/RoomID"));
            Assert.Equal("2", Value("HotSOS/Hotel/102/RoomID"));
        }

        [Fact]
        public void AnUnreachableServiceActivatesTheOfflineAlarm()
        {
            // Nothing listens on port 1 of localhost, so every SOAP call fails to connect.
            Setup(Csv("1,101,A", "2,102,A"), "https://localhost:1/API/Service.svc/soap");

            var prompts = GetValues();

            // Two rooms give only two prompts: the failure for room 101, then a connection prompt
            // of severity MayNotContinue.
            Assert.Equal(2, prompts.Count);
            Assert.StartsWith("Could not retrieve values for room 101", prompts[0].Message);
            Assert.Equal(("Could not connect to endpoint ", PromptSeverity.MayNotContinue), (prompts[1].Message, prompts[1].Severity));
            Assert.Equal(EwsAlarmStateEnum.Active, Connect().AlarmItems.Single().State);
        }

        [Fact]
        public void AServerWithNoHotSosFolderIsNotSetUp()
        {
            SetupRooms("1,101,A");
            // This second server is made directly through the adapter, with the same EWS
            // credentials Setup uses but none of the folders Setup builds. The processor is
            // expected to refuse it with a single prompt asking for setup.
            EwsServerDataAdapter.ConnectNew(Server + "2", "", "", "admin", "Admin!23", true, true, "BRARETIA.HotSOSConnector.dll",
                "BRARETIA.HotSOSConnector.EwsServer.CustomEwsServiceHost");

            var prompt = Assert.Single(new GetValuesProcessor { ServerName = Server + "2", EwsAddress = "x" }.Execute());

            Assert.Equal("Server Not setup, please run setup processor ", prompt.Message);
        }

        [Fact]
        public void TheOfflineAlarmActivatesFromNormalOrResetAndResetsFromActive()
        {
            SetupRooms("1,101,A");
            // The same alarm item is kept through the sequence, and its State reflects each
            // SetAlarm call.
            using var adapter = Connect();
            var alarm = adapter.AlarmItems.Single();

            // Worked sequence: false from Normal stays Normal, true from Normal gives Active,
            // false from Active gives Reset, and true from Reset gives Active again.
            GetValuesProcessor.SetAlarm(adapter, false);
            Assert.Equal(EwsAlarmStateEnum.Normal, alarm.State);
            GetValuesProcessor.SetAlarm(adapter, true);
            Assert.Equal(EwsAlarmStateEnum.Active, alarm.State);
            GetValuesProcessor.SetAlarm(adapter, false);
            Assert.Equal(EwsAlarmStateEnum.Reset, alarm.State);
            GetValuesProcessor.SetAlarm(adapter, true);
            Assert.Equal(EwsAlarmStateEnum.Active, alarm.State);
        }
    }
}
