/*
 * Checks that service tickets can be stored on and read back from the shared printer by selector
 * set, and that a wrong certificate name or password is refused. Each test builds its endpoint
 * from the fixture's base address and ticket path. Tickets are addressed by a selector set whose
 * Application value varies per test, while the endpoint-reference selector stays fixed. The
 * "printer" collection gives all tests one printer instance and keeps them from running in
 * parallel with each other.
 */
using System;
using FutureSmartDeviceServiceTicketGetter;
using IXVEVO.Mfp.App.Web.Services.Framework.Management;
using Xunit;

namespace Backend.Tests
{
    [Collection("printer")]
    public class ServiceTicketTests
    {
        private const string ResourceUri = "http://www.hp.com/schemas/imaging/con/ledm/servicetickets/2012/01/10";
        private readonly string endpoint;

        public ServiceTicketTests(StandInFixture fixture)
        {
            endpoint = fixture.Printer.BaseAddress + StandIn.StandInPrinter.TicketPath;
        }

        /// <summary>
        /// Builds a new set on each call, so a put and a later get with the same application name
        /// carry equal selectors and reach the same stored ticket.
        /// </summary>
        private static SelectorSet Selectors(string application)
        {
            SelectorSet selectorSet = ServiceTicketGetterPutter.CreateSelectorSet();
            ServiceTicketGetterPutter.AddSimpleSelector(ref selectorSet, "Application", application);
            ServiceTicketGetterPutter.AddEndpointReferenceSelector(ref selectorSet, "urn:solution", "SolutionId", "ePrintPPL");
            return selectorSet;
        }

        [Fact]
        public void TicketPutWithSelectorsComesBackWithTheSameSelectorsOnly()
        {
            string ticket = "<Ticket xmlns=\"urn:ticket\"><Owner>ppl</Owner></Ticket>";
            ServiceTicketGetterPutter.PutServiceTicket(endpoint, ResourceUri, "admin", StandInFixture.Password, ticket, "en-US", Selectors("ePrint"), 30);

            Assert.Equal(ticket, ServiceTicketGetterPutter.GetServiceTicket(endpoint, ResourceUri, "admin", StandInFixture.Password, "en-US", Selectors("ePrint"), 30));
            // A get under a different Application value must fault instead of returning the stored
            // ticket, showing that selectors are matched rather than ignored.
            Assert.ThrowsAny<System.ServiceModel.FaultException>(() =>
                ServiceTicketGetterPutter.GetServiceTicket(endpoint, ResourceUri, "admin", StandInFixture.Password, "en-US", Selectors("other"), 30));
        }

        [Fact]
        public void OnlyTheDeviceCertificateIsAccepted()
        {
            ServiceTicketGetterPutter.PutServiceTicket(endpoint, ResourceUri, "admin", StandInFixture.Password, "<Ticket xmlns=\"urn:ticket\"/>", "en-US", Selectors("cert"), 30);

            // The same self-signed certificate under a name that is not the device's is refused.
            System.Net.WebException e = Assert.Throws<System.Net.WebException>(() =>
                System.Net.WebRequest.Create("https://localhost:" + StandIn.StandInPrinter.Port + "/").GetResponse());
            // TrustFailure separates a rejected certificate from a plain connection error, which
            // would report a different status.
            Assert.Equal(System.Net.WebExceptionStatus.TrustFailure, e.Status);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Exception e = Record.Exception(() =>
                ServiceTicketGetterPutter.GetServiceTicket(endpoint, ResourceUri, "admin", "wrong", "en-US", Selectors("ePrint"), 30));
            // Either exception type counts as a refusal, since it may surface at transport or
            // message-security level; the failure message shows the exception, or "no error" when
            // nothing was thrown.
            Assert.True(e is System.Net.WebException || e is System.ServiceModel.Security.MessageSecurityException, e == null ? "no error" : e.ToString());
        }
    }
}
