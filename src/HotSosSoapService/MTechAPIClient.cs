namespace BRARETIA.HotSOSConnector.HotSosSoapService {
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MTechAPIClient : System.ServiceModel.ClientBase<MTechAPI>, MTechAPI {
        
        public MTechAPIClient() {
        }
        
        public MTechAPIClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getResponse MTechAPI.get(getRequest request) {
            return base.Channel.get(request);
        }
        
        public apiObject get(apiObject apiObject) {
            getRequest inValue = new getRequest();
            inValue.apiObject = apiObject;
            getResponse retVal = ((MTechAPI)(this)).get(inValue);
            return retVal.getResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getResponse> MTechAPI.getAsync(getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        public System.Threading.Tasks.Task<getResponse> getAsync(apiObject apiObject) {
            getRequest inValue = new getRequest();
            inValue.apiObject = apiObject;
            return ((MTechAPI)(this)).getAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        sendResponse MTechAPI.send(sendRequest request) {
            return base.Channel.send(request);
        }
        
        public apiObject send(apiObject apiObject) {
            sendRequest inValue = new sendRequest();
            inValue.apiObject = apiObject;
            sendResponse retVal = ((MTechAPI)(this)).send(inValue);
            return retVal.sendResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sendResponse> MTechAPI.sendAsync(sendRequest request) {
            return base.Channel.sendAsync(request);
        }
        
        public System.Threading.Tasks.Task<sendResponse> sendAsync(apiObject apiObject) {
            sendRequest inValue = new sendRequest();
            inValue.apiObject = apiObject;
            return ((MTechAPI)(this)).sendAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        deleteResponse MTechAPI.delete(deleteRequest request) {
            return base.Channel.delete(request);
        }
        
        public apiObject delete(apiObject apiObject) {
            deleteRequest inValue = new deleteRequest();
            inValue.apiObject = apiObject;
            deleteResponse retVal = ((MTechAPI)(this)).delete(inValue);
            return retVal.deleteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deleteResponse> MTechAPI.deleteAsync(deleteRequest request) {
            return base.Channel.deleteAsync(request);
        }
        
        public System.Threading.Tasks.Task<deleteResponse> deleteAsync(apiObject apiObject) {
            deleteRequest inValue = new deleteRequest();
            inValue.apiObject = apiObject;
            return ((MTechAPI)(this)).deleteAsync(inValue);
        }
    }
}
