// Stand-in for an HP printer (a device, not rebuilt): the OXPd services that the messengers call,
// implementing the project's own contracts and keeping what they are told in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using OXPd.Common;
using OXPd.Faults;
using OXPd.Service.Accessories;
using OXPd.Service.CertificateManagement;
using OXPd.Service.UIConfiguration;

namespace StandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, AddressFilterMode = AddressFilterMode.Any)]
    public class UIConfigurationService : IUIConfigurationService
    {
        private readonly List<TopLevelButtonRecord> buttons = new List<TopLevelButtonRecord>();
        private readonly HashSet<string> uiContexts = new HashSet<string>();
        private BrowserConfiguration browserConfiguration = new BrowserConfiguration { browserEnabled = ThreeStateBoolean.True };

        public BrowserConfiguration GetBrowserConfiguration()
        {
            return browserConfiguration;
        }

        public void SetBrowserConfiguration(BrowserConfiguration browserConfiguration)
        {
            this.browserConfiguration = browserConfiguration;
        }

        public UIProfile GetUIProfile()
        {
            return new UIProfile { topLevelButtonRecords = buttons.ToArray() };
        }

        public void RegisterTopLevelButton(TopLevelButtonRecord topLevelButtonRecord)
        {
            if (topLevelButtonRecord == null || string.IsNullOrEmpty(topLevelButtonRecord.buttonId))
            {
                throw Faults.Fault(FaultSubCode.RequiredElementMissing, "buttonId is required");
            }
            buttons.RemoveAll(b => b.buttonId == topLevelButtonRecord.buttonId);
            buttons.Add(topLevelButtonRecord);
        }

        public void UnregisterTopLevelButton(string buttonId)
        {
            buttons.Remove(GetTopLevelButtonRecord(buttonId));
        }

        public GetTopLevelButtonRecordsResponse GetTopLevelButtonRecords(GetTopLevelButtonRecordsRequest request)
        {
            return new GetTopLevelButtonRecordsResponse(buttons.ToArray());
        }

        public TopLevelButtonRecord GetTopLevelButtonRecord(string buttonId)
        {
            TopLevelButtonRecord button = buttons.Find(b => b.buttonId == buttonId);
            if (button == null)
            {
                throw Faults.Fault(FaultSubCode.InvalidParameter, "unknown buttonId " + buttonId);
            }
            return button;
        }

        public string ReserveUIContext(BrowserTarget browserTarget)
        {
            string id = Guid.NewGuid().ToString();
            uiContexts.Add(id);
            return id;
        }

        public void ReleaseUIContext(string uiContextId)
        {
            if (!uiContexts.Remove(uiContextId))
            {
                throw Faults.Fault(FaultSubCode.InvalidUIContextId, "unknown uiContextId " + uiContextId);
            }
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, AddressFilterMode = AddressFilterMode.Any)]
    public class AccessoriesService : IAccessoriesService
    {
        private class HidContext
        {
            public Accessory Accessory;
            public bool Open;
            public readonly Dictionary<HidReportType, HidReport> Reports = new Dictionary<HidReportType, HidReport>();
        }

        private readonly Accessory[] attached;
        private readonly List<SharedAccessoryRecord> shared = new List<SharedAccessoryRecord>();
        private readonly List<OwnedAccessoryRecord> owned = new List<OwnedAccessoryRecord>();
        private readonly Dictionary<string, HidContext> contexts = new Dictionary<string, HidContext>();

        public AccessoriesService(params Accessory[] attached)
        {
            this.attached = attached;
        }

        public AccessoryClass[] GetSupportedAccessoryClasses()
        {
            return new AccessoryClass[] { AccessoryClass.Hid };
        }

        public EnumerateAccessoriesResponse EnumerateAccessories(EnumerateAccessoriesRequest request)
        {
            return new EnumerateAccessoriesResponse(attached);
        }

        public GetSharedAccessoryRecordsResponse GetSharedAccessoryRecords(GetSharedAccessoryRecordsRequest request)
        {
            return new GetSharedAccessoryRecordsResponse(shared.ToArray());
        }

        public GetOwnedAccessoryRecordsResponse GetOwnedAccessoryRecords(GetOwnedAccessoryRecordsRequest request)
        {
            return new GetOwnedAccessoryRecordsResponse(owned.ToArray());
        }

        public void RegisterSharedAccessory(SharedAccessoryRecord sharedAccessoryRecord)
        {
            Unregister(sharedAccessoryRecord.vendorId, sharedAccessoryRecord.productId, sharedAccessoryRecord.serialNumber);
            shared.Add(sharedAccessoryRecord);
        }

        public void RegisterOwnedAccessory(OwnedAccessoryRecord ownedAccessoryRecord)
        {
            Unregister(ownedAccessoryRecord.vendorId, ownedAccessoryRecord.productId, ownedAccessoryRecord.serialNumber);
            owned.Add(ownedAccessoryRecord);
        }

        public void UnregisterAccessory(ushort vendorId, ushort productId, string serialNumber)
        {
            if (Unregister(vendorId, productId, serialNumber) == 0)
            {
                throw Faults.Fault(FaultSubCode.InvalidParameter, "no record for this accessory");
            }
        }

        private int Unregister(ushort vendorId, ushort productId, string serialNumber)
        {
            return shared.RemoveAll(r => r.vendorId == vendorId && r.productId == productId && r.serialNumber == serialNumber)
                + owned.RemoveAll(r => r.vendorId == vendorId && r.productId == productId && r.serialNumber == serialNumber);
        }

        public string ReserveSharedAccessoryContext(string uiContextId, ushort vendorId, ushort productId, string serialNumber)
        {
            Accessory accessory = attached.FirstOrDefault(a => a.vendorId == vendorId && a.productId == productId && a.serialNumber == serialNumber);
            if (accessory == null || !shared.Any(r => r.vendorId == vendorId && r.productId == productId && r.serialNumber == serialNumber))
            {
                throw Faults.Fault(FaultSubCode.InvalidParameter, "no shared accessory with these ids");
            }
            string id = Guid.NewGuid().ToString();
            contexts.Add(id, new HidContext { Accessory = accessory });
            return id;
        }

        public void ReleaseSharedAccessoryContext(string accessoryContextId)
        {
            Context(accessoryContextId, false);
            contexts.Remove(accessoryContextId);
        }

        private HidContext Context(string accessoryContextId, bool open)
        {
            HidContext context;
            if (accessoryContextId == null || !contexts.TryGetValue(accessoryContextId, out context))
            {
                throw Faults.Fault(FaultSubCode.InvalidParameter, "unknown accessoryContextId " + accessoryContextId);
            }
            if (open && !context.Open)
            {
                throw Faults.Fault(FaultSubCode.IllegalOperation, "the HID accessory is not open");
            }
            return context;
        }

        public void HidOpen(string accessoryContextId)
        {
            Context(accessoryContextId, false).Open = true;
        }

        public HidInfo HidGetInfo(string accessoryContextId)
        {
            Context(accessoryContextId, true);
            return new HidInfo();
        }

        public HidReport HidReadReport(string accessoryContextId, HidReportType reportType)
        {
            HidReport report;
            if (!Context(accessoryContextId, true).Reports.TryGetValue(reportType, out report))
            {
                report = new HidReport { reportType = reportType, reportData = new byte[0] };
            }
            return report;
        }

        public void HidWriteReport(string accessoryContextId, HidReport hidReport)
        {
            Context(accessoryContextId, true).Reports[hidReport.reportType] = hidReport;
        }

        public void HidStartReading(string accessoryContextId, string serverContextId, WebResourceWithTimeout callback)
        {
            Context(accessoryContextId, true);
        }

        public void HidStopReading(string accessoryContextId)
        {
            Context(accessoryContextId, true);
        }

        public void HidClose(string accessoryContextId)
        {
            Context(accessoryContextId, true).Open = false;
        }

        public void ResendOwnedAccessoryEvent(ushort vendorId, ushort productId, string serialNumber)
        {
            if (!owned.Any(r => r.vendorId == vendorId && r.productId == productId && r.serialNumber == serialNumber))
            {
                throw Faults.Fault(FaultSubCode.InvalidParameter, "no owned record for this accessory");
            }
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, AddressFilterMode = AddressFilterMode.Any)]
    public class CertificateManagementService : ICertificateManagementService
    {
        private readonly List<byte[]> certificates = new List<byte[]>();

        public ExportCertificatesResponse ExportCertificates(ExportCertificatesRequest request)
        {
            return new ExportCertificatesResponse(certificates.ToArray());
        }

        public ImportCertificateResponse ImportCertificate(ImportCertificateRequest request)
        {
            if (request.certificate == null || request.certificate.Length == 0)
            {
                throw Faults.Fault(FaultSubCode.RequiredElementMissing, "certificate is required");
            }
            if (!certificates.Any(c => c.SequenceEqual(request.certificate)))
            {
                certificates.Add(request.certificate);
            }
            return new ImportCertificateResponse();
        }

        public RemoveCertificateResponse RemoveCertificate(RemoveCertificateRequest request)
        {
            if (certificates.RemoveAll(c => request.certificate != null && c.SequenceEqual(request.certificate)) == 0)
            {
                throw Faults.Fault(FaultSubCode.InvalidParameter, "unknown certificate");
            }
            return new RemoveCertificateResponse();
        }
    }
}
