namespace BRARETIA.HotSOSConnector.HotSosSoapService {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class GetUndeliveredNotificationsCollection : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class Notification : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class GetUndeliveredMessagesCollection : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class GetMessageInboxCollection : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class Message : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class ServiceOrderMessage : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class GetAmenityUpdatesCollection : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class Amenity : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class GetProfileRequest : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class GetReservations : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class GetServiceOrderUpdatesCollection : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class Group : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class Profile : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class Reservation : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class InventorySettings : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class GetPartsCollection : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class UsePartRequest : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class Part : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class GetIssueCollection : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class TaskSheet : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class GetRoomEqTypeCollection : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class RoomEqType : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class GetRoomUpdatesCollection : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class GetRoomCollection : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class RoomRush : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class ApiObjectCollection : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class QueryServiceOrder : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class Token : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class Preference : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class Cost : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class Recovery : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class PartCost : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class LaborCost : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class Inspection : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class StockRoom : apiObject {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class GeoCoordinate : apiObject {
    }
}
