using Ews.Common;
using Ews.Server.Contract;
using Mongoose.Ews.Server;
using System.IO.Ports;
using System.ServiceModel;

namespace BRARETIA.HotSOSConnector
{
    class HotSOSEwsServiceHost
    {
        public HotSOSEwsServiceHost()
        { 
        }
    }
}
