using System;
using System.Linq;
using System.ServiceModel;
using OXPd.Common;
using OXPd.Helpers;
using OXPd.Service.Accessories;
using OXPd.Service.UIConfiguration;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Shares the one printer with every "printer" test, and xUnit runs a collection's tests one
    /// after another, so state left by one test is seen by the next.
    /// </summary>
    [Collection("printer")]
    public class OXPdMessengerTests
    {
        private static UIConfigurationMessenger UIConfiguration(string password = StandInFixture.Password)
        {
            return new UIConfigurationMessenger(StandInFixture.Host, password);
        }

        [Fact]
        public void ButtonIsRegisteredListedReadAndUnregistered()
        {
            UIConfigurationMessenger messenger = UIConfiguration();
            messenger.RegisterTopLevelButton(new TopLevelButtonRecord { buttonId = "b-1", uri = "http://app.example/ppl", displayText = "ePrint PPL" });

            Assert.Contains(messenger.GetTopLevelButtonRecords(), b => b.buttonId == "b-1");
            Assert.Contains(messenger.GetUIProfile().topLevelButtonRecords, b => b.buttonId == "b-1");
            TopLevelButtonRecord read = messenger.GetTopLevelButtonRecord("b-1");
            Assert.Equal("http://app.example/ppl", read.uri);
            Assert.Equal("ePrint PPL", read.displayText);

            messenger.UnregisterTopLevelButton("b-1");
            // A null list counts as empty here, so DoesNotContain does not fail on null.
            Assert.DoesNotContain(messenger.GetTopLevelButtonRecords() ?? new TopLevelButtonRecord[0], b => b.buttonId == "b-1");
        }

        [Fact]
        public void BrowserConfigurationIsKeptAsLastSet()
        {
            UIConfigurationMessenger messenger = UIConfiguration();
            messenger.SetBrowserConfiguration(new BrowserConfiguration { defaultHomeUri = "http://home.example/", browserEnabled = ThreeStateBoolean.False });
            BrowserConfiguration read = messenger.GetBrowserConfiguration();
            // This Set comes after the read, so it cannot change what is asserted; it turns the
            // browser back on.
            messenger.SetBrowserConfiguration(new BrowserConfiguration { browserEnabled = ThreeStateBoolean.True });

            Assert.Equal("http://home.example/", read.defaultHomeUri);
            Assert.Equal(ThreeStateBoolean.False, read.browserEnabled);
        }

        [Fact]
        public void UIContextIsReservedOnceAndReleasedOnce()
        {
            UIConfigurationMessenger messenger = UIConfiguration();
            string id = messenger.ReserveUIContext("http://app.example/ppl");

            // Uses the BrowserTarget overload; two live reservations must get different ids.
            Assert.NotEqual(id, messenger.ReserveUIContext(new BrowserTarget()));
            messenger.ReleaseUIContext(id);
            // Releasing the same id a second time faults, so a reservation can be released only
            // once.
            Assert.Throws<FaultException>(() => messenger.ReleaseUIContext(id));
        }

        [Fact]
        public void UnknownButtonIdAnswersInvalidParameterFault()
        {
            FaultException fault = Assert.Throws<FaultException>(() => UIConfiguration().GetTopLevelButtonRecord("never-registered"));
            // The fault is identified by its subcode, not its message text.
            Assert.Equal("InvalidParameter", fault.Code.SubCode.Name);
        }

        [Fact]
        public void WrongAdminPasswordIsRefused()
        {
            Exception e = Record.Exception(() => UIConfiguration("wrong").GetTopLevelButtonRecords());
            // Either exception type is accepted; the message shows the actual exception, or "no
            // error" if the call succeeded.
            Assert.True(e is System.Net.WebException || e is System.ServiceModel.Security.MessageSecurityException, e == null ? "no error" : e.ToString());
            Exception certificates = Record.Exception(() => new CertificateManagementMessenger(StandInFixture.Host, "wrong").ExportCertificates());
            Assert.True(certificates is System.Net.WebException || certificates is System.ServiceModel.Security.MessageSecurityException);
        }

        [Fact]
        public void AccessoryRecordsAreRegisteredListedAndUnregistered()
        {
            AccessoriesMessenger messenger = new AccessoriesMessenger(StandInFixture.Host, StandInFixture.Password);
            messenger.RegisterOwnedAccessory(new OwnedAccessoryRecord { vendorId = 7, productId = 8, serialNumber = "owned-1" });
            messenger.ResendOwnedAccessoryEvent(7, 8, "owned-1");

            Assert.Contains(messenger.GetOwnedAccessoryRecords(), r => r.serialNumber == "owned-1" && r.vendorId == 7 && r.productId == 8);
            messenger.UnregisterAccessory(7, 8, "owned-1");
            Assert.DoesNotContain(messenger.GetOwnedAccessoryRecords() ?? new OwnedAccessoryRecord[0], r => r.serialNumber == "owned-1");
            // Unregistering a record that is already gone faults.
            Assert.Throws<FaultException>(() => messenger.UnregisterAccessory(7, 8, "owned-1"));
        }

        [Fact]
        public void SharedHidAccessoryIsOpenedWrittenReadAndClosed()
        {
            AccessoriesMessenger messenger = new AccessoriesMessenger(StandInFixture.Host, StandInFixture.Password);
            Assert.Contains(AccessoryClass.Hid, messenger.GetSupportedAccessoryClasses());
            // Single() fails the test unless exactly one accessory is attached.
            Accessory reader = messenger.EnumerateAccessories().Single();
            // An accessory not yet registered as shared cannot be reserved, so registration must
            // come first.
            Assert.Throws<FaultException>(() => messenger.ReserveSharedAccessoryContext(null, reader.vendorId, reader.productId, reader.serialNumber));
            messenger.RegisterSharedAccessory(new SharedAccessoryRecord { vendorId = reader.vendorId, productId = reader.productId, serialNumber = reader.serialNumber });
            Assert.Contains(messenger.GetSharedAccessoryRecords(), r => r.serialNumber == reader.serialNumber);

            string context = messenger.ReserveSharedAccessoryContext(null, reader.vendorId, reader.productId, reader.serialNumber);
            // A reserved context is not open yet, so writing before HidOpen faults.
            Assert.Throws<FaultException>(() => messenger.HidWriteReport(context, new HidReport()));
            messenger.HidOpen(context);
            Assert.NotNull(messenger.HidGetInfo(context));
            messenger.HidStartReading(context, "server-1", new WebResourceWithTimeout { uri = "http://client.example/cb" });
            messenger.HidWriteReport(context, new HidReport { reportType = HidReportType.Output, reportData = new byte[] { 1, 2, 3 } });
            HidReport read = messenger.HidReadReport(context, HidReportType.Output);
            // Teardown runs in reverse order of setup: stop reading, close, release, then
            // unregister.
            messenger.HidStopReading(context);
            messenger.HidClose(context);
            messenger.ReleaseSharedAccessoryContext(context);
            messenger.UnregisterAccessory(reader.vendorId, reader.productId, reader.serialNumber);

            // Asserted after teardown, so a wrong report still leaves the context released and the
            // accessory unregistered.
            Assert.Equal(new byte[] { 1, 2, 3 }, read.reportData);
            // A released context id cannot be reused.
            Assert.Throws<FaultException>(() => messenger.HidOpen(context));
        }

        [Fact]
        public void CertificateIsImportedExportedAndRemoved()
        {
            CertificateManagementMessenger messenger = new CertificateManagementMessenger(StandInFixture.Host, StandInFixture.Password);
            byte[] certificate = { 0x30, 0x82, 0x01, 0x0a, 0x42 };
            messenger.ImportCertificate(certificate);

            // SequenceEqual compares contents; arrays compare by reference otherwise.
            Assert.Contains(messenger.ExportCertificates(), c => c.SequenceEqual(certificate));
            messenger.RemoveCertificate(certificate);
            Assert.DoesNotContain(messenger.ExportCertificates() ?? new byte[0][], c => c.SequenceEqual(certificate));
            // Removing a certificate that is already gone faults.
            Assert.Throws<FaultException>(() => messenger.RemoveCertificate(certificate));
        }
    }
}
