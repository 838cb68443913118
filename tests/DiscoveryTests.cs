using System.Net;
using com.hp.mobileprint.discoveryservice;
using ePrint.PPL.OXPd.Installer;
using PrinterDiscoveryDotNet;
using StandIn;
using Xunit;

namespace Backend.Tests
{
    // No packet is sent: the stand-in's encoders answer the discovery's own queries, and
    // MultiProtocolDiscovery.parseResponse reads the answers as JWPrintWrapper hands them on.
    public class DiscoveryTests
    {
        private static readonly byte[] Mac = { 0x00, 0x1b, 0x78, 0x10, 0x20, 0x30 };

        private static AgentPrinter[] Parse(byte[] response, int port)
        {
            return new MultiProtocolDiscovery().parseResponse(new DatagramPacket(response, response.Length, IPAddress.Loopback, port));
        }

        [Fact]
        public void SnmpResponseGivesOnePrinter()
        {
            AgentPrinter printer = Assert.Single(Parse(Discovery.SnmpResponse(DeviceStatus.SNMP_PKT, "stand-in-printer", Discovery.DeviceId("HP LaserJet M607"), Mac), DeviceStatus.SNMP_PORT));

            Assert.Equal("HP LaserJet M607", printer.Model);
            Assert.Equal("stand-in-printer", printer.Hostname);
            Assert.Equal("127.0.0.1", printer.IPAddress);
            Assert.True(printer.DirectPrint);
        }

        [Fact]
        public void SnmpRulesDirectPrintModelAndPort()
        {
            Assert.False(Assert.Single(Parse(Discovery.SnmpResponse(DeviceStatus.SNMP_PKT, "p", "MFG:HP;MDL:HP Color 5;CMD:PCL,PJL;", Mac), DeviceStatus.SNMP_PORT)).DirectPrint);
            Assert.Empty(Parse(Discovery.SnmpResponse(DeviceStatus.SNMP_PKT, "p", "MFG:HP;CMD:PCL,PDF;", Mac), DeviceStatus.SNMP_PORT));
            Assert.Empty(Parse(Discovery.SnmpResponse(DeviceStatus.SNMP_PKT, "p", Discovery.DeviceId("HP"), new byte[0]), DeviceStatus.SNMP_PORT));
            Assert.Null(Parse(Discovery.SnmpResponse(DeviceStatus.SNMP_PKT, "p", Discovery.DeviceId("HP"), Mac), 162));
        }

        [Fact]
        public void SnmpErrorStatusGivesNoPrinter()
        {
            Assert.Empty(Parse(Discovery.SnmpResponse(DeviceStatus.SNMP_PKT, "stand-in-printer", Discovery.DeviceId("HP LaserJet M607"), Mac, 5), DeviceStatus.SNMP_PORT));
        }

        [Fact]
        public void SnmpHeaderIsRead()
        {
            byte[] response = Discovery.SnmpResponse(DeviceStatus.SNMP_PKT, "stand-in-printer", Discovery.DeviceId("HP LaserJet M607"), Mac, 5);
            SnmpParser parser = new SnmpParser(new DatagramPacket(response, response.Length));

            Assert.Equal("public", parser.Community);
            Assert.Equal(1, parser.RequestId);
            Assert.Equal(1, parser.ErrorIndex);
        }

        [Fact]
        public void MDnsResponseGivesTheModel()
        {
            byte[] query = new MDnsDiscovery().createQueryPackets()[0].Data;
            AgentPrinter printer = Assert.Single(Parse(Discovery.MDnsResponse(query, "stand-in-printer", "HP OfficeJet Pro 9020", IPAddress.Loopback), MDnsDiscovery.MDNS_PORT));

            Assert.Equal("HP OfficeJet Pro 9020", printer.Model);
            Assert.Equal("127.0.0.1", printer.IPAddress);
            // The echo of the own query is no printer.
            Assert.Empty(Parse(query, MDnsDiscovery.MDNS_PORT));
        }
    }
}
