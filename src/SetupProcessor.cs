/*
 * Configures the connector by saving the HotSOS SOAP and EWS connection settings, making sure the
 * EWS server is running, and bringing the EWS folder tree in line with a CSV room list.
 * Execute_Subclass reads the CSV and compares it with the room list saved on the previous run. It
 * then creates or deletes per-room folders under HotSOS/Hotel and finally saves the CSV list as
 * the new baseline. CreateRoom builds each room's folder with its value items and a ServiceOrder
 * subfolder. Credentials are written before anything else, even when the connection check then
 * fails.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Mongoose.Common;
using BRARETIA.HotSOSConnector.Objects;
using BRARETIA.HotSOSConnector.Processors;

using BRARETIA.HotSOSConnector.Methods;
using Mongoose.Ews.Server;
using Mongoose.Ews.Server.Data;
using Ews.Common;

namespace BRARETIA.HotSOSConnector
{
    public class SetupProcessor : HotSosProcessorBase
    {



        #region Public Properties
        /// <summary>
        /// Each setup field is marked mandatory. The SOAP values, EwsAddress and HotSosIssueUserId
        /// are copied into the saved Credentials, and CsvFileLocation is passed to
        /// CsvMethods.GetCsvFile on each run.
        /// </summary>
        [Required]
        public string CsvFileLocation { get; set; }
        [Required]
        public string EwsAddress { get; set; }
        [Required]
        public string SoapApiUrl { get; set; }
        [Required]
        public string SoapApiUser { get; set; }
        [Required]
        public string SoapApiPassword { get; set; }
        [Required]
        public string HotSosIssueUserId { get; set; }
        public override bool IsLicensed
        {
            get { return false; }
        }

        #endregion Public Properties

        #region Protected Methods
		/// <summary>
		/// On success this returns an empty prompt list, and the only prompt it ever produces is
		/// the cannot-connect one.
		/// </summary>
		protected override IEnumerable<Prompt> Execute_Subclass()
        {
            var prompts = new List<Prompt>();

            // Stored credentials are loaded first, so any Credentials fields not assigned below
            // keep their saved values. LastConnection is stamped with the local time as a string.
            var creds = GetCredentials() ?? new Credentials();
            creds.Url = SoapApiUrl;
            creds.Password = SoapApiPassword;
            creds.User = SoapApiUser;
            creds.EwsPassword = Password;
            creds.EwsServer = EwsAddress;
            creds.EwsUserName = UserName;
            creds.AssignID = HotSosIssueUserId;
            creds.LastConnection = DateTime.Now.ToString();
            SaveCredentials(creds);
            // Credentials are saved before this check, so they persist even when the method
            // returns only the cannot-connect prompt.
            if (!IsConnected)
            {
                return new List<Prompt> {CreateCannotConnectPrompt()};
            }
         
            // The server is started only when it is not already running, so rerunning setup leaves
            // a running server as it is.
            if (DataAdapter.Server.IsRunning == false)
            {
                DataAdapter.StartServer();
            }
            var file = CsvMethods.GetCsvFile(CsvFileLocation);
            // With no stored rooms, an empty RoomObjects serves as the baseline for both
            // comparisons with the CSV.
            var currentRooms = GetRoomObjects() ?? new RoomObjects();
            var roomsToDelete = CsvMethods.CheckRoomsForDeletion(file, currentRooms);
            var roomsToCreate = CsvMethods.CheckRoomsForCreation(file, currentRooms);
            // newRooms is the full CSV list and becomes the stored baseline at the end, so the
            // next run compares against it.
            var newRooms = CsvMethods.ConvertArrayToRooms(file);

            // Containers are looked up by AlternateId. The root is "HotSOS" and each child appends
            // "/Name", so room 101 lives at "HotSOS/Hotel/101".
            var folderRoot = DataAdapter.ContainerItems.FirstOrDefault(x => x.AlternateId == "HotSOS");
            if (folderRoot == null)
            {
                // The alarm event type and the offline alarm item are added only here, when the
                // root is first created, so later runs do not add them again.
                folderRoot = DataAdapter.AddContainerItem("HotSOS", "HotSOS", "HotSOS", EwsContainerTypeEnum.Container);
                DataAdapter.AddAlarmEventType("Offline System", "Hot Sos Comms failure");
                DataAdapter.AddAlarmItem("OfflineAlarm", "HotSosConnectionFailure", "Too Long between Hotsos communications", null, Ews.Common.AlarmTransitionModel.ActiveErrorFaultlLtoH, folderRoot);

            }
            var folderHotel = DataAdapter.ContainerItems.FirstOrDefault(x => x.AlternateId == folderRoot.AlternateId + "/Hotel");
            if (folderHotel == null)
            {
                folderHotel = DataAdapter.AddContainerItem(folderRoot.AlternateId + "/Hotel", "Hotel", "Hotel", EwsContainerTypeEnum.Container, folderRoot);
            }

            foreach (var room in roomsToCreate.Room)
            {
                CreateRoom(DataAdapter, folderHotel, room.Name);
            }
            foreach (var room in roomsToDelete.Room)
            {
                // Deletion builds the same "HotSOS/Hotel/<name>" id that CreateRoom uses, so the
                // two id formats must change together.
                DataAdapter.DeleteContainerItem(folderHotel.AlternateId + "/" + room.Name);
            }

            // The stored room list is replaced only after all creates and deletes. If an adapter
            // call throws, the old list stays and the next run compares from it again.
            SaveRoomObjects(newRooms);
            return prompts;
        }

        protected override EwsServerDataAdapter CreateEwsServer()
        {
        // Connects a new EWS server data adapter with the configured server name, EwsAddress and
        // credentials, naming this assembly and the custom service host type that serves it.
        return    EwsServerDataAdapter.ConnectNew(ServerName, EwsAddress, "", UserName, Password, true, true, "BRARETIA.HotSOSConnector.dll", "BRARETIA.HotSOSConnector.EwsServer.CustomEwsServiceHost");
        }
        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Builds one room's subtree: a container at folderHotel's id plus "/" + idName, eight
        /// value items under it, then a ServiceOrder container holding three Int32 items. Each
        /// room-level item is added and then given a starting value of an empty string or false.
        /// </summary>
        public static void CreateRoom(EwsServerDataAdapter adapter, EwsContainerItem folderHotel,string idName)
        {
            var folder = adapter.AddContainerItem(folderHotel.AlternateId + "/" + idName, idName, idName, EwsContainerTypeEnum.Container, folderHotel);

            var valExtUrl = adapter.AddValueItem(folder.AlternateId + "/ExternalAppUrl", "External App Url", "External App Url",
                EwsValueTypeEnum.StringValue, EwsValueWriteableEnum.ReadOnly, EwsValueForceableEnum.Free, 
                EwsValueStateEnum.None , "", folder, null);
            adapter.ModifyValueItemValue(valExtUrl, "", null);

            // Of the room's booleans, GuestInRoom, DND and MakeUpRoom can be written, while
            // Occupied, like all the string items, is read-only.
            var valGuestInRoom = adapter.AddValueItem(folder.AlternateId + "/GuestInRoom", "Guest In Room", "Guest checked into Room", 
                EwsValueTypeEnum.BooleanValue, EwsValueWriteableEnum.PointCanBeWritten, EwsValueForceableEnum.Free, EwsValueStateEnum.None, 
                "", folder, null);
            adapter.ModifyValueItemValue(valGuestInRoom, false, null);

            var valDND = adapter.AddValueItem(folder.AlternateId + "/DND", "DND", "Do Not Disturb Flag",
                EwsValueTypeEnum.BooleanValue, EwsValueWriteableEnum.PointCanBeWritten, 
                EwsValueForceableEnum.Free, EwsValueStateEnum.None, "", folder, null);
            adapter.ModifyValueItemValue(valDND, false, null);

            var valMakeUpRoom = adapter.AddValueItem(folder.AlternateId + "/MakeUpRoom", "Make Up Room", "Make Up Room Flag", 
                EwsValueTypeEnum.BooleanValue, EwsValueWriteableEnum.PointCanBeWritten, EwsValueForceableEnum.Free, EwsValueStateEnum.None, 
                "", folder, null);
            adapter.ModifyValueItemValue(valMakeUpRoom, false, null);

            var valOccupied = adapter.AddValueItem(folder.AlternateId + "/Occupied", "Occupied Room", "Occupied Room",
                EwsValueTypeEnum.BooleanValue, EwsValueWriteableEnum.ReadOnly, 
                EwsValueForceableEnum.Free, EwsValueStateEnum.None, "", folder, null);
            adapter.ModifyValueItemValue(valOccupied, false, null);

            var valRoomID = adapter.AddValueItem(folder.AlternateId + "/RoomID", "Room ID", "RoomID String", 
                EwsValueTypeEnum.StringValue, EwsValueWriteableEnum.ReadOnly, 
                EwsValueForceableEnum.Free, EwsValueStateEnum.None, "", folder, null);
            adapter.ModifyValueItemValue(valRoomID, "", null);

            var valSrvStat = adapter.AddValueItem(folder.AlternateId + "/ServiceStatus", "Service Status Room", "Service Status of the Room", 
                EwsValueTypeEnum.StringValue, EwsValueWriteableEnum.ReadOnly,
                EwsValueForceableEnum.Free, EwsValueStateEnum.None, "", folder, null);
            adapter.ModifyValueItemValue(valSrvStat, "", null);

            var valStat = adapter.AddValueItem(folder.AlternateId + "/Status", "Status Room", "Status of the Room",
                EwsValueTypeEnum.StringValue, EwsValueWriteableEnum.ReadOnly, 
                EwsValueForceableEnum.Free, EwsValueStateEnum.None,"", folder, null);
            adapter.ModifyValueItemValue(valStat, "", null);

            // Service order items sit in their own container, for example
            // "HotSOS/Hotel/101/ServiceOrder/UserId".
            var folderService = adapter.AddContainerItem(folder.AlternateId + "/ServiceOrder", "Service Order", "Service Order", 
                EwsContainerTypeEnum.Container, folder);



            // UserId is read-only, while TypeId and ServiceOrderRequest below can be written.
            var valUserId = adapter.AddValueItem(folderService.AlternateId + "/UserId", "User Id", "User Id Of Assigned task", 
                EwsValueTypeEnum.Int32Value, EwsValueWriteableEnum.ReadOnly, 
                EwsValueForceableEnum.Free, EwsValueStateEnum.None, "", folderService, null);

            // Unlike the room-level items, these Int32 items get no starting value here; the call
            // passes only EwsValueStateEnum.None.
            adapter.ModifyValueItemValue(valUserId, EwsValueStateEnum.None);

            var valTypeId = adapter.AddValueItem(folderService.AlternateId + "/TypeId", "Type Id", "Type Id Of Assigned task", 
                EwsValueTypeEnum.Int32Value, EwsValueWriteableEnum.PointCanBeWritten, 
                EwsValueForceableEnum.Free, EwsValueStateEnum.None, "", folderService, null);

            adapter.ModifyValueItemValue(valTypeId, EwsValueStateEnum.None);


            var valServiceOrderRequest = adapter.AddValueItem(folderService.AlternateId + "/ServiceOrderRequest", "Service Order Request","Service Order Request", 
                EwsValueTypeEnum.Int32Value, EwsValueWriteableEnum.PointCanBeWritten, 
                EwsValueForceableEnum.Free, EwsValueStateEnum.None,"", folderService, null);
            adapter.ModifyValueItemValue(valServiceOrderRequest, EwsValueStateEnum.None);


        }
        #endregion Private Methods
    }
}
