using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace OXPd.Service.Accessories {
    #region Service Contract Interfaces

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", ConfigurationName="OXPd.Service.Accessories.IAccessoriesService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IAccessoriesService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/GetSupportedAccessoryClasses", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/GetSupportedAccessoryClasses")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Accessories.AccessoryClass[] GetSupportedAccessoryClasses();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/GetSharedAccessoryRecords", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/GetSharedAccessoryRecords")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        OXPd.Service.Accessories.GetSharedAccessoryRecordsResponse GetSharedAccessoryRecords(OXPd.Service.Accessories.GetSharedAccessoryRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/GetOwnedAccessoryRecords", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/GetOwnedAccessoryRecords")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        OXPd.Service.Accessories.GetOwnedAccessoryRecordsResponse GetOwnedAccessoryRecords(OXPd.Service.Accessories.GetOwnedAccessoryRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/RegisterSharedAccessory", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/RegisterSharedAccessory")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void RegisterSharedAccessory(OXPd.Service.Accessories.SharedAccessoryRecord sharedAccessoryRecord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/RegisterOwnedAccessory", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/RegisterOwnedAccessory")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void RegisterOwnedAccessory(OXPd.Service.Accessories.OwnedAccessoryRecord ownedAccessoryRecord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/UnregisterAccessory", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/UnregisterAccessory")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void UnregisterAccessory(ushort vendorId, ushort productId, string serialNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/ReserveSharedAccessoryContext", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/ReserveSharedAccessoryContext")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        string ReserveSharedAccessoryContext(string uiContextId, ushort vendorId, ushort productId, string serialNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/ReleaseSharedAccessoryContext", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/ReleaseSharedAccessoryContext")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void ReleaseSharedAccessoryContext(string accessoryContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/HidOpen", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/HidOpen")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void HidOpen(string accessoryContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/HidReadReport", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/HidReadReport")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        OXPd.Service.Accessories.HidReport HidReadReport(string accessoryContextId, OXPd.Service.Accessories.HidReportType reportType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/HidGetInfo", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/HidGetInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        OXPd.Service.Accessories.HidInfo HidGetInfo(string accessoryContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/HidStartReading", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/HidStartReading")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void HidStartReading(string accessoryContextId, string serverContextId, OXPd.Common.WebResourceWithTimeout callback);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/HidStopReading", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/HidStopReading")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void HidStopReading(string accessoryContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/HidWriteReport", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/HidWriteReport")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void HidWriteReport(string accessoryContextId, OXPd.Service.Accessories.HidReport hidReport);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/HidClose", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/HidClose")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void HidClose(string accessoryContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/ResendOwnedAccessoryEvent", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/ResendOwnedAccessoryEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void ResendOwnedAccessoryEvent(ushort vendorId, ushort productId, string serialNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/EnumerateAccessories", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/EnumerateAccessories")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        OXPd.Service.Accessories.EnumerateAccessoriesResponse EnumerateAccessories(OXPd.Service.Accessories.EnumerateAccessoriesRequest request);
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", ConfigurationName="OXPd.Service.Accessories.IAccessoriesServiceCallback")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IAccessoriesServiceCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/HidReportEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void HidReportEvent(OXPd.Service.Accessories.HidReportEventData hidReportEventData);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccess" +
            "oriesService/OwnedAccessoryEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void OwnedAccessoryEvent(OXPd.Service.Accessories.OwnedAccessoryEventData ownedAccessoryEventData);
    }
    #endregion
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public enum AccessoryClass {
        
        Unsupported,
        
        Hid,
        
        Ccid,
        
        MassStorage,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public enum OwnedAccessoryEventCode {
        
        ContextCreated,
        
        ContextResent,
        
        ContextRevoked,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public enum HidReportType {
        
        Input,
        
        Output,
        
        Feature,
    }
}
