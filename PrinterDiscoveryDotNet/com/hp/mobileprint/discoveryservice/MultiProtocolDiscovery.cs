using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using com.hp.ecp.client.wprint;
using PrinterDiscoveryDotNet;
using ePrint.PPL.OXPd.Installer;

namespace com.hp.mobileprint.discoveryservice {
    /**
    * <h1> Multi Protocol Discovery </h1>
    * This class represents an abstraction for discovery of printers that are both SNMP and mDNS-enabled.
    */
    public class MultiProtocolDiscovery : IDiscovery {
        /// <summary>
        /// Order matters. parseResponse hands each packet to the first entry whose Port matches, so
        /// the two SNMP entries, which share a port, always send their answers to the first one.
        /// The first SNMP entry queries each interface's broadcast address, the second the all-ones
        /// address.
        /// </summary>
        private List<IDiscovery> mDiscoveryMethods = new List<IDiscovery>();


        public MultiProtocolDiscovery() {
            mDiscoveryMethods.Add(new SnmpDiscovery(false));
            mDiscoveryMethods.Add(new SnmpDiscovery());
            mDiscoveryMethods.Add(new MDnsDiscovery());
        }


        public virtual DatagramSocket createSocket() {
            DatagramSocket socket = NetworkWrapper.createMulticastSocket();
            // The SNMP queries go to broadcast addresses, and a socket may send to those only with
            // broadcast enabled.
            socket.Broadcast = true;
            return socket;
        }


        public virtual void releaseSocket(DatagramSocket socket) {
            if (socket != null) {
                socket.close();
            }
        }


        /**
        * Creates packets to send on a multicast socket. A response is expected in the correct port.
        * <br>Each query is created by a different sub-discovery protocol.
        */
        public virtual DatagramPacket[] createQueryPackets() {
            // Queries from every protocol, in list order, go out on the one socket.
            List<DatagramPacket> packets = new List<DatagramPacket>();
            foreach (IDiscovery protocol in mDiscoveryMethods) {
                foreach (DatagramPacket packet in protocol.createQueryPackets()) {
                    packets.Add(packet);
                }
            }
            return packets.ToArray();
        }


        /**
        * Default port (meaningless here).
        */
        public virtual int Port {
            get {
                // -1 is no real port, so this never matches a packet's source port.
                return -1;
            }
        }


        /**
        * Parses a response. Packets that have a src port in one of the defined set go to the corresponding
        * 	discovery protocol for proper processing.<br/>
        * Sub-discovery protocols expect packets received from specific ports.
        */
        public AgentPrinter[] parseResponse(DatagramPacket packet) {
            int port = packet.Port;

            foreach (IDiscovery protocol in mDiscoveryMethods) {
                if (port == protocol.Port) {
                    return protocol.parseResponse(packet);
                }
            }
            // Returns null rather than an empty array when no protocol claims the port, so callers
            // must check for null.
            return null;
        }
    }
}
