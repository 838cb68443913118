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
