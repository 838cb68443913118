/*
 * Turns a multicast DNS response into printer details in three steps. DnsParser reads the datagram
 * into a flat list of DnsRecord. DnsSdParser groups the records into DnsService instances by
 * following each PTR record to the SRV, TXT and A records of the same name. BonjourParser then
 * answers questions about one service from its TXT attributes. Only A, PTR, SRV and TXT data is
 * decoded, and any read past the datagram length throws ProtocolViolationException, which ends the
 * whole parse.
 */
namespace WPF_installer.discovery {
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Text;
    using PrinterDiscoveryDotNet;

    /// <summary>
    /// A resource record of a DNS packet, with the data of the types that DNS-SD uses.
    /// </summary>
    internal class DnsRecord {
        public string Name;
        public int Type;
        public string Target;                // PTR, SRV
        public int Port;                     // SRV
        public IPAddress Address;            // A
        public List<string> Strings = new List<string>(); // TXT
    }

    internal class DnsPacket {
        public List<DnsRecord> Records = new List<DnsRecord>();
    }

    /// <summary>
    /// Parses a DNS (mDNS) response: its answer, authority and additional records.
    /// </summary>
    internal class DnsParser {
        internal const int TYPE_A = 1;
        internal const int TYPE_PTR = 12;
        internal const int TYPE_TXT = 16;
        internal const int TYPE_SRV = 33;

        /// <summary>
        /// Cursor state shared by parse, nextShort and nextName; parse resets it, so one instance
        /// must not parse two packets at once.
        /// </summary>
        private byte[] mData;
        private int mLength;
        private int mOffset;

        public DnsPacket parse(DatagramPacket packet) {
            mData = packet.Data;
            mLength = packet.Length;
            mOffset = 4; // transaction id, flags
            int questions = nextShort();
            // The answer, authority and additional counts are summed and read as one run, so a
            // header of 0, 2, 0, 3 yields no questions and 5 records.
            int records = nextShort() + nextShort() + nextShort();
            for (int i = 0; i < questions; i++) {
                nextName();
                mOffset += 4; // type, class
            }
            DnsPacket dnsPacket = new DnsPacket();
            for (int i = 0; i < records; i++) {
                DnsRecord record = new DnsRecord();
                record.Name = nextName();
                record.Type = nextShort();
                mOffset += 6; // class, ttl
                // mOffset now sits at the record data, so end is the first byte after it: a length
                // of 4 read at offset 50 gives end 56.
                int end = nextShort() + mOffset;
                if (end > mLength) {
                    throw new ProtocolViolationException("Insufficient data for record " + record.Name);
                }
                if (record.Type == TYPE_A) {
                    byte[] address = new byte[4];
                    Array.Copy(mData, mOffset, address, 0, 4);
                    record.Address = new IPAddress(address);
                }
                else if (record.Type == TYPE_PTR) {
                    record.Target = nextName();
                }
                else if (record.Type == TYPE_SRV) {
                    mOffset += 4; // priority, weight
                    record.Port = nextShort();
                    record.Target = nextName();
                }
                else if (record.Type == TYPE_TXT) {
                    // TXT data is a run of length-prefixed strings; a length that overruns end is
                    // clipped when decoding, and the loop stops once mOffset reaches or passes
                    // end.
                    while (mOffset < end) {
                        int length = mData[mOffset++];
                        record.Strings.Add(Encoding.UTF8.GetString(mData, mOffset, Math.Min(length, end - mOffset)));
                        mOffset += length;
                    }
                }
                // Jumping to end, whatever the branch read, keeps the next record aligned for
                // types that are not decoded.
                mOffset = end;
                dnsPacket.Records.Add(record);
            }
            return dnsPacket;
        }

        private int nextShort() {
            if (mOffset + 2 > mLength) {
                throw new ProtocolViolationException("Insufficient data at " + mOffset);
            }
            // Big-endian: bytes 0x01 0xBB read as 443.
            int value = mData[mOffset] << 8 | mData[mOffset + 1];
            mOffset += 2;
            return value;
        }

        // A name of labels, which may end in a pointer to a name earlier in the packet.
        private string nextName() {
            // Reads through its own offset so it can jump through pointers, while mOffset must end
            // just past the name as it is stored here.
            StringBuilder name = new StringBuilder();
            int offset = mOffset;
            int pointers = 0;
            while (true) {
                if (offset >= mLength) {
                    throw new ProtocolViolationException("Insufficient data for name at " + offset);
                }
                int length = mData[offset];
                if ((length & 0xC0) == 0xC0) {
                    // Only the first pointer moves mOffset, to the 2 bytes after it; labels
                    // reached through it lie elsewhere in the packet.
                    if (pointers++ == 0) {
                        mOffset = offset + 2;
                    }
                    // The cap of 32 pointers stops a pointer loop from spinning forever.
                    if (pointers > 32 || offset + 1 >= mLength) {
                        throw new ProtocolViolationException("Bad name pointer at " + offset);
                    }
                    // The low 14 bits give the target: bytes 0xC0 0x0C jump to offset 12, the
                    // first byte after the header.
                    offset = (length & 0x3F) << 8 | mData[offset + 1];
                    continue;
                }
                offset++;
                if (length == 0) {
                    break;
                }
                if (offset + length > mLength) {
                    throw new ProtocolViolationException("Insufficient data for label at " + offset);
                }
                // Labels are decoded as UTF-8 and joined with dots: _ipp, _tcp and local give
                // _ipp._tcp.local.
                name.Append(name.Length > 0 ? "." : "").Append(Encoding.UTF8.GetString(mData, offset, length));
                offset += length;
            }
            if (pointers == 0) {
                mOffset = offset;
            }
            return name.ToString();
        }
    }

