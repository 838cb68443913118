/*
 * Discovers printers over multicast DNS. createQueryPackets builds one query for three printer
 * service types and sends it to the mDNS group on port 5353. parseResponse turns each reply into
 * at most one AgentPrinter. Replies are not parsed as DNS records: the payload is read as ASCII
 * text and searched for a product=(...) entry, and only replies carrying one count as printers.
 * The host name comes from a reverse DNS lookup of the sender, falling back to its address.
 */
namespace com.hp.mobileprint.discoveryservice {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Text;
    using ePrint.PPL.OXPd.Installer;
    using PrinterDiscoveryDotNet;
    using System.Text.RegularExpressions;
    using WPF_installer.discovery;
    using com.hp.ecp.client.wprint;

    internal class MDnsDiscovery : IDiscovery {

        internal const string MDNS_GROUP_ADDRESS = "224.0.0.251";

        internal const int MDNS_PORT = 5353;

        /// <summary>
        /// Shared by all instances to pick the varying byte of each query's transaction ID.
        /// </summary>
        private static Random random = new Random();

        public MDnsDiscovery() { }

        public virtual DatagramSocket createSocket() {
            return NetworkWrapper.createMulticastSocket();
        }

        public virtual void releaseSocket(DatagramSocket socket) {
            if (socket != null) {
                socket.close();
            }
        }

        public virtual DatagramPacket[] createQueryPackets() {
            System.Net.IPAddress mdnsAddress = System.Net.IPAddress.Parse(MDNS_GROUP_ADDRESS);

            List<byte> mdnsPacket = new List<byte>();
            // Only the second byte of the ID varies, so IDs range from 0 to 255.
            mdnsPacket.Add(0x00); mdnsPacket.Add(RandomByte());        //Transaction ID
            // The question count of 3 must match the three name, type and class groups appended
            // below.
            List<byte> rest = new List<byte>() {
            0x00, 0x00,                         //Flags: Must be Zero
			0x00, 0x03,                            //Questions
			0x00, 0x00,                         //Answer RRs
			0x00, 0x00,                         //Authority RRs
			0x00, 0x00                            //Aditional
			};
            //"\x4" "_ipp"
            List<byte> mdnsName = new List<byte>() { 0x04, 0x5f, 0x69, 0x70, 0x70 };
            //"\x4" "_tcp"
            List<byte> mdnsProtocol = new List<byte>() { 0x04, 0x5f, 0x74, 0x63, 0x70 };
            //"\x5" "local"
            List<byte> mdnsLocal = new List<byte>() { 0x05, 0x6c, 0x6f, 0x63, 0x61, 0x6c, 0x00 };
            //"\xf" "_pdl-datastream" "\x4" "_tcp" "\x5" "local"
            List<byte> mdnsPdl = new List<byte>() { 0x0f, 0x5f, 0x70, 0x64, 0x6c, 0x2d, 0x64, 0x61, 0x74, 0x61, 0x73, 0x74, 0x72, 0x65, 0x61, 0x6d, 0x04, 0x5f, 0x74, 0x63, 0x70, 0x05, 0x6c, 0x6f, 0x63, 0x61, 0x6c, 0x00 };
            //"\x8" "_printer" "\x4" "_tcp" "\x5" "local"
            List<byte> mdnsDescription = new List<byte>() { 0x08, 0x5f, 0x70, 0x72, 0x69, 0x6e, 0x74, 0x65, 0x72, 0x04, 0x5f, 0x74, 0x63, 0x70, 0x05, 0x6c, 0x6f, 0x63, 0x61, 0x6c, 0x00 };

            List<byte> TypePtr = new List<byte>() { 0x00, 0x0c };//DNS Type  12 PTR, Domain name pointer
            List<byte> Class = new List<byte>() { 0x00, 0x01 };
            // Question order is the first name (built from mdnsName, mdnsProtocol and mdnsLocal,
            // in that order), then mdnsPdl, then mdnsDescription, each followed by the same type
            // and class.
            List<byte> packet = mdnsPacket.Concat(rest).Concat(mdnsName).Concat(mdnsProtocol).Concat(mdnsLocal).Concat(TypePtr).Concat(Class).Concat(mdnsPdl).Concat(TypePtr).Concat(Class).Concat(mdnsDescription).Concat(TypePtr).Concat(Class).ToList();
            // One packet only, addressed to the mDNS group rather than to each interface.
            return new DatagramPacket[] { new DatagramPacket(packet.ToArray(), packet.Count, mdnsAddress, MDNS_PORT) };
        }

        public virtual int Port {
            get {
                return MDNS_PORT;
            }
        }

