/*
 * Decodes a printer's SNMP get-response into its system name, device ID string and MAC address,
 * and builds the get-request that SnmpDiscovery broadcasts. The request asks for three values. The
 * constructor reads the response back with SnmpParser in that same order, so the two must change
 * together. An error status, an empty value or leftover bytes raise ProtocolViolationException,
 * which the caller treats as no printer.
 */
namespace com.hp.mobileprint.discoveryservice {
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using ePrint.PPL.OXPd.Installer;
    using PrinterDiscoveryDotNet;
    using WPF_installer.discovery;
    using com.hp.ecp.client.wprint;

    internal class DeviceStatus {

        public string macAddress = "";
        public string sysName;
        /// <summary>
        /// Raw device ID text for the hpPrinterCapabilities variable; SnmpDiscovery splits it into
        /// KEY:value fields.
        /// </summary>
        public string deviceId;

        internal const int SNMP_PORT = 161;

        public DeviceStatus(DatagramPacket pkt) {
            SnmpParser parser = new SnmpParser(pkt);
            int errorStatus = parser.ErrorStatus;
            // A non-zero error status means the printer rejected the request, so nothing after the
            // header is read.
            if (errorStatus != 0) {
                throw new ProtocolViolationException("SNMP error: " + errorStatus);
            }
            // Assume that these are in the expected order.
            OID sysNameOid = parser.getOID();
            this.sysName = parser.getString();
            if (this.sysName.Length == 0) {
                throw new ProtocolViolationException("sysName is empty");
            }
            // The OIDs are consumed only to advance the parser; their values are not checked.
            OID hpPrinterCapabilities = parser.getOID();
            this.deviceId = parser.getString();
            if (this.deviceId.Length == 0) {
                throw new ProtocolViolationException("deviceId is empty");
            }
            OID ifPhysAddress = parser.getOID();
            byte[] mac = parser.getOctetString();
            if (mac.Length == 0) {
                throw new ProtocolViolationException("Could not retrieve Printer's MAC address.");
            }
            // Colon-separated hex, e.g. bytes 00 1A 2B 3C 4D 5E become "00:1A:2B:3C:4D:5E".
            this.macAddress = System.BitConverter.ToString(mac).Replace('-', ':');
            // Rejects any bytes left after the third value.
            parser.finish();
        }

        public virtual DatagramSocket createSocket() {
            return NetworkWrapper.createMulticastSocket();
        }

        public virtual void releaseSocket(DatagramSocket socket) {
            if (socket != null) {
                socket.close();
            }
        }

        public static DatagramPacket createQueryPacket(IPAddress bcAddress) {
            // Goes to port 161 at the given address; SnmpDiscovery passes either a subnet
            // broadcast or 255.255.255.255.
            return new DatagramPacket(SNMP_PKT, SNMP_PKT.Length, bcAddress, SNMP_PORT);
        }

        public static byte[] SNMP_PKT {
            get {
                // The request is rebuilt on every read, so each caller gets a new array. Adding,
                // removing or resizing a variable binding also means updating the enclosing length
                // bytes, since the receiver checks each part against them.
                List < byte > message = new List < byte > ();
                message.Add(0x30); message.Add(0x49); // pkt size - 2
                List < byte > version = new List < byte > () { 0x02, 0x01, 0x00 };
                List < byte > community = new List < byte > () { 0x04, 0x06, 0x70, 0x75, 0x62, 0x6c, 0x69, 0x63 };
                List < byte > getRequest = new List < byte > () { 0xa0, 0x3c };
                List < byte > reqId = new List < byte > () { 0x02, 0x01, 0x01 };
                List < byte > errorStatus = new List < byte > () { 0x02, 0x01, 0x00 };
                List < byte > errorIndex = new List < byte > () { 0x02, 0x01, 0x00 };
                List < byte > varBindlist = new List < byte > () { 0x30, 0x31 };
                List < byte > varBind = new List < byte > () { 0x30, 0x0c, 0x06, 0x08, 0x2b, 0x06, 0x01, 0x02, 0x01, 0x01, 0x05, 0x00, 0x05, 0x00 }; // sysName
                List < byte > varBind2 = new List < byte > () { 0x30, 0x11, 0x06, 0x0d, 0x2b, 0x06, 0x01, 0x04, 0x01, 0x0b, 0x02, 0x03, 0x09, 0x01, 0x01, 0x07, 0x00, 0x05, 0x00 }; // hpPrinterCapabilities
                List < byte > varBind3 = new List < byte > () { 0x30, 0x0e, 0x06, 0x0a, 0x2b, 0x06, 0x01, 0x02, 0x01, 0x02, 0x02, 0x01, 0x06, 0x02, 0x05, 0x00 }; // ifPhysAddress
                // The parts are joined in encoding order; the three bindings must stay in the
                // order the constructor reads them back.
                return message.Concat(version)
                    .Concat(community)
                    .Concat(getRequest)
                    .Concat(reqId)
                    .Concat(errorStatus)
                    .Concat(errorIndex)
                    .Concat(varBindlist)
                    .Concat(varBind)
                    .Concat(varBind2)
                    .Concat(varBind3)
                    .ToArray();
            }
        }

        public virtual int Port {
            get {
                return MDnsDiscovery.MDNS_PORT;
            }
        }
    }
}