    /// <summary>
    /// A DNS-SD service instance: its service type, its host, port, address and TXT attributes.
    /// </summary>
    internal class DnsService {
        public string Type;
        public string Name;
        public string Hostname;
        public int Port;
        public IPAddress Address;
        /// <summary>
        /// Keys compare ignoring case, so a lookup of pdl also finds PDL.
        /// </summary>
        public Dictionary<string, string> Attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Gathers the services of a DNS packet: each PTR record names an instance, whose SRV, TXT and A records
    /// give its host, port, attributes and address.
    /// </summary>
    internal class DnsSdParser {
        /// <summary>
        /// Each PTR record yields one service, even when no SRV, TXT or A record matches; Hostname,
        /// Port and Address then keep their defaults.
        /// </summary>
        public List<DnsService> parse(DnsPacket packet) {
            List<DnsService> services = new List<DnsService>();
            foreach (DnsRecord pointer in packet.Records.FindAll(r => r.Type == DnsParser.TYPE_PTR)) {
                DnsService service = new DnsService();
                service.Type = pointer.Name;
                service.Name = pointer.Target;
                foreach (DnsRecord record in packet.Records) {
                    // Records are tied to the instance by owner name, ignoring case; if several
                    // SRV records match, the last one wins.
                    if (!string.Equals(record.Name, service.Name, StringComparison.OrdinalIgnoreCase)) {
                        continue;
                    }
                    if (record.Type == DnsParser.TYPE_SRV) {
                        service.Hostname = record.Target;
                        service.Port = record.Port;
                    }
                    else if (record.Type == DnsParser.TYPE_TXT) {
                        foreach (string attribute in record.Strings) {
                            // Splits at the first '=': pdl=a=b gives key pdl and value a=b.
                            // Strings with an empty key or no '=' are dropped, and a repeated key
                            // keeps its last value.
                            int equals = attribute.IndexOf('=');
                            if (equals > 0) {
                                service.Attributes[attribute.Substring(0, equals)] = attribute.Substring(equals + 1);
                            }
                        }
                    }
                }
                // The address is taken from the first A record named like the SRV target.
                DnsRecord address = packet.Records.Find(r => r.Type == DnsParser.TYPE_A && string.Equals(r.Name, service.Hostname, StringComparison.OrdinalIgnoreCase));
                if (address != null) {
                    service.Address = address.Address;
                }
                services.Add(service);
            }
            return services;
        }
    }

    /// <summary>
    /// Reads a printer's DNS-SD service (the Bonjour printing TXT keys: usb_MFG, ty, product, pdl).
    /// </summary>
    internal class BonjourParser {
        private readonly DnsService mService;

        public BonjourParser(DnsService service) {
            mService = service;
        }

        /// <summary>
        /// Missing keys read as an empty string, so the checks below need no null tests.
        /// </summary>
        private string attribute(string key) {
            string value;
            return mService.Attributes.TryGetValue(key, out value) ? value : "";
        }

        /// <summary>
        /// Counts as HP when usb_MFG starts with HP or Hewlett, or ty starts with HP, ignoring
        /// case; pdl must also contain pcl, as in application/vnd.hp-PCL.
        /// </summary>
        public bool isHpPclPrinter() {
            bool hp = attribute("usb_MFG").StartsWith("HP", StringComparison.OrdinalIgnoreCase)
                || attribute("usb_MFG").StartsWith("Hewlett", StringComparison.OrdinalIgnoreCase)
                || attribute("ty").StartsWith("HP", StringComparison.OrdinalIgnoreCase);
            return hp && attribute("pdl").IndexOf("pcl", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public string getHostname() {
            return mService.Hostname;
        }

        public string getModel() {
            string product = attribute("product").Trim();
            // A parenthesised product is unwrapped: (HP LaserJet M607) gives HP LaserJet M607.
            if (product.StartsWith("(") && product.EndsWith(")")) {
                return product.Substring(1, product.Length - 2);
            }
            return product.Length > 0 ? product : attribute("ty");
        }

        public IPAddress getAddress() {
            return mService.Address;
        }

        public bool isPDFPrintingEnabled() {
            return attribute("pdl").IndexOf("application/pdf", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
