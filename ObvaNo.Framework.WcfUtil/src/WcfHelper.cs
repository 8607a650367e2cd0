/*
 * Loads the system.serviceModel section group once, from the executable's config or the web
 * config, and builds client channels from it. CreateChannel finds a named client endpoint, turns
 * its address into an EndpointAddress, and builds a netTcp or basicHttp binding configured from
 * the named binding section before handing both to ChannelFactory. The remaining methods release
 * channels by closing or aborting them according to their state, and rewrite the client base
 * address of a dual HTTP binding.
 */
using ObvaNo.Framework.WcfUtil.Configuration;
using ObvaNo.Utility;
using SG.Library.NativeMethods;
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.Web.Configuration;

namespace ObvaNo.Framework.WcfUtil
{
    public class WcfHelper
    {
        #region Private Fields

        /// <summary>
        /// Filled only by the static constructor; every lookup below reads it, so if the
        /// constructor throws, later use of the type fails with a TypeInitializationException.
        /// </summary>
        private static ServiceModelSectionGroup wcfRootElement;
        public static string ClientDefaultEndpointName = "ObvaNo.Client.DefaultEndpoint";

        #endregion Private Fields


        #region Static Constructors

        /// <summary>
        /// Runs once, before the first use of any static member, so the config is read a single
        /// time per application domain.
        /// </summary>
        static WcfHelper()
        {
            try
            {
                if (Settings.ApplicationType == ApplicationType.Windows)
                {
                    // For a Windows application the exe config is tried first; only if opening it
                    // throws is the web config at the application root tried.
                    try
                    {
                        // ConfigurationUserLevel.None opens the running executable's own config
                        // file, without per-user settings.
                        wcfRootElement = ServiceModelSectionGroup.GetSectionGroup(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None));
                    }
                    catch (Exception exeConfigError)
                    {
                        // In case the Application type was Windows and the ConfigurationManager did not manage to open the *.config,
                        // try to open the Web.config.
                        // Sometimes Application type might wrongly be detected as Windows. Hence we need this part.
                        try
                        {
                            // When both the exe config and the web config fail, the exe config's
                            // error escapes as described above.
                            wcfRootElement = ServiceModelSectionGroup.GetSectionGroup(WebConfigurationManager.OpenWebConfiguration("~/"));
                        }
                        catch { throw exeConfigError; }
                    }
                }
                else
                {
                    // "~/" opens the web.config at the root of the web application.
                    wcfRootElement = ServiceModelSectionGroup.GetSectionGroup(WebConfigurationManager.OpenWebConfiguration("~/"));
                }

                LifetimeManager.SetWorkingSet();
            }
            catch (Exception ex) { throw ex; }
        }

        #endregion Static Constructors


        #region Private Methods

        /// <summary>
        /// Scans the client endpoints in order and returns the first whose name matches exactly,
        /// with case-sensitive comparison, so with duplicate names the earlier entry wins. TChannel
        /// is used only to name the contract in the error message; the endpoint's contract is not
        /// compared.
        /// </summary>
        private static ChannelEndpointElement GetChannelEndpointElement<TChannel>(string endpointName)
        {
            ChannelEndpointElement target = null;
            // With no endpoints, target stays null and the exception below is thrown.
            if (wcfRootElement.Client.Endpoints.Count > 0)
            {
                foreach (ChannelEndpointElement element in wcfRootElement.Client.Endpoints)
                {
                    if (element.Name == endpointName)
                    {
                        target = element;
                        break;
                    }
                }
            }
            if (target != null)
            {
                return target;
            }
            throw new Exception(string.Format("endpoint '{0}' not found or contract '{1}' mismatch", endpointName, typeof(TChannel).FullName));
        }

        #endregion Private Methods


        #region Public Methods

        /// <summary>
        /// Only "netTcpBinding" and "basicHttpBinding" are recognised; any other binding type, such
        /// as wsDualHttpBinding, returns null.
        /// </summary>
        public static Binding GetBinding(string bindingType, string bindingConfigName)
        {
            Binding binding = null;
            switch (bindingType)
            {
                case "netTcpBinding":
                    binding = GetNetTcpBinding(bindingConfigName);
                    break;

                case "basicHttpBinding":
                    binding = GetBasicHttpBinding(bindingConfigName);
                    break;
            }
            return binding;
        }

