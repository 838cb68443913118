/*
 * Wraps the certificate management web service so callers can import, remove and export
 * certificates as byte arrays. Each call takes a new proxy from GetProxy(true), sends one request
 * message and closes the proxy. On any exception it aborts the proxy and rethrows, so every proxy
 * is closed or aborted before the method returns. The constructors default to HTTPS and a null
 * admin password.
 */
namespace OXPd.Helpers {
    public class CertificateManagementMessenger : IMessenger<OXPd.Service.CertificateManagement.ICertificateManagementService> {
        public CertificateManagementMessenger(string hostname) : this(hostname, true, null) {
        }

        public CertificateManagementMessenger(string hostname, string adminPassword) : this(hostname, true, adminPassword) {
        }

        public CertificateManagementMessenger(string hostname, bool useHttps) : this(hostname, useHttps, null) {
        }

        /// <summary>
        /// Every other constructor ends here, and the three values go straight to the base class.
        /// </summary>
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
                // The raw bytes go into the request's certificate field, which is serialized as a
                // base64Binary element; a null array is passed on unchanged.
                proxy.ImportCertificate(request);
                ((System.ServiceModel.ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                // A bare throw keeps the original exception and stack trace after Abort tears the
                // channel down.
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
                // A missing response is an error here, not a null result. The exception thrown
                // inside the try goes through the catch below and reaches the caller.
                if (response == null) {
                    throw new System.Exception("response is null");
                }
                // The result may be null or empty if the service sent no certificates.
                return response.ExportCertificatesResult;
            }
            catch (System.Exception) {
                ((System.ServiceModel.Channels.IChannel)proxy).Abort();
                throw;
            }
        }
    }
}
