/*
 * Discovers printers with SNMP. createQueryPackets makes one DeviceStatus get-request per usable
 * network interface, and parseResponse turns each reply into at most one AgentPrinter, taking the
 * model and the PDF flag from the device ID string. By default every request goes to the limited
 * broadcast address 255.255.255.255. Passing false to the constructor sends each request to its
 * interface's subnet broadcast address instead.
 */
namespace com.hp.mobileprint.discoveryservice {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using ePrint.PPL.OXPd.Installer;
    using PrinterDiscoveryDotNet;
    using WPF_installer.discovery;
    using com.hp.ecp.client.wprint;

    internal class SnmpDiscovery : IDiscovery {

        /// <summary>
        /// True unless the one-argument constructor sets it; the parameterless constructor keeps
        /// true.
        /// </summary>
        private bool forceTrueBroadcast = true;

        public SnmpDiscovery(bool ForceTrueBroadcast) {
            forceTrueBroadcast = ForceTrueBroadcast;
        }

        public SnmpDiscovery() { }

        public virtual DatagramSocket createSocket() {
            return NetworkWrapper.createMulticastSocket();
        }

        public virtual void releaseSocket(DatagramSocket socket) {
            if (socket != null) {
                socket.close();
            }
        }

        public virtual DatagramPacket[] createQueryPackets() {
            List<DatagramPacket> datagramPackets = new List<DatagramPacket>();
            foreach (System.Net.NetworkInformation.NetworkInterface networkInterface in NetworkWrapper.NetworkInterfaces) {
                // With the default setting, N interfaces give N identical packets to
                // 255.255.255.255.
                System.Net.IPAddress address = System.Net.IPAddress.Parse("255.255.255.255");
                if (!forceTrueBroadcast) {
                    // Non-null here, because NetworkInterfaces keeps only interfaces with a
                    // broadcast address.
                    address = NetworkWrapper.getBroadcastIPAddress(networkInterface);
                }
                System.Console.WriteLine("Broadcast address is: " + address);
                datagramPackets.Add(DeviceStatus.createQueryPacket(address));
            }
            return datagramPackets.ToArray();
        }

        public virtual int Port {
            get {
                return DeviceStatus.SNMP_PORT;
            }
        }

        public AgentPrinter[] parseResponse(DatagramPacket packet) {
            try {
                System.Console.WriteLine("Parsing SNMP response for {0} bytes (true broadcast:{1})", packet.Length, forceTrueBroadcast);
                // Throws on SNMP errors, empty values or extra bytes; the catch below turns that
                // into an empty result.
                DeviceStatus device = new DeviceStatus(packet);
                string model = new DeviceIdParser().parseModel(device.deviceId);
                System.Net.IPAddress address = packet.Address;
                if (model != null && address != null && device.sysName != null) {
                    Dictionary<string, string> deviceInfo = parseDeviceInfo(device.deviceId);
                    AgentPrinter agentPrinter = new AgentPrinter();
                    agentPrinter.Model = model;
                    agentPrinter.IPAddress = address.ToString().Replace("/", "");
                    agentPrinter.Hostname = device.sysName;

                    // PDF printing is assumed when the CMD field mentions PDF in any letter case,
                    // e.g. "CMD:PCL,PDF".
                    agentPrinter.DirectPrint = deviceInfo.ContainsKey("CMD") && deviceInfo["CMD"] != null && deviceInfo["CMD"].ToUpper().Contains("PDF");

                    System.Console.WriteLine("Printer found: " + agentPrinter.Model + " - " + agentPrinter.Hostname + " - " + agentPrinter.IPAddress);
                    return new AgentPrinter[] { agentPrinter };
                }
            }
            catch (Exception) {
            }
            // Reached on any exception, or when model, address or name is missing.
            return new AgentPrinter[0];
        }

        private static Dictionary<string, string> parseDeviceInfo(string deviceInfo) {
            // Splits "KEY:value" fields on ';' then ':'. "CMD:PCL,PDF;MDL:X;" gives CMD=PCL,PDF
            // and MDL=X, while the empty trailing field and any field with no colon or more than
            // one colon are skipped. Keys keep their case and spaces.
            string[] fields = deviceInfo.Split(';');
            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (string field in fields) {
                string[] items = field.Split(':');
                if (items.Length == 2) {
                    // A repeated key makes Add throw, which parseResponse catches, so that reply
                    // yields no printer.
                    dict.Add(items[0], items[1]);
                }
            }
            return dict;
        }
    }
}
