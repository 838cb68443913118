namespace OXPd.Service.CertificateManagement {
    [System.ServiceModel.MessageContract(WrapperName = "ExportCertificatesResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class ExportCertificatesResponse {

        [System.Xml.Serialization.XmlArrayItem("Certificate", DataType = "base64Binary", IsNullable = false)]
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", Order = 0)]
        public byte[][] ExportCertificatesResult;

        public override string ToString() {
            bool flag = true;
            System.Text.StringBuilder builder = new System.Text.StringBuilder("[");
            if (ExportCertificatesResult != null) {
                foreach (byte[] item in ExportCertificatesResult) {
                    if (flag) {
                        flag = false;
                    }
                    else {
                        builder.Append(",");
                    }
                    builder.Append(OXPd.Common.ByteArrayHelpers.ByteArraySize(item));
                }
            }
            builder.Append("]");
            return builder.ToString();
        }
        public ExportCertificatesResponse() {
        }

        public ExportCertificatesResponse(byte[][] ExportCertificatesResult) {
            this.ExportCertificatesResult = ExportCertificatesResult;
        }
    }
}
namespace OXPd.Helpers {
    public class AccessoriesMessenger : IMessenger<OXPd.Service.Accessories.IAccessoriesService> {
        public AccessoriesMessenger(string hostname) : this(hostname, true, null) {
        }

        public AccessoriesMessenger(string hostname, string adminPassword) : this(hostname, true, adminPassword) {
        }

        public AccessoriesMessenger(string hostname, bool useHttps) : this(hostname, useHttps, null) {
        }

        public AccessoriesMessenger(string hostname, bool useHttps, string adminPassword) : base(hostname, useHttps, adminPassword) {
        }

        protected override string GetServiceName() {
            return "AccessoriesService";
        }

        public OXPd.Service.Accessories.Accessory[] EnumerateAccessories() {
            OXPd.Service.Accessories.EnumerateAccessoriesRequest inValue = new OXPd.Service.Accessories.EnumerateAccessoriesRequest();
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(false);
            try {
                OXPd.Service.Accessories.EnumerateAccessoriesResponse response = proxy.EnumerateAccessories(inValue);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
                if (response == null) {
                    return null;
                }
                return response.EnumerateAccessoriesResult;
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public OXPd.Service.Accessories.OwnedAccessoryRecord[] GetOwnedAccessoryRecords() {
            OXPd.Service.Accessories.GetOwnedAccessoryRecordsRequest inValue = new OXPd.Service.Accessories.GetOwnedAccessoryRecordsRequest();
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(true);
            try {
                OXPd.Service.Accessories.GetOwnedAccessoryRecordsResponse response = proxy.GetOwnedAccessoryRecords(inValue);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
                if (response == null) {
                    return null;
                }
                return response.GetOwnedAccessoryRecordsResult;
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public OXPd.Service.Accessories.SharedAccessoryRecord[] GetSharedAccessoryRecords() {
            OXPd.Service.Accessories.GetSharedAccessoryRecordsRequest inValue = new OXPd.Service.Accessories.GetSharedAccessoryRecordsRequest();
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(true);
            try {
                OXPd.Service.Accessories.GetSharedAccessoryRecordsResponse response = proxy.GetSharedAccessoryRecords(inValue);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
                if (response == null) {
                    return null;
                }
                return response.GetSharedAccessoryRecordsResult;
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public OXPd.Service.Accessories.AccessoryClass[] GetSupportedAccessoryClasses() {
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(false);
            try {
                OXPd.Service.Accessories.AccessoryClass[] retVal = proxy.GetSupportedAccessoryClasses();
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
                return retVal;
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public void HidClose(string accessoryContextId) {
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(false);
            try {
                proxy.HidClose(accessoryContextId);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public OXPd.Service.Accessories.HidInfo HidGetInfo(string accessoryContextId) {
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(false);
            try {
                OXPd.Service.Accessories.HidInfo retVal = proxy.HidGetInfo(accessoryContextId);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
                return retVal;
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public void HidOpen(string accessoryContextId) {
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(false);
            try {
                proxy.HidOpen(accessoryContextId);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public OXPd.Service.Accessories.HidReport HidReadReport(string accessoryContextId, OXPd.Service.Accessories.HidReportType reportType) {
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(false);
            try {
                OXPd.Service.Accessories.HidReport retVal = proxy.HidReadReport(accessoryContextId, reportType);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
                return retVal;
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public void HidStartReading(string accessoryContextId, string serverContextId, OXPd.Common.WebResourceWithTimeout callback) {
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(false);
            try {
                proxy.HidStartReading(accessoryContextId, serverContextId, callback);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public void HidStopReading(string accessoryContextId) {
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(false);
            try {
                proxy.HidStopReading(accessoryContextId);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public void HidWriteReport(string accessoryContextId, OXPd.Service.Accessories.HidReport hidReport) {
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(false);
            try {
                proxy.HidWriteReport(accessoryContextId, hidReport);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public void RegisterOwnedAccessory(OXPd.Service.Accessories.OwnedAccessoryRecord ownedAccessoryRecord) {
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(true);
            try {
                proxy.RegisterOwnedAccessory(ownedAccessoryRecord);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public void RegisterSharedAccessory(OXPd.Service.Accessories.SharedAccessoryRecord sharedAccessoryRecord) {
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(true);
            try {
                proxy.RegisterSharedAccessory(sharedAccessoryRecord);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public void ReleaseSharedAccessoryContext(string accessoryContextId) {
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(false);
            try {
                proxy.ReleaseSharedAccessoryContext(accessoryContextId);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public void ResendOwnedAccessoryEvent(ushort vendorId, ushort productId, string serialNumber) {
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(false);
            try {
                proxy.ResendOwnedAccessoryEvent(vendorId, productId, serialNumber);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public string ReserveSharedAccessoryContext(string uiContextId, ushort vendorId, ushort productId, string serialNumber) {
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(false);
            try {
                string retVal = proxy.ReserveSharedAccessoryContext(uiContextId, vendorId, productId, serialNumber);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
                return retVal;
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public void UnregisterAccessory(ushort vendorId, ushort productId, string serialNumber) {
            OXPd.Service.Accessories.IAccessoriesService proxy = this.GetProxy(true);
            try {
                proxy.UnregisterAccessory(vendorId, productId, serialNumber);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }
    }
}
namespace OXPd.Service.Accessories {
    [System.Diagnostics.DebuggerStepThrough]
    [System.ServiceModel.MessageContract(WrapperName = "GetOwnedAccessoryRecords", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class GetOwnedAccessoryRecordsRequest {
        public GetOwnedAccessoryRecordsRequest() {
        }
    }
}
namespace OXPd.Service.Accessories {
    [System.Diagnostics.DebuggerStepThrough]
    [System.ServiceModel.MessageContract(WrapperName = "EnumerateAccessories", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class EnumerateAccessoriesRequest {
        public EnumerateAccessoriesRequest() {
        }
    }
}
namespace OXPd.Service.CertificateManagement {
    [System.ServiceModel.MessageContract(WrapperName = "ExportCertificates", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class ExportCertificatesRequest {
        public ExportCertificatesRequest() {
        }
    }
}
namespace OXPd.Service.CertificateManagement {
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ServiceModel.MessageContract(WrapperName = "ImportCertificate", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped = true)]
    public class ImportCertificateRequest {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", Order = 0)]
        [System.Xml.Serialization.XmlElement(DataType = "base64Binary")]
        public byte[] certificate;

        public ImportCertificateRequest() {
        }

        public ImportCertificateRequest(byte[] certificate) {
            this.certificate = certificate;
        }
    }
}
namespace OXPd.Service.CertificateManagement {
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContract(WrapperName = "ImportCertificateResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped = true)]
    public class ImportCertificateResponse {
        public ImportCertificateResponse() {
        }
    }
}
namespace OXPd.Service.CertificateManagement {
    [System.Diagnostics.DebuggerStepThrough]
    [System.ServiceModel.MessageContract(WrapperName = "RemoveCertificate", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class RemoveCertificateRequest {

        [System.Xml.Serialization.XmlElement(DataType = "base64Binary")]
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", Order = 0)]
        public byte[] certificate;

        public RemoveCertificateRequest() {
        }

        public RemoveCertificateRequest(byte[] certificate) {
            this.certificate = certificate;
        }
    }
}
namespace OXPd.Service.CertificateManagement {
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContract(WrapperName = "RemoveCertificateResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThrough]
    public class RemoveCertificateResponse {
        public RemoveCertificateResponse() {
        }
    }
}
namespace OXPd.Service.CertificateManagement {
    internal class NamespaceDoc {
        public NamespaceDoc() {
        }
    }
}
namespace OXPd.Helpers {
    public class CertificateManagementMessenger : IMessenger<OXPd.Service.CertificateManagement.ICertificateManagementService> {
        public CertificateManagementMessenger(string hostname) : this(hostname, true, null) {
        }

        public CertificateManagementMessenger(string hostname, string adminPassword) : this(hostname, true, adminPassword) {
        }

        public CertificateManagementMessenger(string hostname, bool useHttps) : this(hostname, useHttps, null) {
        }

        public CertificateManagementMessenger(string hostname, bool useHttps, string adminPassword) : base(hostname, useHttps, adminPassword) {
        }

        protected override string GetServiceName() {
            return "CertificateManagementService";
        }

        public void ImportCertificate(byte[] certificate) {
            OXPd.Service.CertificateManagement.ICertificateManagementService proxy = this.GetProxy(true);
            try {
                OXPd.Service.CertificateManagement.ImportCertificateRequest request = new OXPd.Service.CertificateManagement.ImportCertificateRequest();
                request.certificate = certificate;
                proxy.ImportCertificate(request);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public void RemoveCertificate(byte[] certificate) {
            OXPd.Service.CertificateManagement.ICertificateManagementService proxy = this.GetProxy(true);
            try {
                OXPd.Service.CertificateManagement.RemoveCertificateRequest request = new OXPd.Service.CertificateManagement.RemoveCertificateRequest();
                request.certificate = certificate;
                proxy.RemoveCertificate(request);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }

        public byte[][] ExportCertificates() {
            OXPd.Service.CertificateManagement.ICertificateManagementService proxy = this.GetProxy(true);
            try {
                OXPd.Service.CertificateManagement.ExportCertificatesRequest request = new OXPd.Service.CertificateManagement.ExportCertificatesRequest();
                OXPd.Service.CertificateManagement.ExportCertificatesResponse response = proxy.ExportCertificates(request);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
                if (response == null) {
                    throw new System.Exception("response is null");
                }
                return response.ExportCertificatesResult;
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }
    }
}
namespace OXPd.Common {
    internal class NamespaceDoc {
        public NamespaceDoc() {
        }
    }
}
namespace OXPd.Common {
    [System.Xml.Serialization.XmlInclude(typeof(WebResourceWithTimeoutAndRetry))]
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(WebResourceWithTimeout))]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class WebResource {

        private string uriField;

        private Binding bindingField;

        private NetworkCredentials networkCredentialsField;

        [System.Xml.Serialization.XmlElement(DataType = "anyURI", Order = 0)]
        public string uri {
            get {
                return this.uriField;
            }
            set {
                this.uriField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public Binding binding {
            get {
                return this.bindingField;
            }
            set {
                this.bindingField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public NetworkCredentials networkCredentials {
            get {
                return this.networkCredentialsField;
            }
            set {
                this.networkCredentialsField = value;
            }
        }

        public override string ToString() {
            OXPdStringBuilder builder = new OXPdStringBuilder(this.binding, "binding");
            builder.Add(this.networkCredentials, "networkCreditials");
            builder.Add(this.uri, "uri");
            return builder.ToString();
        }
        public WebResource() {
        }
    }
}
namespace OXPd.Common {
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(WebResourceWithTimeoutAndRetry))]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class WebResourceWithTimeout : WebResource {

        private ushort connectionTimeoutField;

        private ushort responseTimeoutField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public ushort connectionTimeout {
            get {
                return this.connectionTimeoutField;
            }
            set {
                this.connectionTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public ushort responseTimeout {
            get {
                return this.responseTimeoutField;
            }
            set {
                this.responseTimeoutField = value;
            }
        }

        public override string ToString() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder("[");
            builder.Append("binding=" + ((object)this.binding).ToString());
            builder.Append(",connectionTimeout=" + this.connectionTimeout.ToString());
            builder.Append(",networkCreditials=");
            builder.Append(this.networkCredentials == null ? "null" : this.networkCredentials.ToString());
            builder.Append(",responseTimeout=" + this.responseTimeout.ToString());
            builder.Append(",uri=");
            builder.Append(this.uri == null ? "null" : this.uri.ToString());
            builder.Append("]");
            return builder.ToString();
        }
        public WebResourceWithTimeout() {
        }
    }
}
namespace OXPd.Common {
    [System.ComponentModel.DesignerCategory("code")]
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class NetworkCredentials {

        private string userNameField;

        private string passwordField;

        private string domainField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }

        public override string ToString() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder("[");
            builder.Append("domain=");
            builder.Append(this.domain == null ? "null" : this.domain.ToString());
            builder.Append(",password=" + (string.IsNullOrEmpty(this.passwordField) ? "null" : "********"));
            builder.Append(",userName=");
            builder.Append(this.userName == null ? "null" : this.userName.ToString());
            builder.Append("]");
            return builder.ToString();
        }
        public NetworkCredentials() {
        }
    }
}
namespace OXPd.Common {
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class WebResourceWithTimeoutAndRetry : WebResourceWithTimeout {

        private ushort maxConsecutiveRetriesField;

        private ushort retryIntervalField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public ushort maxConsecutiveRetries {
            get {
                return this.maxConsecutiveRetriesField;
            }
            set {
                this.maxConsecutiveRetriesField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public ushort retryInterval {
            get {
                return this.retryIntervalField;
            }
            set {
                this.retryIntervalField = value;
            }
        }

        public override string ToString() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder("[");
            builder.Append("binding=" + ((object)this.binding).ToString());
            builder.Append(",connectionTimeout=" + this.connectionTimeout.ToString());
            builder.Append(",maxConsecutiveRetries=" + this.maxConsecutiveRetries.ToString());
            builder.Append(",networkCreditials=");
            builder.Append(this.networkCredentials == null ? "null" : this.networkCredentials.ToString());
            builder.Append(",responseTimeout=" + this.responseTimeout.ToString());
            builder.Append(",retryInterval=" + this.retryInterval.ToString());
            builder.Append(",uri=");
            builder.Append(this.uri == null ? "null" : this.uri.ToString());
            builder.Append("]");
            return builder.ToString();
        }
        public WebResourceWithTimeoutAndRetry() {
        }
    }
}
namespace OXPd.Common {
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Serializable]
    public class LocalizedString {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public override string ToString() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder("[");
            builder.Append("code=" + this.code);
            builder.Append(",value=" + this.value);
            builder.Append("]");
            return builder.ToString();
        }
        public LocalizedString() {
        }
    }
}
namespace OXPd.Faults {
    internal class NamespaceDoc {
        public NamespaceDoc() {
        }
    }
}
namespace OXPd.Service.Scan {
    internal class NamespaceDoc {
        public NamespaceDoc() {
        }
    }
}
