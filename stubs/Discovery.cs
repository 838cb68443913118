// Stand-in for an HP printer (a device, not rebuilt): answers discovery, only when asked (--discovery).
// SNMP GetRequests on udp 161 get a GetResponse with the printer's name (sysName), IEEE 1284 device id
// and MAC; mDNS PTR queries for printer services on udp 5353 get a DNS-SD answer whose TXT record
// carries product=(<model>). The encoders are public so that tests can feed the parsers without a network.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StandIn
{
    public class Discovery : IDisposable
    {
        private const string SysName = "2b06010201010500";              // 1.3.6.1.2.1.1.5.0
        private const string HpDeviceId = "2b060104010b02030901010700";  // 1.3.6.1.4.1.11.2.3.9.1.1.7.0
        private const string IfPhysAddress = "2b0601020102020106";       // 1.3.6.1.2.1.2.2.1.6.<ifIndex>
        private static readonly Dictionary<string, int> PrinterServices = new Dictionary<string, int> {
            { "_ipp._tcp.local", 631 }, { "_pdl-datastream._tcp.local", 9100 }, { "_printer._tcp.local", 515 } };

        private readonly UdpClient snmp;
        private readonly UdpClient mdns;

        public Discovery(string name, string model)
        {
            byte[] mac = NetworkInterface.GetAllNetworkInterfaces()
                .Where(i => i.NetworkInterfaceType != NetworkInterfaceType.Loopback && i.OperationalStatus == OperationalStatus.Up)
                .Select(i => i.GetPhysicalAddress().GetAddressBytes()).FirstOrDefault(a => a.Length > 0) ?? new byte[0];
            snmp = new UdpClient(new IPEndPoint(IPAddress.Any, 161));
            mdns = new UdpClient();
            mdns.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            mdns.Client.Bind(new IPEndPoint(IPAddress.Any, 5353));
            mdns.JoinMulticastGroup(IPAddress.Parse("224.0.0.251"));
            Answer(snmp, (query, from) => SnmpResponse(query, name, DeviceId(model), mac));
            Answer(mdns, (query, from) => MDnsResponse(query, name, model, LocalAddressTowards(from)));
        }

        public static string DeviceId(string model)
        {
            return "MFG:HP;MDL:" + model + ";CMD:PCL,PDF;";
        }

        public void Dispose()
        {
            snmp.Close();
            mdns.Close();
        }

        private static void Answer(UdpClient socket, Func<byte[], IPEndPoint, byte[]> respond)
        {
            new Thread(() =>
            {
                while (true)
                {
                    IPEndPoint from = null;
                    try
                    {
                        byte[] query = socket.Receive(ref from);
                        byte[] response = respond(query, from);
                        if (response != null)
                        {
                            socket.Send(response, response.Length, from);
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                        return;
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine("stand-in printer: discovery: " + e.Message);
                    }
                }
            }) { IsBackground = true }.Start();
        }

        private static IPAddress LocalAddressTowards(IPEndPoint remote)
        {
            using (Socket probe = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                probe.Connect(remote);
                return ((IPEndPoint)probe.LocalEndPoint).Address;
            }
        }

        // SNMP: the GetResponse to a GetRequest, with the same request id and variables; an unknown
        // variable is answered with error status noSuchName (2) and its index, a device's own error
        // (errorStatus, e.g. genErr 5) with index 1.
        public static byte[] SnmpResponse(byte[] query, string name, string deviceId, byte[] mac, int errorStatus = 0)
        {
            int offset = 0;
            byte[] message = Read(query, ref offset, 0x30);
            offset = 0;
            byte[] version = Read(message, ref offset, 0x02);
            // The community is echoed back without being checked, so any community string gets an
            // answer; a real agent drops requests whose community it does not accept.
            byte[] community = Read(message, ref offset, 0x04);
            // Only GetRequest PDUs (tag 0xa0) are parsed. A GetNextRequest or GetBulkRequest
            // throws FormatException here, which Answer logs and leaves unanswered. A real SNMP
            // agent answers those as well, so a walk fails against this stub.
            byte[] pdu = Read(message, ref offset, 0xa0);
            offset = 0;
            byte[] requestId = Read(pdu, ref offset, 0x02);
            Read(pdu, ref offset, 0x02);
            Read(pdu, ref offset, 0x02);
            byte[] bindings = Read(pdu, ref offset, 0x30);
            int errorIndex = errorStatus == 0 ? 0 : 1;
            List<byte[]> answers = new List<byte[]>();
            for (offset = 0; offset < bindings.Length; )
            {
                int inner = 0;
                byte[] binding = Read(bindings, ref offset, 0x30);
                byte[] oid = Read(binding, ref inner, 0x06);
                string hex = BitConverter.ToString(oid).Replace("-", "").ToLowerInvariant();
                byte[] value =
                    hex == SysName ? Tlv(0x04, Encoding.UTF8.GetBytes(name)) :
                    hex == HpDeviceId ? Tlv(0x04, Encoding.UTF8.GetBytes(deviceId)) :
                    hex.StartsWith(IfPhysAddress) ? Tlv(0x04, mac) : null;
                if (value == null && errorStatus == 0)
                {
                    errorStatus = 2;
                    errorIndex = answers.Count + 1;
                }
                answers.Add(Tlv(0x30, Tlv(0x06, oid), value ?? Tlv(0x05)));
            }
            return Tlv(0x30, Tlv(0x02, version), Tlv(0x04, community),
                Tlv(0xa2, Tlv(0x02, requestId), Tlv(0x02, (byte)errorStatus), Tlv(0x02, (byte)errorIndex), Tlv(0x30, answers.ToArray())));
        }

        private static byte[] Read(byte[] data, ref int offset, byte tag)
        {
            if (data[offset++] != tag)
            {
                throw new FormatException("expected tag " + tag);
            }
            int length = data[offset++];
            if (length > 0x80)
            {
                int count = length & 0x7f;
                for (length = 0; count-- > 0; )
                {
                    length = length << 8 | data[offset++];
                }
            }
            byte[] content = new byte[length];
            Array.Copy(data, offset, content, 0, length);
            offset += length;
            return content;
        }

        private static byte[] Tlv(byte tag, params byte[][] parts)
        {
            byte[] content = parts.SelectMany(p => p).ToArray();
            byte[] length = content.Length < 0x80 ? new[] { (byte)content.Length }
                : new byte[] { 0x82, (byte)(content.Length >> 8), (byte)content.Length };
            return new[] { tag }.Concat(length).Concat(content).ToArray();
        }

        private static byte[] Tlv(byte tag, byte value)
        {
            return Tlv(tag, new[] { value });
        }

        // mDNS: for each PTR question for a printer service, the instance <name>.<service> (PTR) with
        // its SRV, TXT and A records; null when the query asks for none of them.
        public static byte[] MDnsResponse(byte[] query, string name, string model, IPAddress address)
        {
            int questions = query[4] << 8 | query[5];
            List<byte[]> answers = new List<byte[]>(), additional = new List<byte[]>();
            string host = name + ".local";
            for (int offset = 12, i = 0; i < questions; i++)
            {
                List<string> labels = new List<string>();
                for (int length; (length = query[offset++]) != 0; offset += length)
                {
                    labels.Add(Encoding.UTF8.GetString(query, offset, length));
                }
                int type = query[offset] << 8 | query[offset + 1];
                offset += 4;
                string service = string.Join(".", labels);
                if (type != 12 || !PrinterServices.ContainsKey(service))
                {
                    continue;
                }
                string instance = name + "." + service;
                answers.Add(Record(service, 12, Name(instance)));
                additional.Add(Record(instance, 33, new byte[] { 0, 0, 0, 0, (byte)(PrinterServices[service] >> 8), (byte)PrinterServices[service] }.Concat(Name(host)).ToArray()));
                additional.Add(Record(instance, 16, new[] { "txtvers=1", "ty=" + model, "product=(" + model + ")", "usb_MFG=HP", "usb_MDL=" + model, "pdl=application/vnd.hp-PCL,application/pdf" }
                    .SelectMany(s => new[] { (byte)Encoding.UTF8.GetByteCount(s) }.Concat(Encoding.UTF8.GetBytes(s))).ToArray()));
            }
            if (answers.Count == 0)
            {
                return null;
            }
            additional.Add(Record(host, 1, address.GetAddressBytes()));
            byte[] header = { query[0], query[1], 0x84, 0x00, 0, 0, 0, (byte)answers.Count, 0, 0, 0, (byte)additional.Count };
            return header.Concat(answers.SelectMany(a => a)).Concat(additional.SelectMany(a => a)).ToArray();
        }

        private static byte[] Name(string name)
        {
            return name.Split('.').SelectMany(l => new[] { (byte)Encoding.UTF8.GetByteCount(l) }.Concat(Encoding.UTF8.GetBytes(l))).Concat(new byte[] { 0 }).ToArray();
        }

        private static byte[] Record(string name, int type, byte[] data)
        {
            return Name(name).Concat(new byte[] { 0, (byte)type, 0, 1, 0, 0, 0x11, 0x94, (byte)(data.Length >> 8), (byte)data.Length }).Concat(data).ToArray();
        }
    }
}
