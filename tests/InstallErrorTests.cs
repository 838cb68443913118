using System;
using System.ServiceModel;
using ePrint.PPL.OXPd.Installer.OXPActions.exceptions;
using OXPd.Helpers;
using Xunit;

namespace Backend.Tests
{
    // How Install and ListButtons turn a failed OXPd call into the error that UCInstall shows.
    [Collection("printer")]
    public class InstallErrorTests
    {
        /// <summary>
        /// Runs the call, requires it to throw, and maps whatever it threw through the same
        /// FromCallFailure the installer uses.
        /// </summary>
        private static Exception Failure(Action call)
        {
            return OXPException.FromCallFailure(Assert.ThrowsAny<Exception>(call));
        }

        [Fact]
        public void OXPdCallFailuresBecomeTheInstallerErrors()
        {
            Assert.IsType<OXPInvalidCredentialsException>(Failure(() => new UIConfigurationMessenger(StandInFixture.Host, "wrong").GetTopLevelButtonRecords()));
            // An unknown button id is a service fault, so it maps to OXPException itself, not a
            // subclass, with the id carried in ErrorMessage.
            OXPException fault = Failure(() => new UIConfigurationMessenger(StandInFixture.Host, StandInFixture.Password).GetTopLevelButtonRecord("never-registered")) as OXPException;
            Assert.Equal(typeof(OXPException), fault.GetType());
            Assert.Contains("never-registered", fault.ErrorMessage);
            // Transport exceptions are mapped directly, with no printer call.
            Assert.IsType<OXPHostNotFoundException>(OXPException.FromCallFailure(new EndpointNotFoundException("no host")));
            Assert.IsType<OXPTimeoutException>(OXPException.FromCallFailure(new TimeoutException("late")));
            Assert.IsType<OXPInvalidCredentialsException>(OXPException.FromCallFailure(new System.ServiceModel.Security.MessageSecurityException("401")));
        }
    }
}
