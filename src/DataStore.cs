/*
 * Stores the connector's room list and connection credentials as JSON text in processor value
 * rows, one keyed "HotSos" and one keyed "HotSosCred". Every get and save goes through
 * FindOrCreateProcessorValue, so reading a key never written before creates and saves an empty row
 * and returns null. Saves replace the row's text and then call ProcessorValueSource.Save.
 */
using System.Linq;
using Mongoose.Process;
using System.Web.Script.Serialization;
using BRARETIA.HotSOSConnector.Objects;
using Mongoose.Common;
using SxL.Common;

namespace BRARETIA.HotSOSConnector
{
    public abstract class DataStore : Mongoose.Process.Processor
    {
        public RoomObjects GetRoomObjects()
        {
                var row = FindOrCreateProcessorValue("HotSos", null, null);
                

                var serializer = new JavaScriptSerializer();
                // An empty or unset row, such as one just created by FindOrCreateProcessorValue,
                // yields null rather than a default object. SetupProcessor substitutes new
                // instances with ?? for this case.
                if (!string.IsNullOrEmpty(row.Value))
                {
                    return serializer.Deserialize<RoomObjects>(row.Value);
                }

                return null;
        }
        public Credentials GetCredentials()
        {
            var row = FindOrCreateProcessorValue("HotSosCred", null, null);


            var serializer = new JavaScriptSerializer();
            if (!string.IsNullOrEmpty(row.Value))
            {
                return serializer.Deserialize<Credentials>(row.Value);
            }

            return null;
        }
        public void SaveCredentials(Credentials item)
        {
            var text = item.ToJSON();
            Logger.LogDebug(LogCategory.Processor, "Saving credentials");
            var processorValue = FindOrCreateProcessorValue("HotSosCred", null, null);
            processorValue.Value = text;

            ProcessorValueSource.Save();
        }

        public void SaveRoomObjects(RoomObjects item)
        {
            var text = item.ToJSON();
            // Writes the whole room JSON to the debug log, whereas SaveCredentials logs only a
            // fixed message.
            Logger.LogDebug(LogCategory.Processor, text);
            var processorValue = FindOrCreateProcessorValue("HotSos", null, null);
            processorValue.Value = text;

            ProcessorValueSource.Save();
        }

        protected ProcessorValue FindOrCreateProcessorValue(string key, string group = null, string aggregate = null)
        {
            // A null group or aggregate acts as a wildcard. Every call here passes both as null,
            // so the first row with the key matches whatever its Group and Aggregate hold.
            var row =
                ProcessorValueSource.Items.FirstOrDefault(
                    x => x.Key == key && (group == null || x.Group == @group)
                         && (aggregate == null || x.Aggregate == aggregate));
            if (row == null)
            {
                row = new ProcessorValue {Key = key, Group = group, Aggregate = aggregate};

                // The new row is saved at once, before the caller sets Value, so even a plain get
                // on a missing key persists an empty row.
                ProcessorValueSource.Add(row);
                ProcessorValueSource.Save();
            }
            return row;
        }
    }
}
