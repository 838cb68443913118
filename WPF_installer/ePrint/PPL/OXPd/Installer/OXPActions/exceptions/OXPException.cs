using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Security;

namespace ePrint.PPL.OXPd.Installer.OXPActions.exceptions {
    /// <summary>
    /// A failure of an OXPd call to the printer, as the install screen shows it.
    /// </summary>
    public class OXPException : Exception {
        public OXPException(string errorMessage) : base(errorMessage) {
            ErrorMessage = errorMessage;
        }

        public string ErrorMessage { get; private set; }

        /// <summary>
        /// The OXPException for a failed OXPd call: the host not found, a timeout, invalid credentials
        /// (a MessageSecurityException, or on Mono a WebException for a 401), or any other error.
        /// </summary>
        public static OXPException FromCallFailure(Exception e) {
            WebException webException = e as WebException;
            HttpWebResponse response = webException == null ? null : webException.Response as HttpWebResponse;
            if (e is EndpointNotFoundException) {
                return new OXPHostNotFoundException(e.Message);
            }
            if (e is TimeoutException) {
                return new OXPTimeoutException(e.Message);
            }
            if (e is MessageSecurityException || (response != null && response.StatusCode == HttpStatusCode.Unauthorized)) {
                return new OXPInvalidCredentialsException(e.Message);
            }
            return new OXPException(e.Message);
        }
    }

    public class OXPHostNotFoundException : OXPException {
        public OXPHostNotFoundException(string errorMessage) : base(errorMessage) {
        }
    }

    public class OXPTimeoutException : OXPException {
        public OXPTimeoutException(string errorMessage) : base(errorMessage) {
        }
    }

    public class OXPInvalidCredentialsException : OXPException {
        public OXPInvalidCredentialsException(string errorMessage) : base(errorMessage) {
        }
    }
}
