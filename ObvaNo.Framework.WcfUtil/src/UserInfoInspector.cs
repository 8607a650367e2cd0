/*
 * Adds two headers to every outgoing request of a WCF client endpoint carrying this behaviour: a
 * shared client agent and the behaviour's token. The dispatch hook does nothing, so the service
 * side is left unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using ObvaNo.Utility;

namespace ObvaNo.Framework.WcfUtil
{
    internal class UserInfoBehavior : Attribute, IEndpointBehavior
    {
        private Guid _token;
        
        public UserInfoBehavior()
        {
        }

        public UserInfoBehavior(Guid token)
        {
            _token = token;
        }

        #region IEndpointBehavior Members

        void IEndpointBehavior.ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Each client runtime gets a new inspector carrying this behaviour's token.
            clientRuntime.MessageInspectors.Add(new UserInfoInspector(_token));
        }

        void IEndpointBehavior.ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            
        }


        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        #endregion
    }

    internal class UserInfoInspector : IClientMessageInspector
    {
        private Guid _token;
        /// <summary>
        /// Shared by all inspectors: it is created by the first constructor call and reused
        /// afterwards, so every request in the process sends the same agent.
        /// </summary>
        private static ClientAgent _clientAgent;
        public UserInfoInspector()
        {
            if (_clientAgent == null)
            {
                _clientAgent = ClientAgentCreator.Create();
            }
        }

        public UserInfoInspector(Guid token)
            : this()
        {
            _token = token;
        }

        #region IClientMessageInspector Members

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            request.Headers.Add(MessageHeader.CreateHeader(Consts.UserInfoInspectorClientAgent, Consts.UserInfoInspectorNamespace, _clientAgent));
            request.Headers.Add(MessageHeader.CreateHeader(Consts.UserInfoInspectorToken, Consts.UserInfoInspectorNamespace, _token));

            // Returning null means AfterReceiveReply gets no correlation state, which it does not
            // read.
            return null;
        }

        #endregion 
    }
}
