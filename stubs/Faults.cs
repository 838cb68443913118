// Stand-in for an HP printer (a device, not rebuilt): the OXPd faults it answers with.
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using OXPd.Faults;

namespace StandIn
{
    public class Faults : IErrorHandler, IServiceBehavior
    {
        public static FaultException Fault(FaultSubCode subCode, string reason)
        {
            return new FaultException(new FaultReason(reason),
                FaultCode.CreateSenderFaultCode(subCode.ToString(), "http://www.hp.com/schemas/imaging/OXPd/faults/2010/04/14"));
        }

        // Mono's ServiceHost answers every exception, a FaultException too, with an InternalServiceFault:
        // write the FaultException's own code and reason instead.
        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            FaultException faultException = error as FaultException;
            if (faultException != null)
            {
                fault = Message.CreateMessage(version, faultException.CreateMessageFault(), "http://www.w3.org/2005/08/addressing/soap/fault");
            }
        }

        public bool HandleError(Exception error)
        {
            return error is FaultException;
        }

        public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase host)
        {
            foreach (ChannelDispatcher dispatcher in host.ChannelDispatchers)
            {
                dispatcher.ErrorHandlers.Add(this);
            }
        }

        public void AddBindingParameters(ServiceDescription description, ServiceHostBase host, Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters)
        {
        }

        public void Validate(ServiceDescription description, ServiceHostBase host)
        {
        }
    }
}
