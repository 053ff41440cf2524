/*
 * Records values written to room value items into the stored room list, which SetValuesProcessor
 * later reads and clears. SetValue finds the room from the item's container names, updates that
 * room's pending string, saves the setting, and then applies the write through the base processor.
 */
using Ews.Server.Contract;
using BRARETIA.HotSOSConnector.Methods;
using BRARETIA.HotSOSConnector.Objects;
using Mongoose.Ews.Server.Processor;
using System;
using System.Linq;
using System.Web.Script.Serialization;
using SxL.Common;

namespace BRARETIA.HotSOSConnector.EwsServer
{
    public class CustomSetValuesProcessor : MongooseSetValuesProcessor
    {
        protected override ResultType SetValue(ValueTypeStateless item)
        {
            var settings = ProcessorValueSource.Items.FirstOrDefault(x => x.Key == "HotSos");
            var serializer = new JavaScriptSerializer();
            // The room list is held as JSON in the processor settings entry keyed "HotSos".
            var curRooms = string.IsNullOrEmpty(settings?.Value) ? null : serializer.Deserialize<RoomObjects>(settings.Value);
            var curValue = DataAdapter.ValueItems.FirstOrDefault(x => x.AlternateId == item.Id);
            var valueParent = DataAdapter.ContainerItems.FirstOrDefault(x => x.AlternateId == curValue.Parent.AlternateId);
            var roomParent = DataAdapter.ContainerItems.FirstOrDefault(x => x.AlternateId == valueParent.Parent.AlternateId);
            var roomName = "";
            // DND, Make Up Room and Guest In Room sit directly in a room container, so their
            // parent names the room. Type Id and Service Order Request sit one level deeper, so
            // their grandparent names the room. Any other item goes straight to the base
            // processor.
            switch (curValue.Name)
            {
                case "DND":
                case "Make Up Room":
                case "Guest In Room":
                    roomName = valueParent.Name;
                    break;
                case "Type Id":
                case "Service Order Request":
                    roomName = roomParent.Name;
                    break;
                default:
                    return base.SetValue(item);
                    
            }

            // With no stored room list there is nothing to record, and the write goes to the base processor.
            if (curRooms == null) return base.SetValue(item);
            // Every room with a matching name is updated. The value is stored as its ToString()
            // text, and SetValuesProcessor later maps only the texts "0" and "1" to flags.
            foreach (var room in curRooms.Room)
            {
                if (room.Name != roomName) continue;
                switch (curValue.Name)
                {
                    case "DND":
                        room.DND = item.Value.ToString();
                        break;
                    case "Make Up Room":
                        room.MUR = item.Value.ToString();
                        break;
                    case "Guest In Room":
                        room.GIR = item.Value.ToString();
                        break;
                    case "Type Id":
                        room.ServiceType = item.Value.ToString();
                        break;
                    case "Service Order Request":
                        room.ServiceAction = item.Value.ToString();
                        break;
                    default:
                        return base.SetValue(item);
                }
                
            }
            settings.Value = curRooms.ToJSON();
            // The setting is saved before the base write applies the value to the item itself.
            ProcessorValueSource.Save();
            return base.SetValue(item);
        }
    }
}
