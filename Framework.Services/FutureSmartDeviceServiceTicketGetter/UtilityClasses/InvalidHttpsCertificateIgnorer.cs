using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace FutureSmartDeviceServiceTicketGetter.UtilityClasses
{
    /// <summary>
    /// Makes the https calls of this process to the devices named here accept the device's self-signed
    /// certificate. The certificates of all other hosts are checked as usual.
    /// </summary>
    public static class InvalidHttpsCertificateIgnorer
    {
        /// <summary>
        /// Hosts are only ever added, never removed. The set is shared across threads, hence the
        /// locks.
        /// </summary>
        private static readonly HashSet<string> deviceHosts = new HashSet<string>();

        public static void SetCertificatePolicy(string serviceAddress)
        {
            string host = new System.Uri(serviceAddress).Host;
            lock (deviceHosts)
            {
                deviceHosts.Add(host);
            }
            // This is process-wide and replaces any callback assigned elsewhere.
            ServicePointManager.ServerCertificateValidationCallback = AcceptDeviceCertificate;
        }

        private static bool AcceptDeviceCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            HttpWebRequest request = sender as HttpWebRequest;
            lock (deviceHosts)
            {
                // A sender that is not an HttpWebRequest passes only with an error-free
                // certificate.
                return sslPolicyErrors == SslPolicyErrors.None || (request != null && deviceHosts.Contains(request.Address.Host));
            }
        }
    }
}
