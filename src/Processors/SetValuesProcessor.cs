/*
 * Sends pending room states and service order requests from the stored room list to the SOAP
 * service, then writes the returned ids back into the data server's value items. The stored RoomPV
 * list is the shared state: CustomSetValuesProcessor fills its DND, GIR, MUR, ServiceType and
 * ServiceAction strings when values are written, and Execute_Subclass consumes them, clearing each
 * string it handles and saving the list at the end. For each room the state send runs first, and
 * the service order step runs only if the state send succeeds or is not needed.
 */
using BRARETIA.HotSOSConnector.HotSosSoapService;
using BRARETIA.HotSOSConnector.Methods;
using BRARETIA.HotSOSConnector.Objects;
using Mongoose.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Linq.Expressions;
using Ews.Server.Contract;
using Ews.Server.Contract.Processor;
using SxL.Common;

namespace BRARETIA.HotSOSConnector.Processors {
    public class SetValuesProcessor : HotSosProcessorBase {

        /// <summary>
        /// This processor isn't licensed
        /// </summary>
        public override bool IsLicensed => false;

        // ReSharper disable UnusedAutoPropertyAccessor.Global
        [Required]
        public string EwsAddress { get; set; }
        /// <summary>
        /// Sent as the assigned user ID on every service order this processor creates.
        /// </summary>
        [Required]
        public string HotSosUserID { get; set; }
        // ReSharper restore UnusedAutoPropertyAccessor.Global

