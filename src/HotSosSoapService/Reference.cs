#pragma warning disable 1591

namespace BRARETIA.HotSOSConnector.HotSosSoapService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:room.api.m-tech.com")]
    public enum HousekeepingShiftEnum {
        /// <remarks/>
        AM,
        
        /// <remarks/>
        PM,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:messaging.api.m-tech.com")]
    public enum NotificationTypeEnum {
        
        /// <remarks/>
        MESSAGE,
        
        /// <remarks/>
        SERVICE_ORDER,
        
        /// <remarks/>
        REPORT,
        
        /// <remarks/>
        ERROR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:guest.api.m-tech.com")]
    public enum GreenChoiceEnum {
        
        /// <remarks/>
        ONE_TIME,
        
        /// <remarks/>
        ENTIRE_STAY,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:serviceorder.api.m-tech.com")]
    public enum ServiceOrderTypeEnum {
        
        /// <remarks/>
        SERVICE_ORDER,
        
        /// <remarks/>
        INCIDENT_CANDIDATE,
        
        /// <remarks/>
        TRANSPORTATION_ORDER,
        
        /// <remarks/>
        INSPECTION,
        
        /// <remarks/>
        PM_ORDER,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:guest.api.m-tech.com")]
    public enum ProfileTypeEnum {
        
        /// <remarks/>
        GUEST,
        
        /// <remarks/>
        COMPANY,
        
        /// <remarks/>
        TRAVEL_AGENT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:room.api.m-tech.com")]
    public enum ServiceStatusEnum {
        
        /// <remarks/>
        AWAITING_SERVICE,
        
        /// <remarks/>
        VACANT_CLEANED,
        
        /// <remarks/>
        OCCUPIED_CLEANED,
        
        /// <remarks/>
        CLEANING_STARTED,
        
        /// <remarks/>
        DO_NOT_DISTURB,
        
        /// <remarks/>
        SERVICE_REFUSED,
        
        /// <remarks/>
        STOPPED,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:room.api.m-tech.com")]
    public enum RoomEventEnum {
        
        /// <remarks/>
        VACANT_CLEANED,
        
        /// <remarks/>
        OCCUPIED_CLEANED,
        
        /// <remarks/>
        CLEANING_STARTED,
        
        /// <remarks/>
        INSPECTED,
        
        /// <remarks/>
        SERVICE_REFUSED,
        
        /// <remarks/>
        RETURN_LATER,
        
        /// <remarks/>
        DO_NOT_DISTURB,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:messaging.api.m-tech.com")]
    public enum MessageTypeEnum {
        
        /// <remarks/>
        TEXT_MESSAGE,
        
        /// <remarks/>
        SERVICE_ORDER,
        
        /// <remarks/>
        ERROR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fault.api.m-tech.com")]
    public enum apiFaultCode {
        
        /// <remarks/>
        UNEXPECTED_ERROR,
        
        /// <remarks/>
        LOGIN_FAILED,
        
        /// <remarks/>
        OBJECT_NOT_FOUND,
        
        /// <remarks/>
        DUPLICATE_LIMIT_EXCEEDED,
        
        /// <remarks/>
        INVALID_REQUEST,
        
        /// <remarks/>
        REQUEST_LIMIT_EXCEEDED,
        
        /// <remarks/>
        COLLECTION_LIMIT_EXCEEDED,
        
        /// <remarks/>
        ACCESS_DENIED,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:serviceorder.api.m-tech.com")]
    public enum ServiceOrderStatusEnum {
        
        /// <remarks/>
        CREATED,
        
        /// <remarks/>
        DIRECTED,
        
        /// <remarks/>
        STARTED,
        
        /// <remarks/>
        STOPPED,
        
        /// <remarks/>
        COMPLETED,
        
        /// <remarks/>
        CLOSED,
        
        /// <remarks/>
        DEFERRED,
        
        /// <remarks/>
        VOIDED,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:serviceorder.api.m-tech.com")]
    public enum ServiceOrderEventEnum {
        
        /// <remarks/>
        ASSIGNED,
        
        /// <remarks/>
        CREATE,
        
        /// <remarks/>
        COMPLETE,
        
        /// <remarks/>
        PRIORITY_CHANGED,
        
        /// <remarks/>
        START,
        
        /// <remarks/>
        STOP,
        
        /// <remarks/>
        VOIDED,
        
        /// <remarks/>
        MEMO_ADDED,
        
        /// <remarks/>
        TRADE_CHANGED,
        
        /// <remarks/>
        CALLBACK_CHANGED,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:room.api.m-tech.com")]
    public enum RoomStatusEnum {
        
        /// <remarks/>
        CLEAN,
        
        /// <remarks/>
        DIRTY,
        
        /// <remarks/>
        OUT_OF_ORDER,
        
        /// <remarks/>
        OUT_OF_SERVICE,
        
        /// <remarks/>
        INSPECTED,
        
        /// <remarks/>
        PICKUP,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:guest.api.m-tech.com")]
    public enum ReservationStatusEnum {
        
        /// <remarks/>
        RESERVED,
        
        /// <remarks/>
        CANCELLED,
        
        /// <remarks/>
        CHECKED_IN,
        
        /// <remarks/>
        CHECKED_OUT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public enum UserStatusEnum {
        
        /// <remarks/>
        LOGGED_IN,
        
        /// <remarks/>
        LOGGED_OUT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:room.api.m-tech.com")]
    public enum RoomRushStatusEnum {
        
        /// <remarks/>
        CREATED,
        
        /// <remarks/>
        CANCELLED,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public enum ObjectType {
        
        /// <remarks/>
        User,
        
        /// <remarks/>
        Device,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:api.m-tech.com", ConfigurationName="HotSosSoapService.MTechAPI")]
    public interface MTechAPI {
        
        // CODEGEN: Generating message contract since the wrapper name (getRequest) of message getRequest does not match the default value (get)
        [System.ServiceModel.OperationContractAttribute(Action="urn:api.m-tech.com/get", ReplyAction="urn:api.m-tech.com/getResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BRARETIA.HotSOSConnector.HotSosSoapService.apiFault), Action="urn:api.m-tech.com/getFault", Name="apiFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRARETIA.HotSOSConnector.HotSosSoapService.ExtendedAttribute[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getResponse get(getRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getRequest) of message getRequest does not match the default value (get)
        [System.ServiceModel.OperationContractAttribute(Action="urn:api.m-tech.com/get", ReplyAction="urn:api.m-tech.com/getResponse")]
        System.Threading.Tasks.Task<getResponse> getAsync(getRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (sendRequest) of message sendRequest does not match the default value (send)
        [System.ServiceModel.OperationContractAttribute(Action="urn:api.m-tech.com/send", ReplyAction="urn:api.m-tech.com/sendResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BRARETIA.HotSOSConnector.HotSosSoapService.apiFault), Action="urn:api.m-tech.com/sendFault", Name="apiFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRARETIA.HotSOSConnector.HotSosSoapService.ExtendedAttribute[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendResponse send(sendRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (sendRequest) of message sendRequest does not match the default value (send)
        [System.ServiceModel.OperationContractAttribute(Action="urn:api.m-tech.com/send", ReplyAction="urn:api.m-tech.com/sendResponse")]
        System.Threading.Tasks.Task<sendResponse> sendAsync(sendRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (deleteRequest) of message deleteRequest does not match the default value (delete)
        [System.ServiceModel.OperationContractAttribute(Action="urn:api.m-tech.com/delete", ReplyAction="urn:api.m-tech.com/deleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BRARETIA.HotSOSConnector.HotSosSoapService.apiFault), Action="urn:api.m-tech.com/deleteFault", Name="apiFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRARETIA.HotSOSConnector.HotSosSoapService.ExtendedAttribute[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteResponse delete(deleteRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (deleteRequest) of message deleteRequest does not match the default value (delete)
        [System.ServiceModel.OperationContractAttribute(Action="urn:api.m-tech.com/delete", ReplyAction="urn:api.m-tech.com/deleteResponse")]
        System.Threading.Tasks.Task<deleteResponse> deleteAsync(deleteRequest request);
    }
}

#pragma warning restore 1591
