/*
 * Replaces the set-values processor with CustomSetValuesProcessor, so value writes also update the
 * stored room list.
 */
using Mongoose.Ews.Server;

namespace BRARETIA.HotSOSConnector.EwsServer
{
    public class CustomDataExchange : MongooseDataExchange
    {
        protected override Ews.Server.Contract.Processor.SetValuesProcessor CreateSetValuesProcessor()
        {
            return new CustomSetValuesProcessor();
        }
    }
}