        /// <summary>
        /// The code executed when the processor is fired
        /// </summary>
        /// <returns>A collection of prompts (messages/requests) to be propogated throughout mongoose</returns>
        protected override IEnumerable<Prompt> Execute_Subclass()
        {
            var prompts = new List<Prompt>();
            var credentials = GetCredentials() ?? new Credentials();
            // When not connected, only the cannot-connect prompt is returned and no room is
            // touched.
            if (!IsConnected)
            {
                return new List<Prompt> { CreateCannotConnectPrompt() };
            }
            // The data server is started if needed, since value items are read and modified later
            // in the run.
            if (!DataAdapter.Server.IsRunning)
            {
                DataAdapter.StartServer();
            }
            var ep = new EndpointAddress("https://ifc.int.hot-sos.net/API/Service.svc/soap");
            var myBinding = new BasicHttpBinding { Security = { Mode = BasicHttpSecurityMode.TransportWithMessageCredential } };
            var client = new MTechAPIClient(myBinding, ep);
            // Requests go to the Url from the stored credentials, which replaces the address given
            // at construction; the stored user and password are sent as message credentials over
            // transport security.
            client.Endpoint.Address = new EndpointAddress(credentials.Url);
            client.ClientCredentials.UserName.UserName = credentials.User;
            client.ClientCredentials.UserName.Password = credentials.Password;

            // Pauses two seconds, then CheckCancellationToken runs before any room is sent.
            Thread.Sleep(2000);
            CheckCancellationToken();

            // With no stored list the loop does nothing, and an empty list is saved at the end.
            var roomList = GetRoomObjects() ?? new RoomObjects();

            foreach (var storedRoom in roomList.Room)
            {
                // A room takes part in the state send when any of its three pending strings is
                // set.
                if (!string.IsNullOrEmpty(storedRoom.DND) || !string.IsNullOrEmpty(storedRoom.GIR) || !string.IsNullOrEmpty(storedRoom.MUR))
                {
                    var roomObj = new Room();

                    try
                    {
                        roomObj.ID = storedRoom.RoomID;
                        // Only "0" and "1" are mapped: each mapped flag is set and its pending
                        // string cleared, while any other text leaves the flag unset and the
                        // string pending. Example: DND "1", GIR "", MUR "0" sends the ID with DND
                        // true and MakeUp false, and GuestInRoom stays unset. The strings are
                        // cleared before the send, so they stay cleared even when the send throws.
                        if (storedRoom.DND == "0") { roomObj.DND = false; storedRoom.DND = ""; }
                        if (storedRoom.DND == "1") { roomObj.DND = true; storedRoom.DND = ""; }
                        if (storedRoom.GIR == "0") { roomObj.GuestInRoom = false; storedRoom.GIR = ""; }
                        if (storedRoom.GIR == "1") { roomObj.GuestInRoom = true; storedRoom.GIR = ""; }
                        if (storedRoom.MUR == "0") { storedRoom.MUR = ""; roomObj.MakeUp = false; }
                        if (storedRoom.MUR == "1") { roomObj.MakeUp = true; storedRoom.MUR = ""; }
                        roomObj = client.send(roomObj) as Room;
                        try
                        {
                            // Building the trace line can throw, for instance when the response
                            // has no Error; that exception is swallowed so logging never turns a
                            // sent room into a failure.
                            Logger.LogTrace(LogCategory.Processor, string.Format("SetValues Service returned: Room Number: {0}, Error Code: {1}, Error Message: {2}", roomObj.RoomNumber, roomObj.Error.code, roomObj.Error.message));

                        }
                        catch
                        {
                            // ignored
                        }
                    }
                    catch (Exception e)
                    {
                        var promptSendError = new Prompt { Message = "Could not set values for room " + storedRoom.Name, Severity = PromptSeverity.Error };
                        prompts.Add(promptSendError);
                        Logger.LogError(LogCategory.Processor, e);
                        // A failed state send also skips this room's service order step.
                        continue;
                    }
                }
                // Both strings must be set; ServiceType becomes the issue ID, while ServiceAction
                // only triggers the request and is not sent.
                if (!string.IsNullOrEmpty(storedRoom.ServiceAction) && !string.IsNullOrEmpty(storedRoom.ServiceType))
                {
                    try
                    {
                        var serviceOrder = new ServiceOrder
                        {
                            Issue = new Issue { ID = storedRoom.ServiceType },
                            Location = new Room { ID = storedRoom.RoomID },
                            AssignedTo = new User { ID = HotSosUserID }
                        };
                        // The pending strings are cleared only after a successful send, so a
                        // failed send keeps them for the next run.
                        serviceOrder = client.send(serviceOrder) as ServiceOrder;
                        storedRoom.ServiceAction = "";
                        storedRoom.ServiceType = "";
                        // Results go into value items found by alternate id paths: the root, then
                        // root/Hotel, then root/Hotel/<room name>, then its ServiceOrder folder.
                        // For room "101" the user ID lands at
                        // <root>/Hotel/101/ServiceOrder/UserId.
                        var folderRoot = DataAdapter.ContainerItems.FirstOrDefault(x => x.AlternateId == "HotSOS");
                        if (folderRoot == null)
                        {
                            var promptNotSetup = new Prompt { Message = "Server Not setup, please run setup processor ", Severity = PromptSeverity.Warning };
                            prompts.Add(promptNotSetup);
                            // Returning here skips the remaining rooms; the cleared strings are saved first.
                            SaveRoomObjects(roomList);
                            client.Close();
                            return prompts;
                        }
                        //folder for hotels
                        var folderRootHotel = DataAdapter.ContainerItems.FirstOrDefault(x => x.AlternateId == folderRoot.AlternateId + "/" + "Hotel");
                        //folder for this room
                        var folderRoomHotel = DataAdapter.ContainerItems.FirstOrDefault(x => x.AlternateId == folderRootHotel.AlternateId + "/" + storedRoom.Name);
                        if (folderRoomHotel != null)
                        {
                            var serviceOrderfolder = DataAdapter.ContainerItems.FirstOrDefault(x => x.AlternateId == folderRoomHotel.AlternateId + "/" + "ServiceOrder");
                            var valueUserId = DataAdapter.ValueItems.FirstOrDefault(x => x.AlternateId == serviceOrderfolder.AlternateId + "/" + "UserId");
                            // The returned IDs are strings and are stored as integers, so "42"
                            // becomes 42; the order ID replaces the ServiceOrderRequest value that
                            // triggered the request.
                            if (serviceOrder.AssignedTo.ID != null)
                            {
                                DataAdapter.ModifyValueItemValue(valueUserId, Convert.ToInt32(serviceOrder.AssignedTo.ID));
                            }
                            var valueServiceOrderRequest = DataAdapter.ValueItems.FirstOrDefault(x => x.AlternateId == serviceOrderfolder.AlternateId + "/" + "ServiceOrderRequest");
                            if (serviceOrder.ID != null)
                            {
                                DataAdapter.ModifyValueItemValue(valueServiceOrderRequest, Convert.ToInt32(serviceOrder.ID));
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // The list is saved before reporting, which keeps the cleared state
                        // strings and this room's still-pending service order strings.
                        SaveRoomObjects(roomList);
                        var promptSendError = new Prompt { Message = "Could not set values for room " + e.Message, Severity = PromptSeverity.Error };
                        prompts.Add(promptSendError);
                        Logger.LogError(LogCategory.Processor, e);
                        // A duplicate rejection is recognised by matching the exception message
                        // text; the room's ServiceOrderRequest value is then set to -2 to mark it.
                        if (e.Message.Contains("Too many duplicates of this service order"))
                        {
                            var promptDuplicate = new Prompt { Message = "Tried to send duplicate service order for room", Severity = PromptSeverity.Warning };
                            prompts.Add(promptDuplicate);
                            var folderRoot = DataAdapter.ContainerItems.FirstOrDefault(x => x.AlternateId == "HotSOS");
                            if (folderRoot == null)
                            {
                                var promptNotSetup = new Prompt { Message = "Server Not setup, please run setup processor ", Severity = PromptSeverity.Warning };
                                prompts.Add(promptNotSetup);
                                client.Abort();
                                return prompts;
                            }
                            //folder for hotels
                            var folderRootHotel = DataAdapter.ContainerItems.FirstOrDefault(x => x.AlternateId == folderRoot.AlternateId + "/" + "Hotel");
                            //folder for this room
                            var folderRoomHotel = DataAdapter.ContainerItems.FirstOrDefault(x => x.AlternateId == folderRootHotel.AlternateId + "/" + storedRoom.Name);
                            if (folderRoomHotel != null)
                            {
                                var serviceOrderfolder = DataAdapter.ContainerItems.FirstOrDefault(x => x.AlternateId == folderRoomHotel.AlternateId + "/" + "ServiceOrder");
                                var valueServiceOrderRequest = DataAdapter.ValueItems.FirstOrDefault(x => x.AlternateId == serviceOrderfolder.AlternateId + "/" + "ServiceOrderRequest");
                                DataAdapter.ModifyValueItemValue(valueServiceOrderRequest, -2);
                            }
                        }
                        continue;
                    }
                }
            }

            // Persists every cleared pending string, so handled requests are not sent again.
            SaveRoomObjects(roomList);
            client.Close();
            return prompts;
        }
    }
}
