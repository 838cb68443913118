/*
 * Helpers for the sending side of discovery: a socket factory, the list of interfaces discovery
 * can broadcast on, and the subnet broadcast address of an interface, computed from an IPv4
 * address and its mask by the broadcastAddress extension method.
 */
namespace com.hp.ecp.client.wprint {
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using PrinterDiscoveryDotNet;

    public static class NetworkWrapper {

        /// <summary>
        /// Highest TTL a packet can carry, applied to every socket made here.
        /// </summary>
        private const short MULTICAST_TTL = 255;

        public static DatagramSocket createMulticastSocket() {
            DatagramSocket multicastSocket = new DatagramSocket();
            multicastSocket.TimeToLive = MULTICAST_TTL;
            return multicastSocket;
        }

        /// <summary>
        /// Gets all operational, non-loopback interfaces that have a broadcast address.
        /// </summary>
        public static List<NetworkInterface> NetworkInterfaces {
            get {
                List<NetworkInterface> networkInterfaces = new List<NetworkInterface>();
                NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface networkInterface in interfaces) {
                    bool isLoopback = networkInterface.NetworkInterfaceType == NetworkInterfaceType.Loopback;
                    bool isOperational = networkInterface.OperationalStatus == OperationalStatus.Up;
                    // A non-null broadcast address also implies that the interface supports
                    // multicast and has an IPv4 address, so this one check covers both.
                    if (!isLoopback && isOperational && getBroadcastIPAddress(networkInterface) != null) {
                        networkInterfaces.Add(networkInterface);
                    }
                }
                return networkInterfaces;
            }
        }

        /// <summary>
        /// Gets broadcast IP for given network interface.
        /// </summary>
        public static IPAddress getBroadcastIPAddress(NetworkInterface networkInterface) {
            IPAddress address = null;
            if (networkInterface.SupportsMulticast) {
                UnicastIPAddressInformationCollection unicastAddresses = networkInterface.GetIPProperties().UnicastAddresses;
                // When an interface has several IPv4 addresses the loop keeps overwriting, so the
                // last one listed wins; IPv6 addresses are skipped and leave the result null if
                // nothing else matches.
                foreach (UnicastIPAddressInformation unicastAddress in unicastAddresses) {
                    if (unicastAddress.Address.AddressFamily == AddressFamily.InterNetwork) {
                        address = unicastAddress.Address.broadcastAddress(unicastAddress.IPv4Mask);
                    }
                }
            }
            return address;
        }

        public static IPAddress broadcastAddress(this IPAddress address, IPAddress subnetMask) {
            byte[] ipAdressBytes = address.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            // IPv4 and IPv6 values can't be mixed, since the bytes are combined position by
            // position.
            if (ipAdressBytes.Length != subnetMaskBytes.Length)
                throw new System.ArgumentException("Lengths of IP address and subnet mask do not match.");

            byte[] broadcastAddress = new byte[ipAdressBytes.Length];
            for (int i = 0; i < broadcastAddress.Length; i++) {
                broadcastAddress[i] = (byte)(ipAdressBytes[i] | ( ( subnetMaskBytes[i] ^ 255 ) & 255 ));
            }
            return new IPAddress(broadcastAddress);
        }
    }
}
