/*
 * Passes the CustomDataExchange type to the MongooseEwsServiceHost base constructor and adds
 * nothing else.
 */
using Ews.Common;
using Ews.Server.Contract;
using Mongoose.Ews.Server;
using System.ServiceModel;

namespace BRARETIA.HotSOSConnector.EwsServer
{
    public class CustomEwsServiceHost : MongooseEwsServiceHost
    {
        public CustomEwsServiceHost() : base(typeof(CustomDataExchange))
        { 
        }
    }
}