        public AgentPrinter[] parseResponse(DatagramPacket packet) {
            System.Console.WriteLine("Parsing MDNS response for {0} bytes", packet.Length);
            List<AgentPrinter> agentPrinters = new List<AgentPrinter>();
            // Each packet yields zero or one printer; parse errors are logged inside
            // parseStringFromPacket and give an empty array instead of an exception.
            agentPrinters.AddRange(parseStringFromPacket(packet));

            return agentPrinters.ToArray();
        }
        private IEnumerable<AgentPrinter> parseStringFromPacket(DatagramPacket packet) {
            List < AgentPrinter > printers = new List<AgentPrinter>();
            try {
                // The entire Data array is decoded; non-ASCII bytes become '?' and don't affect
                // the search.
                var text = Encoding.ASCII.GetString(packet.Data);
                AgentPrinter agentPrinter = new AgentPrinter();
                try {
                    // GetHostEntry with an address string does a reverse lookup, which can be slow
                    // and throws SocketException when no name is found.
                    agentPrinter.Hostname = Dns.GetHostEntry(packet.Address.ToString()).HostName;
                }
                catch (System.Net.Sockets.SocketException) {
                    // No reverse DNS record: the printer goes by its address.
                    agentPrinter.Hostname = packet.Address.ToString();
                }
                // Any "/" is stripped from the address text before it is stored.
                agentPrinter.IPAddress = packet.Address.ToString().Replace("/", "");
                // For a reply containing "product=(Sample Printer)" the model is "Sample Printer";
                // without that entry the model is null.
                agentPrinter.Model = GetModelName(text);
                // Only a printer's answer carries its product name.
                if (agentPrinter.Model != null) {
                    Console.WriteLine("Printer found: " + agentPrinter.Model + " - " + agentPrinter.Hostname + " - " + agentPrinter.IPAddress);

                    printers.Add(agentPrinter);
                }
            }
            catch (Exception e)
            {
                // Other failures, such as a null sender address, are logged and drop the reply.
                Console.WriteLine("Exception while parsing packet..."+ e.Message);
            }
            return printers;
        }
        private List<AgentPrinter> parseBytesFromPacket(DatagramPacket packet) {

            List<AgentPrinter> printers = new List<AgentPrinter>();
            DnsPacket dnsPacket;
            try {
                dnsPacket = new DnsParser().parse(packet);
                List<DnsService> services = new DnsSdParser().parse(dnsPacket);
                foreach (DnsService service in services) {
                    BonjourParser bonjourPacket = new BonjourParser(service);
                    if (bonjourPacket.isHpPclPrinter()) {
                        AgentPrinter agentPrinter = new AgentPrinter();
                        string hostName = bonjourPacket.getHostname();
                        string productName = bonjourPacket.getModel();
                        System.Net.IPAddress ipAddress = bonjourPacket.getAddress();
                        bool pdfEnabled = bonjourPacket.isPDFPrintingEnabled();
                        if (hostName != null && ipAddress != null) {
                            agentPrinter.Hostname = hostName;
                            agentPrinter.IPAddress = ipAddress.ToString().Replace("/", "");
                            agentPrinter.Model = productName;
                            agentPrinter.DirectPrint = pdfEnabled;

                            System.Console.WriteLine("Printer found: " + agentPrinter.Model + " - " + agentPrinter.Hostname + " - " + agentPrinter.IPAddress);
                            printers.Add(agentPrinter);
                        }
                    }
                }
            }
            catch (Exception e) {
                System.Console.WriteLine("DnsException while parsing printers. " + e.Message);
            }
            return printers;
        }

        private static string GetModelName(string receivedText)
        {
            // Only the first match is used, so a reply with several product entries reports the
            // first.
            var strList = GetSubstrings(receivedText, "product=(", ")").ToList();
            if (strList.Count > 0)
                return strList[0];
            return null;
        }

        public static Byte RandomByte()
        {
            Byte[] b = new Byte[1];
            random.NextBytes(b);
            return b[0];
        }

        /// <summary>
        /// Retrieve the strings found between standards delimiters in provided string
        /// </summary>
        public static IEnumerable<String> GetSubstrings(string input, string start, string end)
        {
            try
            {
                // The iterator is lazy, so matching runs only when the result is enumerated, as
                // GetModelName does with ToList.
                return GetSubstringsIterator(input, start, end);
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }
        private static IEnumerable<String> GetSubstringsIterator(string input, string start, string end)
        {
            // The capture is lazy, so a match ends at the first closing delimiter: "product=(A
            // (B))" yields "A (B". The dot doesn't cross line breaks, so a match can't span lines.
            Regex pattern = new Regex(Regex.Escape(start) + "(.*?)" + Regex.Escape(end));
            foreach (Match m in pattern.Matches(input))
            {
                yield return m.Groups[1].Value;
            }
        }
    }
}