        /// <summary>
        /// Resolves the endpoint through GetChannelEndpointElement, so an unknown name throws
        /// there; the bare throw rethrows with the original stack trace.
        /// </summary>
        public static EndpointAddress GetClientEndpointAddress<TChannel>(string endpointName)
        {
            try
            {
                ChannelEndpointElement element = GetChannelEndpointElement<TChannel>(endpointName);
                EndpointAddress endpointAddress = new EndpointAddress(element.Address);
                return endpointAddress;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Starts from a default NetTcpBinding and applies the settings of the first binding
        /// element with a matching name. An unknown or null name is not an error: the defaults are
        /// returned unchanged.
        /// </summary>
        public static NetTcpBinding GetNetTcpBinding(string bindingConfigName)
        {
            NetTcpBinding binding = new NetTcpBinding();
            foreach (NetTcpBindingElement element in wcfRootElement.Bindings.NetTcpBinding.Bindings)
            {
                if (element.Name == bindingConfigName)
                {
                    element.ApplyConfiguration(binding);
                    break;
                }
            }
            return binding;
        }

        /// <summary>
        /// Same lookup as GetNetTcpBinding for basicHttpBinding sections; an unmatched name yields
        /// a default BasicHttpBinding.
        /// </summary>
        public static BasicHttpBinding GetBasicHttpBinding(string bindingConfigName)
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            foreach (BasicHttpBindingElement element in wcfRootElement.Bindings.BasicHttpBinding.Bindings)
            {
                if (element.Name == bindingConfigName)
                {
                    element.ApplyConfiguration(binding);
                    break;
                }
            }
            return binding;
        }

        /// <summary>
        /// Fails fast on a null name before any lookup. The endpoint is found twice, once here and
        /// once inside GetClientEndpointAddress, and its binding type and binding configuration
        /// name select the binding. A binding type other than the two handled ones gives a null
        /// binding, which is passed on to ChannelFactory.
        /// </summary>
        public static TChannel CreateChannel<TChannel>(string clientEndPointName) where TChannel : class
        {
            if (clientEndPointName == null)
            {
                throw new ArgumentNullException("clientEndPointName");
            }
            try
            {
                ChannelEndpointElement channelEndpointElement = GetChannelEndpointElement<TChannel>(clientEndPointName);
                EndpointAddress endpointAddress = GetClientEndpointAddress<TChannel>(clientEndPointName);
                Binding binding = GetBinding(channelEndpointElement.Binding, channelEndpointElement.BindingConfiguration);
                // The static CreateChannel builds a new factory on each call; the returned proxy
                // belongs to the caller, who releases it with DisposeClientChannel or
                // CloseChannel.
                var channel = ChannelFactory<TChannel>.CreateChannel(binding, endpointAddress);
                return channel;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opened or Opening channels are closed, faulted ones aborted, and both are then disposed;
        /// Created, Closing and Closed channels are left untouched. SetWorkingSet runs even when
        /// channel is null.
        /// </summary>
        [Obsolete]
        public static void DisposeClientChannel(IClientChannel channel)
        {
            if (channel != null)
            {
                if (channel.State == CommunicationState.Opened || channel.State == CommunicationState.Opening)
                {
                    // If Close throws, CloseChannel aborts and rethrows, so Dispose and
                    // SetWorkingSet are skipped.
                    CloseChannel(channel);
                    channel.Dispose();
                }
                else if (channel.State == CommunicationState.Faulted)
                {
                    channel.Abort();
                    channel.Dispose();
                }
            }
            LifetimeManager.SetWorkingSet();
        }

        /// <summary>
        /// IClientChannel is tested first because it also implements IChannel; reversing the checks
        /// would route client channels to CloseChannel and skip Dispose. Objects that are neither
        /// are ignored.
        /// </summary>
        public static void DisposeClientChannel(object clientChannel)
        {
            if (clientChannel != null)
            {
                if (clientChannel is IClientChannel)
                {
                    DisposeClientChannel((IClientChannel)clientChannel);
                }
                else if (clientChannel is IChannel)
                {
                    CloseChannel((IChannel)clientChannel);
                }
            }
        }

        /// <summary>
        /// Closing is attempted only for Opened or Opening channels, and a faulted channel is
        /// aborted because Close would throw on it; channels in any other state, or null, are left
        /// alone.
        /// </summary>
        public static void CloseChannel(IChannel channel)
        {
            if (channel != null)
            {
                if (channel.State == CommunicationState.Opened || channel.State == CommunicationState.Opening)
                {
                    // A channel whose Close fails is aborted, so that it is released all the same.
                    try { channel.Close(); }
                    catch { channel.Abort(); throw; }
                }
                else if (channel.State == CommunicationState.Faulted)
                    channel.Abort();
            }
        }

        public static void SetClientBaseAddress(WSDualHttpBinding binding)
        {
            var uri = binding.ClientBaseAddress;
            if (uri == null)
            {
                binding.ClientBaseAddress = new Uri(string.Format("http://{0}:{1}", Settings.RemoteClientInfo.Address, 17783));
            }
            else
            {
                binding.ClientBaseAddress = new Uri(uri.AbsoluteUri.Replace("localhost", Settings.RemoteClientInfo.Address));
            }
        }

        #endregion Public Methods
    }
}
