namespace OXPd.Service.Accessories {
    /// <summary>
    /// An accessory attached to the device, by its vendor id, product id and serial number.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class Accessory {

        private ushort vendorIdField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public ushort vendorId {
            get {
                return this.vendorIdField;
            }
            set {
                this.vendorIdField = value;
            }
        }

        private ushort productIdField;

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public ushort productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }

        private string serialNumberField;

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }

        public Accessory() {
        }
    }

    /// <summary>
    /// The record of an accessory that applications share, by its vendor id, product id and serial number.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class SharedAccessoryRecord {

        private ushort vendorIdField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public ushort vendorId {
            get {
                return this.vendorIdField;
            }
            set {
                this.vendorIdField = value;
            }
        }

        private ushort productIdField;

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public ushort productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }

        private string serialNumberField;

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }

        public SharedAccessoryRecord() {
        }
    }

    /// <summary>
    /// The record of an accessory that one application owns, by its vendor id, product id and serial number.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class OwnedAccessoryRecord {

        private ushort vendorIdField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public ushort vendorId {
            get {
                return this.vendorIdField;
            }
            set {
                this.vendorIdField = value;
            }
        }

        private ushort productIdField;

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public ushort productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }

        private string serialNumberField;

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }

        public OwnedAccessoryRecord() {
        }
    }

    /// <summary>
    /// What the device tells of an open HID accessory.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class HidInfo {

        public HidInfo() {
        }
    }

    /// <summary>
    /// A HID report: its type and its bytes.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class HidReport {

        private HidReportType reportTypeField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public HidReportType reportType {
            get {
                return this.reportTypeField;
            }
            set {
                this.reportTypeField = value;
            }
        }

        private byte[] reportDataField;

        [System.Xml.Serialization.XmlElement(DataType = "base64Binary", Order = 1)]
        public byte[] reportData {
            get {
                return this.reportDataField;
            }
            set {
                this.reportDataField = value;
            }
        }

        public HidReport() {
        }
    }

    /// <summary>
    /// The data of a HID report event.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class HidReportEventData {

        public HidReportEventData() {
        }
    }

    /// <summary>
    /// The data of an owned accessory event.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class OwnedAccessoryEventData {

        public OwnedAccessoryEventData() {
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContract(WrapperName = "GetSharedAccessoryRecordsResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped = true)]
    public class GetSharedAccessoryRecordsResponse {

        [System.Xml.Serialization.XmlArrayItem("SharedAccessoryRecord", IsNullable = false)]
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", Order = 0)]
        public SharedAccessoryRecord[] GetSharedAccessoryRecordsResult;

        public GetSharedAccessoryRecordsResponse() {
        }

        public GetSharedAccessoryRecordsResponse(SharedAccessoryRecord[] GetSharedAccessoryRecordsResult) {
            this.GetSharedAccessoryRecordsResult = GetSharedAccessoryRecordsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContract(WrapperName = "GetOwnedAccessoryRecordsResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped = true)]
    public class GetOwnedAccessoryRecordsResponse {

        [System.Xml.Serialization.XmlArrayItem("OwnedAccessoryRecord", IsNullable = false)]
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", Order = 0)]
        public OwnedAccessoryRecord[] GetOwnedAccessoryRecordsResult;

        public GetOwnedAccessoryRecordsResponse() {
        }

        public GetOwnedAccessoryRecordsResponse(OwnedAccessoryRecord[] GetOwnedAccessoryRecordsResult) {
            this.GetOwnedAccessoryRecordsResult = GetOwnedAccessoryRecordsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContract(WrapperName = "EnumerateAccessoriesResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped = true)]
    public class EnumerateAccessoriesResponse {

        [System.Xml.Serialization.XmlArrayItem("Accessory", IsNullable = false)]
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", Order = 0)]
        public Accessory[] EnumerateAccessoriesResult;

        public EnumerateAccessoriesResponse() {
        }

        public EnumerateAccessoriesResponse(Accessory[] EnumerateAccessoriesResult) {
            this.EnumerateAccessoriesResult = EnumerateAccessoriesResult;
        }
    }

    internal class NamespaceDoc {
        public NamespaceDoc() {
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContract(WrapperName = "GetSharedAccessoryRecords", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped = true)]
    public class GetSharedAccessoryRecordsRequest {

        public GetSharedAccessoryRecordsRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.ServiceModel.MessageContract(WrapperName = "GetOwnedAccessoryRecords", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class GetOwnedAccessoryRecordsRequest {
        public GetOwnedAccessoryRecordsRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.ServiceModel.MessageContract(WrapperName = "EnumerateAccessories", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class EnumerateAccessoriesRequest {
        public EnumerateAccessoriesRequest() {
        }
    }
}
