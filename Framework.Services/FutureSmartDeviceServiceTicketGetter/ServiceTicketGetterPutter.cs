/*
 * Builds WS-Management selector sets and sends Get or Put requests to a device resource over a
 * SOAP 1.2 WCF channel authenticated with Basic credentials. Callers first create a SelectorSet
 * and fill it through the Add methods, then pass it with the endpoint, resource URI, role,
 * password and locale to GetServiceTicket or PutServiceTicket. Each of those calls builds a fresh
 * channel through setupCommunicationChannel and closes it, or aborts it when faulted, in its
 * finally block. Closing the channel also aborts its factory through the Closed handler.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net;
using System.Xml;

using IXVEVO.Mfp.App.Web.Services.Framework.Addressing;
using IXVEVO.Mfp.App.Web.Services.Framework.Management;
using IXVEVO.Mfp.App.Web.Services.Framework.Security.Ticket;
using IXVEVO.Mfp.App.Web.Services.Framework.Transfer;
using FutureSmartDeviceServiceTicketGetter.UtilityClasses;

namespace FutureSmartDeviceServiceTicketGetter
{
    public class ServiceTicketGetterPutter
    {
        public static SelectorSet CreateSelectorSet()
        {
            SelectorSet selectorSet = new SelectorSet();

            return selectorSet;
        }

        /// <summary>
        /// Adds a plain selector whose name is key and whose only text value is value.
        /// </summary>
        public static void AddSimpleSelector(ref SelectorSet selectorSet, string key, string value)
        {
            AddSelector(ref selectorSet, null, key, value, false);
        }

        /// <summary>
        /// Adds a selector named "EPR" whose endpoint reference carries a ResourceURI element
        /// holding resource and a nested SelectorSet with one Selector named key.
        /// </summary>
        public static void AddEndpointReferenceSelector(ref SelectorSet selectorSet, string resource, string key, string value)
        {
            AddSelector(ref selectorSet, resource, key, value, true);
        }

        /// <summary>
        /// Each call appends one selector, so selectors keep the order of the calls; duplicate keys
        /// are not checked and are appended again.
        /// </summary>
        private static void AddSelector(ref SelectorSet selectorSet, string resource, string key, string value, bool isEPR)
        {
            XmlDocument doc = new XmlDocument();
            Selector selector = new Selector();
            string wsmanNamespaceURI = @"http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd";

            if (isEPR == true)
            {
                XmlElement selectorXMLEle;

                selector.Name = "EPR";
                selector.EndpointReference = new EndpointReferenceType();
                selector.EndpointReference.Address = new AttributedURI();
                selector.EndpointReference.Address.Value = @"http://schemas.xmlsoap.org/ws/2004/08/addressing/role/anonymous/ ";
                selector.EndpointReference.ReferenceParameters = new ReferenceParametersType();
                // The reference parameters hold exactly two elements, both in the wsman namespace:
                // index 0 is ResourceURI and index 1 is the SelectorSet wrapper filled below.
                selector.EndpointReference.ReferenceParameters.Any = new XmlElement[2];
                selector.EndpointReference.ReferenceParameters.Any[0] = doc.CreateElement("ResourceURI", wsmanNamespaceURI);
                selector.EndpointReference.ReferenceParameters.Any[0].InnerText = resource;

                selectorXMLEle = doc.CreateElement("Selector", wsmanNamespaceURI);
                selectorXMLEle.SetAttribute("Name", key);
                selectorXMLEle.InnerText = value;
                selector.EndpointReference.ReferenceParameters.Any[1] = doc.CreateElement("SelectorSet", wsmanNamespaceURI);
                selector.EndpointReference.ReferenceParameters.Any[1].AppendChild(selectorXMLEle);
            }
            else
            {
                selector.Name = key;
                selector.Text = new string[] { value };
            }

            Selector[] sarray = selectorSet.Selector;
            // A set with no array yet gets length 1; one that already holds 2 selectors grows to
            // 3, and the new selector goes into the last slot.
            int acnt = sarray == null ? 1 : sarray.Length + 1;

            // make the list 1 longer (to allow the new entry)
            Array.Resize<Selector>(ref sarray, acnt);

            // move the extra (empty) entry to hold the new entry
            sarray[acnt - 1] = selector;
            selectorSet.Selector = sarray;
        }


        public static string GetServiceTicket(string serviceEndpoint, string serviceResourceUri, string role, string rolePassword, 
            string locale, SelectorSet selectorSet, int timeOutInSeconds)
        {
            IXVEVO.Mfp.App.Web.Services.Framework.Transfer.Resource resource =
                setupCommunicationChannel(serviceEndpoint, serviceResourceUri, role, rolePassword, timeOutInSeconds);

            ResourceURI uri = new ResourceURI();
            uri.Value = serviceResourceUri;

            Locale localeInfo = new Locale(locale);
            // The selector set is sent as built, so it must be complete before this call.
            GetRequest request = new GetRequest(uri, localeInfo, selectorSet);
            GetResponse response = null;
            string resultXML = "";

            try
            {
                //
                // Call the service Get() method.
                //
                response = resource.Get(request);

                // OuterXml returns the whole body element with its markup, not just its inner
                // text.
                resultXML = response.Body.OuterXml;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The as cast yields null if the proxy is not an ICommunicationObject, and then no
                // close or abort is attempted.
                ICommunicationObject communicationObject = resource as ICommunicationObject;
                if (communicationObject != null)
                {
                    //
                    // Close the proxy (abort it when the call has faulted it).
                    //
                    if (communicationObject.State == CommunicationState.Faulted)
                        communicationObject.Abort();
                    else
                        communicationObject.Close();
                }
            }

            return resultXML;
        }


        public static void PutServiceTicket(string serviceEndpoint, string serviceResourceUri, string role, string rolePassword,
            string putXMLString, string locale, SelectorSet selectorSet, int timeOutInSeconds)
        {
            IXVEVO.Mfp.App.Web.Services.Framework.Transfer.Resource resource =
                setupCommunicationChannel(serviceEndpoint, serviceResourceUri, role, rolePassword, timeOutInSeconds);

            // LoadXml throws on malformed XML, and the request is then never sent; the root
            // element of the parsed text becomes the Put body.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(putXMLString);
            XmlElement bodyElem = doc.DocumentElement;

            ResourceURI uri = new ResourceURI();
            uri.Value = serviceResourceUri;

            Locale localeInfo = new Locale(locale);
            PutRequest request = new PutRequest(uri, localeInfo, selectorSet, bodyElem);

            try
            {
                //
                // Call the service Put() method.
                //
                resource.Put(request);
            }
            catch (FaultException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ICommunicationObject communicationObject = resource as ICommunicationObject;
                if (communicationObject != null)
                {
                    //
                    // Close the proxy (abort it when the call has faulted it).
                    //
                    if (communicationObject.State == CommunicationState.Faulted)
                        communicationObject.Abort();
                    else
                        communicationObject.Close();
                }
            }

        }
    
        /// <summary>
        /// Chooses the HTTPS transport when the endpoint string contains "https:" anywhere,
        /// otherwise plain HTTP; both use Basic authentication with the role and password.
        /// </summary>
        private static IXVEVO.Mfp.App.Web.Services.Framework.Transfer.Resource setupCommunicationChannel(string serviceEndpoint, string serviceResourceUri, 
            string role, string rolePassword, int timeOutInSeconds)
        {
            InvalidHttpsCertificateIgnorer.SetCertificatePolicy(serviceEndpoint);

            TextMessageEncodingBindingElement textElement = new TextMessageEncodingBindingElement();
            textElement.MessageVersion = MessageVersion.Soap12WSAddressingAugust2004;

            HttpTransportBindingElement httpTransport = new HttpTransportBindingElement();
            HttpsTransportBindingElement httpsTransport = new HttpsTransportBindingElement();
            bool isHttps = serviceEndpoint.IndexOf("https:") >= 0;

            Binding bind;
            if (isHttps)
            {
                bind = new CustomBinding(textElement, httpsTransport);
                httpsTransport.AuthenticationScheme = AuthenticationSchemes.Basic;
                // The transport default for MaxReceivedMessageSize is 65536 bytes, so this raises
                // it to 6553600 bytes to accept large responses.
                httpsTransport.MaxReceivedMessageSize *= 100;
            }
            else
            {
                bind = new CustomBinding(textElement, httpTransport);
                httpTransport.AuthenticationScheme = AuthenticationSchemes.Basic;
                httpTransport.MaxReceivedMessageSize *= 100;
            }

            // Only the send timeout is set; for example 30 seconds gives 30 × 10,000,000 =
            // 300,000,000 ticks, computed as a long.
            bind.SendTimeout = TimeSpan.FromTicks(timeOutInSeconds * TimeSpan.TicksPerSecond);

            // CHANNEL CREATION
            ChannelFactory<IXVEVO.Mfp.App.Web.Services.Framework.Transfer.Resource> cf = new ChannelFactory<IXVEVO.Mfp.App.Web.Services.Framework.Transfer.Resource>(bind);

            // These credentials are sent with each request under the Basic scheme chosen above.
            cf.Credentials.UserName.UserName = role;
            cf.Credentials.UserName.Password = rolePassword;

            IXVEVO.Mfp.App.Web.Services.Framework.Transfer.Resource channel = cf.CreateChannel(
                new EndpointAddress(serviceEndpoint));

            // The factory goes with the channel: closing or aborting the channel releases it.
            ((ICommunicationObject)channel).Closed += delegate { cf.Abort(); };
            
            // The caller owns the returned channel and must close or abort it, as GetServiceTicket
            // and PutServiceTicket do.
            return channel;
        }
       
    }
}
