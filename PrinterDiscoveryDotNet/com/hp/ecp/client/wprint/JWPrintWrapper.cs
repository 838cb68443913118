/*
 * Runs one discovery round through MultiProtocolDiscovery and returns the printers that answered,
 * keyed by IP address. Reading PrinterList opens a socket and sends the query packets that have a
 * destination. It then listens until a receive fails, handing each reply back to the same
 * discovery object for parsing and merging the results into the printers dictionary. The socket is
 * released afterwards whether or not an exception occurred.
 */
namespace com.hp.ecp.client.wprint {
    using System;
    using System.Collections.Generic;
    using System.Net;
    using ePrint.PPL.OXPd.Installer;
    using PrinterDiscoveryDotNet;
    using com.hp.mobileprint.discoveryservice;

    public class JWPrintWrapper {

        private const int DEFAULT_TIMEOUT = 7500; // in milliseconds
        private const int BUFFER_LENGTH = 4096;

        private MultiProtocolDiscovery multiProtocolDiscovery;

        /// <summary>
        /// Results of the current round, keyed by IP address; recreated at the start of each
        /// PrinterList read, and addPrinter relies on that having happened.
        /// </summary>
        private Dictionary<string, AgentPrinter> printers;

        public JWPrintWrapper() {
            multiProtocolDiscovery = new MultiProtocolDiscovery();
        }

        private bool processIncomingPacket(DatagramPacket packet, IDiscovery protocol) {
            bool printersFound = false;
            // Each packet is handed to the protocol for parsing; a null or empty result adds
            // nothing.
            AgentPrinter[] discoveredPrinters = protocol.parseResponse(packet);
            if (discoveredPrinters != null && discoveredPrinters.Length > 0) {
                for (int i = 0; i < discoveredPrinters.Length; i++) {
                    AgentPrinter discoveredPrinter = discoveredPrinters[i];
                    printersFound = true;
                    addPrinter(discoveredPrinter);
                }
            }
            return printersFound;
        }

        /// <summary>
        /// Copies only Model, IPAddress and Hostname, substituting "Unknown Model" for a null
        /// model. The first printer seen at an address wins, and later replies from the same
        /// address are dropped.
        /// </summary>
        private void addPrinter(AgentPrinter discoveredPrinter) {
            AgentPrinter printer = new AgentPrinter();
            printer.Model = (discoveredPrinter.Model != null) ? discoveredPrinter.Model : "Unknown Model";
            printer.IPAddress = discoveredPrinter.IPAddress;
            printer.Hostname = discoveredPrinter.Hostname;
            if (!printers.ContainsKey(printer.IPAddress)) {
                printers.Add(printer.IPAddress, printer);
            }
        }

        private void receiveResponsePackets(DatagramSocket socket, IDiscovery protocol) {
            // One buffer is reused for every reply in the round.
            DatagramPacket packet = new DatagramPacket(new byte[BUFFER_LENGTH], BUFFER_LENGTH);
            bool timeout = false;
            // Any exception ends the loop, not only the receive timeout, so a parser that throws
            // stops the round early; replies already merged are kept.
            while (!timeout) {
                try {
                    socket.receive(packet);
                    processIncomingPacket(packet, protocol);
                    // Restores the full buffer size in case the last receive shortened Length, so
                    // the next reply is not cut to that size.
                    packet.Length = BUFFER_LENGTH;
                }
                catch (Exception) {
                    //Timeout reached.
                    timeout = true;
                }
            }
        }

        private void sendQueryPacket(DatagramSocket socket) {
            // Send out query packet.
            DatagramPacket[] qPackets = multiProtocolDiscovery.createQueryPackets();
            foreach (DatagramPacket packet in qPackets) {
                if (packet.Address != null) {
                    // The timeout is set before sending because the receive loop depends on it to
                    // finish after a quiet period.
                    socket.SoTimeout = DEFAULT_TIMEOUT;
                    socket.send(packet);
                }
            }
        }

        private void sendQueryPacket(DatagramSocket socket, IDiscovery protocol) {
            // Send out query packet.
            DatagramPacket[] qPackets = protocol.createQueryPackets();
            foreach (DatagramPacket packet in qPackets) {
                if (packet.Address != null) {
                    socket.SoTimeout = DEFAULT_TIMEOUT;
                    socket.send(packet);
                }
            }
        }

        public virtual Dictionary<string, AgentPrinter> PrinterList {
            get {
                // A fresh dictionary per read, so each read reports only this round's replies.
                printers = new Dictionary<string, AgentPrinter>();
                DatagramSocket socket = null;
                // Any failure while creating the socket, sending or receiving is swallowed, and
                // whatever was collected so far is returned.
                try {
                    socket = multiProtocolDiscovery.createSocket();
                    sendQueryPacket(socket);
                    receiveResponsePackets(socket, multiProtocolDiscovery);
                }
                catch (Exception) {
                }
                finally {
                    // Runs even when createSocket threw, in which case socket is still null.
                    multiProtocolDiscovery.releaseSocket(socket);
                }
                return printers;
            }
        }
    }
}
