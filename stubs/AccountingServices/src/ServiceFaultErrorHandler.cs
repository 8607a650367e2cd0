// Part of the stand-in for the accounting system's services (see Program.cs). A Mono service host
// writes the detail of a FaultException<ServiceFault> under the detail's own type name, which a
// client that expects ServiceFault cannot read. This behaviour writes the detail as a ServiceFault
// (with its real type named by i:type), the form a .NET Framework host sends.
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using ObvaNo.Framework.WcfUtil;

namespace AccountingServices
{
    public class ServiceFaultErrorHandler : IServiceBehavior, IErrorHandler
    {
        public bool HandleError(Exception error)
        {
            return false;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            var serviceFault = error as FaultException<ServiceFault>;
            if (serviceFault == null)
                return;
            MessageFault messageFault = MessageFault.CreateFault(serviceFault.Code, serviceFault.Reason,
                serviceFault.Detail, new DataContractSerializer(typeof(ServiceFault)));
            fault = Message.CreateMessage(version, messageFault, serviceFault.Action);
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
                dispatcher.ErrorHandlers.Add(this);
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase,
            Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }
    }
}
