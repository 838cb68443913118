// Stand-in for an HP printer (a device, not rebuilt): the WS-Transfer resource that holds service tickets.
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using IXVEVO.Mfp.App.Web.Services.Framework.Transfer;

namespace StandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, AddressFilterMode = AddressFilterMode.Any)]
    public class TicketResource : Resource
    {
        private readonly Dictionary<string, XmlElement> tickets = new Dictionary<string, XmlElement>();

        public GetResponse Get(GetRequest request)
        {
            XmlElement ticket;
            if (!tickets.TryGetValue(Key(), out ticket))
            {
                throw Faults.Fault(OXPd.Faults.FaultSubCode.InvalidParameter, "no resource for this resource URI and these selectors");
            }
            return new GetResponse(ticket);
        }

        public void Put(PutRequest request)
        {
            tickets[Key()] = request.Body;
        }

        // The ResourceURI and SelectorSet headers as they came: Mono's WCF writes message headers with the
        // DataContractSerializer even under XmlSerializerFormat and then can't read them back into the contract.
        private static string Key()
        {
            MessageHeaders headers = OperationContext.Current.IncomingMessageHeaders;
            StringBuilder key = new StringBuilder();
            for (int i = 0; i < headers.Count; i++)
            {
                if (headers[i].Namespace == "http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd" && headers[i].Name != "Locale")
                {
                    key.Append(headers.GetReaderAtHeader(i).ReadOuterXml());
                }
            }
            return key.ToString();
        }
    }
}
