using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using FutureSmartDeviceServiceTicketGetter.UtilityClasses;

namespace OXPd.Helpers
{
    /// <summary>
    /// Base of the client-side proxies to the device's OXPd services: makes a channel of type
    /// <typeparamref name="T"/> to http(s)://hostname:7627/ServiceName.
    /// </summary>
    public abstract class IMessenger<T>
    {
        /// <summary>
        /// All services share this port. Only the scheme and the service name differ between
        /// addresses.
        /// </summary>
        private const int Port = 7627;
        private const string AdminUserName = "admin";

        private readonly string hostname;
        private readonly bool useHttps;
        private readonly string adminPassword;

        protected IMessenger(string hostname, bool useHttps, string adminPassword)
        {
            this.hostname = hostname;
            this.useHttps = useHttps;
            this.adminPassword = adminPassword;
            // The base limit is 64 KiB (65536 = 64 × 1024). Subclass constructors run after this
            // one, so they can raise it. GetProxy reads the property on every call, so a later
            // change affects only channels made after it.
            MaxReceivedMessageSize = 65536L;
        }

        public long MaxReceivedMessageSize { get; set; }

        protected abstract string GetServiceName();

        /// <summary>
        /// Makes a channel to the service.
        /// </summary>
        /// <param name="useAdminCredentials">
        /// True for the calls that read or change the device's configuration: the admin credentials go with them (Basic).
        /// </param>
        protected T GetProxy(bool useAdminCredentials)
        {
            TextMessageEncodingBindingElement textElement = new TextMessageEncodingBindingElement();
            // Every channel uses SOAP 1.2 with WS-Addressing August 2004. Changing this changes
            // the message format for every service at once.
            textElement.MessageVersion = MessageVersion.Soap12WSAddressingAugust2004;

            // HttpsTransportBindingElement derives from HttpTransportBindingElement, so one
            // variable serves both schemes.
            HttpTransportBindingElement transport = useHttps ? new HttpsTransportBindingElement() : new HttpTransportBindingElement();
            transport.MaxReceivedMessageSize = MaxReceivedMessageSize;
            if (useAdminCredentials)
            {
                transport.AuthenticationScheme = AuthenticationSchemes.Basic;
            }
            string address = string.Format("{0}://{1}:{2}/{3}", useHttps ? "https" : "http", hostname, Port, GetServiceName());
            if (useHttps)
            {
                InvalidHttpsCertificateIgnorer.SetCertificatePolicy(address);
            }
            ChannelFactory<T> factory = new ChannelFactory<T>(new CustomBinding(textElement, transport), new EndpointAddress(address));
            // The credentials must be set before CreateChannel, because opening the factory makes
            // them read-only.
            if (useAdminCredentials)
            {
                factory.Credentials.UserName.UserName = AdminUserName;
                factory.Credentials.UserName.Password = adminPassword;
            }
            T channel = factory.CreateChannel();
            // The factory goes with the channel: closing or aborting the channel releases it.
            ((ICommunicationObject)channel).Closed += delegate { factory.Abort(); };
            return channel;
        }
    }
}
