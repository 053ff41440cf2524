using System.Linq;
using Mongoose.Common;
using Xunit;

namespace BRARETIA.HotSOSConnector.Tests
{
    public class SetValuesTests : SoapTest
    {
        [Fact]
        public void PendingFlagsAndServiceOrdersAreSentAndTheirIdsWrittenBack()
        {
            SetupRooms("1,101,A", "2,102,A");
            Write("HotSOS/Hotel/101/DND", "1");
            // GuestInRoom "0" is written beside DND "1" to show that false flags are sent too, not
            // only true ones.
            Write("HotSOS/Hotel/101/GuestInRoom", "0");
            Write("HotSOS/Hotel/102/ServiceOrder/TypeId", "12");
            Write("HotSOS/Hotel/102/ServiceOrder/ServiceOrderRequest", "1");

            Assert.Empty(SetValues());

            var room = ServiceRoom("1");
            Assert.Equal((true, false, false), (room.DND, room.GuestInRoom, room.MakeUp));
            // UserId 7 is the HotSosIssueUserId that Setup stores. ServiceOrderRequest 1 is
            // expected to be replaced by the order id 1001.
            Assert.Equal(7, Value("HotSOS/Hotel/102/ServiceOrder/UserId"));
            Assert.Equal(1001, Value("HotSOS/Hotel/102/ServiceOrder/ServiceOrderRequest"));
            // The fields that were sent are cleared to empty strings, not null.
            Assert.Equal(new[] { "", "", "", "" }, new[] { StoredRoom("101").DND, StoredRoom("101").GIR, StoredRoom("102").ServiceType, StoredRoom("102").ServiceAction });
        }

        [Fact]
        public void TheSameServiceOrderAgainIsMarkedAsADuplicate()
        {
            SetupRooms("2,102,A");
            Write("HotSOS/Hotel/102/ServiceOrder/TypeId", "12");
            Write("HotSOS/Hotel/102/ServiceOrder/ServiceOrderRequest", "1");
            Assert.Empty(SetValues());
            // The same type and request are written again after the first order went through.
            Write("HotSOS/Hotel/102/ServiceOrder/TypeId", "12");
            Write("HotSOS/Hotel/102/ServiceOrder/ServiceOrderRequest", "1");

            var prompts = SetValues();

            Assert.Contains(prompts, x => x.Message == "Tried to send duplicate service order for room" && x.Severity == PromptSeverity.Warning);
            // The repeated order gives a warning, sets ServiceOrderRequest to -2 and stays pending
            // in the stored list.
            Assert.Equal(-2, Value("HotSOS/Hotel/102/ServiceOrder/ServiceOrderRequest"));
            Assert.Equal(("12", "1"), (StoredRoom("102").ServiceType, StoredRoom("102").ServiceAction));
        }

        [Fact]
        public void AFlagOtherThanZeroOrOneStaysPendingAndIsNotSent()
        {
            SetupRooms("1,101,A");
            Write("HotSOS/Hotel/101/GuestInRoom", "yes");
            Write("HotSOS/Hotel/101/MakeUpRoom", "1");

            Assert.Empty(SetValues());

            Assert.Equal((true, true), (ServiceRoom("1").GuestInRoom, ServiceRoom("1").MakeUp));
            Assert.Equal(("yes", ""), (StoredRoom("101").GIR, StoredRoom("101").MUR));
        }

        [Fact]
        public void AFailedStateSendKeepsTheRoomsServiceOrderPending()
        {
            SetupRooms("1,101,A", "3,103,A");
            Write("HotSOS/Hotel/103/DND", "1");
            Write("HotSOS/Hotel/103/ServiceOrder/TypeId", "12");
            Write("HotSOS/Hotel/103/ServiceOrder/ServiceOrderRequest", "1");
            Write("HotSOS/Hotel/101/DND", "1");

            var prompt = Assert.Single(SetValues());

            Assert.Equal(("Could not set values for room 103", PromptSeverity.Error), (prompt.Message, prompt.Severity));
            Assert.Equal(("12", "1"), (StoredRoom("103").ServiceType, StoredRoom("103").ServiceAction));
            Assert.Equal(true, ServiceRoom("1").DND);
        }
    }
}
