/*
 * Reads current room data from a remote SOAP service and writes it into value items of an EWS
 * server. Execute_Subclass makes sure the server is connected and running, finds the root folder
 * and its "/Hotel" subfolder, then asks the service for each stored room and passes each answer to
 * UpdateRoom. A failure for one room adds a MayContinue prompt and moves on to the next room. A
 * connection-level failure raises the offline alarm through SetAlarm and ends the run. A full pass
 * clears that alarm.
 */
namespace BRARETIA.HotSOSConnector.Processors
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using Mongoose.Common;
    using Mongoose.Ews.Server.Data;
    using SxL.Common;
    using BRARETIA.HotSOSConnector.HotSosSoapService;
    using Objects;

    public class GetValuesProcessor : HotSosProcessorBase
    {
        #region IProcessor Implementation

        public override bool IsLicensed
        {
            get { return false; }
        }

        #endregion

        #region Processor Arguments

        [Required]
        public string EwsAddress { get; set; }

        #endregion

        #region Processor Implementation

        /// <summary>
        /// Returns the prompts gathered during the run; an empty list means every stored room was
        /// fetched without an exception.
        /// </summary>
        protected override IEnumerable<Prompt> Execute_Subclass()
        {
            var prompts = new List<Prompt>();
            // Falls back to an empty Credentials object so the property reads below do not
            // dereference null.
            var credentials = GetCredentials() ?? new Credentials();
            var address = new EndpointAddress("https://ifc.int.hot-sos.net/API/Service.svc/soap");
            // TransportWithMessageCredential runs the call over HTTPS and sends the user name and
            // password inside the SOAP message, which is why the client credentials are set below.
            var binding = new BasicHttpBinding
            {
                Security = { Mode = BasicHttpSecurityMode.TransportWithMessageCredential }
            };

            // Reading IsConnected forces the lazy DataAdapter connection attempt in the base
            // class.
            if (!IsConnected)
                return new List<Prompt> { CreateCannotConnectPrompt() };

            // The server is started before its container items are searched.
            if (!DataAdapter.Server.IsRunning)
                DataAdapter.StartServer();

            // A missing root folder is treated as a server that was never set up, and the run
            // stops with a MayNotContinue prompt.
            var folderRoot = DataAdapter.ContainerItems.FirstOrDefault(x => x.AlternateId == "HotSOS");

            if (folderRoot == null)
            {
                var promptInfo = new Prompt
                {
                    Message = "Server Not setup, please run setup processor ",
                    Severity = PromptSeverity.MayNotContinue
                };
                prompts.Add(promptInfo);

                return prompts;
            }

            // The hotel folder id is the root folder's AlternateId followed by "/Hotel".
            var folderHotel = DataAdapter.ContainerItems.FirstOrDefault(x => x.AlternateId == folderRoot.AlternateId + "/Hotel");

            Objects.RoomObjects roomObjects = GetRoomObjects();
            // A null result becomes an empty collection, so the loop runs zero times and the run
            // still clears the alarm and closes the client.
            if (roomObjects == null)
            {
                roomObjects = new Objects.RoomObjects();
            }

            var client = new MTechAPIClient(binding, address);
            // The endpoint used for the calls comes from the stored credentials and replaces the
            // address given to the constructor.
            client.Endpoint.Address = new EndpointAddress(credentials.Url);
            client.ClientCredentials.UserName.UserName = credentials.User;
            client.ClientCredentials.UserName.Password = credentials.Password;

            foreach (var storedRoom in roomObjects.Room)
            {
                // The request Room carries only the ID; the service's reply replaces it and is
                // cast back to Room.
                Room room = new Room();
                try
                {
                    room.ID = storedRoom.RoomID;
                    room = client.get(room) as Room;
                }
                catch (Exception ex)
                {
                    var promptInfo = new Prompt
                    {
                        Message = "Could not retrieve values for room " + storedRoom.Name +  " " + ex.InnerException?.ToString(),
                        Severity = PromptSeverity.MayContinue
                    };
                    prompts.Add(promptInfo);
                     Logger.LogError(LogCategory.Processor, ex);
                    // Only an inner HttpRequestException whose error is ConnectionError counts as
                    // the service being offline; any other failure just skips this room.
                    if ((ex.InnerException as System.Net.Http.HttpRequestException)?.HttpRequestError == System.Net.Http.HttpRequestError.ConnectionError)
                    {
                        SetAlarm(DataAdapter,true);
                        var promptUpdateError = new Prompt
                        {
                            Message = "Could not connect to endpoint " ,
                            Severity = PromptSeverity.MayNotContinue
                        };
                        prompts.Add(promptUpdateError);
                        // Abort tears down the channel without the graceful close, which would
                        // throw on a faulted channel.
                        client.Abort();
                        return prompts;
                    }
                    continue;
                }
                UpdateRoom(DataAdapter, folderHotel, room, storedRoom);
            }
            // Reaching this point means no connection error occurred, so the offline alarm is
            // reset.
            SetAlarm(DataAdapter, false);
            client.Close();
            return prompts;
        }
        /// <summary>
        /// Creates the "Offline System" event type on first use. It activates the "OfflineAlarm"
        /// item only from Normal or Reset and resets it only from Active, so repeated calls with
        /// the same state do not trigger it again.
        /// </summary>
        public static void SetAlarm(EwsServerDataAdapter adapter, bool state)
        {
            var alarmType = adapter.AlarmEventTypes.FirstOrDefault(x => x.Name == "Offline System");
            var alarmItem = adapter.AlarmItems.First(x => x.AlternateId == "OfflineAlarm");
            if (alarmType == null)
            {
                alarmType = adapter.AddAlarmEventType("Offline System", "test description");
            }
            if (state)
            {
                if (alarmItem.State == Ews.Common.EwsAlarmStateEnum.Normal || alarmItem.State == Ews.Common.EwsAlarmStateEnum.Reset)
                {
                    adapter.ActivateAlarmItem(alarmItem, "Connection lost to hotsos", alarmType, 100);
                }
            }
               
            else
            {
                if (alarmItem.State == Ews.Common.EwsAlarmStateEnum.Active)
                {
                    adapter.ResetAlarmItem(alarmItem, "Connection Restored", alarmType, 100);
                }
            }
                

        }
        /// <summary>
        /// Room folders are found by the hotel folder id plus "/" plus the stored room name, for
        /// example "&lt;hotel&gt;/101". Each value item is that folder id plus a fixed suffix, such
        /// as "&lt;hotel&gt;/101/DND". A field is written only when the service returned a non-null
        /// value, so a missing field keeps its previous value. MakeUp maps to "MakeUpRoom", URL
        /// maps to "ExternalAppUrl", and ServiceStatus and Status are stored as their string forms.
        /// When the folder is not found, nothing is written.
        /// </summary>
        public static void UpdateRoom(EwsServerDataAdapter DataAdapter, EwsContainerItem folderRootHotel, Room room, Objects.RoomPV storedRoom)
        {
            var folderRoomHotel = DataAdapter.ContainerItems.FirstOrDefault(x => x.AlternateId == folderRootHotel.AlternateId + "/" + storedRoom.Name);

            if (folderRoomHotel != null)
            {
                var valueExternalAppUrl = DataAdapter.ValueItems.FirstOrDefault(x => x.AlternateId == folderRoomHotel.AlternateId + "/ExternalAppUrl");
                if (room.URL != null)
                {
                    DataAdapter.ModifyValueItemValue(valueExternalAppUrl, room.URL);
                }
                var valueGuestInRoom = DataAdapter.ValueItems.FirstOrDefault(x => x.AlternateId == folderRoomHotel.AlternateId + "/GuestInRoom");
                if (room.GuestInRoom != null)
                {
                    DataAdapter.ModifyValueItemValue(valueGuestInRoom, room.GuestInRoom);
                }
                var valueDND = DataAdapter.ValueItems.FirstOrDefault(x => x.AlternateId == folderRoomHotel.AlternateId + "/DND");
                if (room.DND != null)
                {
                    DataAdapter.ModifyValueItemValue(valueDND, room.DND);
                }
                var valueMakeUpRoom = DataAdapter.ValueItems.FirstOrDefault(x => x.AlternateId == folderRoomHotel.AlternateId + "/MakeUpRoom");
                if (room.MakeUp != null)
                {
                    DataAdapter.ModifyValueItemValue(valueMakeUpRoom, room.MakeUp);
                }
                var valueOccupied = DataAdapter.ValueItems.FirstOrDefault(x => x.AlternateId == folderRoomHotel.AlternateId + "/Occupied");
                if (room.Occupied != null)
                {
                    DataAdapter.ModifyValueItemValue(valueOccupied, room.Occupied);
                }
                var valueRoomID = DataAdapter.ValueItems.FirstOrDefault(x => x.AlternateId == folderRoomHotel.AlternateId + "/RoomID");
                if (room.ID != null)
                {
                    DataAdapter.ModifyValueItemValue(valueRoomID, room.ID);
                }
                var valueServiceStatus = DataAdapter.ValueItems.FirstOrDefault(x => x.AlternateId == folderRoomHotel.AlternateId + "/ServiceStatus");
                if (room.ServiceStatus != null)
                {
                    DataAdapter.ModifyValueItemValue(valueServiceStatus, room.ServiceStatus.ToString());
                }
                var valueStatus = DataAdapter.ValueItems.FirstOrDefault(x => x.AlternateId == folderRoomHotel.AlternateId + "/Status");
                if (room.Status != null)
                {
                    DataAdapter.ModifyValueItemValue(valueStatus, room.Status.ToString());
                }
               
            }
        }

        #endregion
    }
}
