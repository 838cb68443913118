using System.Net;

namespace FutureSmartDeviceServiceTicketGetter.UtilityClasses
{
    /// <summary>
    /// Makes the https calls of this process accept the device's self-signed certificate.
    /// </summary>
    public static class InvalidHttpsCertificateIgnorer
    {
        public static void SetCertificatePolicy()
        {
            ServicePointManager.ServerCertificateValidationCallback = delegate { return true; };
        }
    }
}
