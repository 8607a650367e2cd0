/*
 * Builds WCF client proxies and service hosts from appSettings. The static constructor reads
 * ServerProtocol and ServiceProtocol once and turns each into a preconfigured binding with its
 * matching port key and scheme. Client channel factories and host endpoints share those cached
 * bindings and ports. Overloads that take a TransferMode build a fresh binding but still use the
 * cached scheme and port in the address. GetProxy either creates a facade or branch implementation
 * locally, named from the contract's namespace and type name, or opens a channel whose address is
 * derived the same way. Each factory or endpoint raises MaxItemsInObjectGraph on every operation.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Timers;
using System.ServiceModel;
using System.Xml;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using ObvaNo.Utility;

namespace ObvaNo.Framework.WcfUtil
{
    public static class ConfigHelper
    {
        /// <summary>
        /// GetBinding accepts both "tcp" and "net.tcp" for a NetTcpBinding, but the static
        /// constructor always stores "net.tcp" as the scheme used in addresses.
        /// </summary>
        private const string PROTOCOL_HTTP = "http";
        private const string PROTOCOL_TCP = "tcp";
        private const string PROTOCOL_NET_TCP = "net.tcp";
        private const string PROTOCOL_NET_PIPE = "net.pipe";

        public static string EndPointAddress
        {
            get
            {
                return ConfigurationManager.AppSettings["EndPointAddress"];
            }
        }

        private static string ServerProtocol
        {
            get
            {
                return ConfigurationManager.AppSettings["ServerProtocol"];
            }
        }

        private static string ServerHostAddress
        {
            get
            {
                return ConfigurationManager.AppSettings["ServerHostAddress"];
            }
        }

        /// <summary>
        /// Ports are kept as raw strings and inserted verbatim into address templates.
        /// </summary>
        private static string ServerNetTcpPort
        {
            get
            {
                return ConfigurationManager.AppSettings.Get("ServerNetTcpPort");
            }
        }

        private static string ServerHttpPort
        {
            get
            {
                return ConfigurationManager.AppSettings.Get("ServerHttpPort");
            }
        }

        private static string ServiceProtocol
        {
            get
            {
                return ConfigurationManager.AppSettings["ServiceProtocol"];
            }
        }

        private static string ServiceHostAddress
        {
            get
            {
                return ConfigurationManager.AppSettings["ServiceHostAddress"];
            }
        }

        /// <summary>
        /// Falls back to ServiceHostAddress when the WebServiceIP setting is missing or empty.
        /// </summary>
        public static string WebServiceIP
        {
            get
            {
                string address = ConfigurationManager.AppSettings["WebServiceIP"];
                if (string.IsNullOrEmpty(address))
                    return ServiceHostAddress;
                else
                    return address;
            }
        }

        private static string ServiceNetTcpPort
        {
            get
            {

                return ConfigurationManager.AppSettings.Get("ServiceNetTcpPort");
            }
        }

        private static string ServiceHttpPort
        {
            get
            {
                return ConfigurationManager.AppSettings.Get("ServiceHttpPort");
            }
        }

        public static string WebServicePort
        {
            get
            {
                return ConfigurationManager.AppSettings.Get("WebServicePort");
            }
        }
        private static string TransferServerProtocol
        {
            get
            {
                return ConfigurationManager.AppSettings["TransferServerProtocol"];
            }
        }

        private static string TransferServerHostAddress
        {
            get
            {
                return ConfigurationManager.AppSettings["TransferServerHostAddress"];
            }
        }

        private static string TransferServerNetTcpPort
        {
            get
            {
                return ConfigurationManager.AppSettings.Get("TransferServerNetTcpPort");
            }
        }

        private static string TransferServerHttpPort
        {
            get
            {
                return ConfigurationManager.AppSettings.Get("TransferServerHttpPort");
            }
        }

        /// <summary>
        /// Convert.ToBoolean returns false for a missing key but throws FormatException for text
        /// other than true or false.
        /// </summary>
        private static bool ServiceHttpGetEnabled
        {
            get
            {
                return Convert.ToBoolean(ConfigurationManager.AppSettings["HttpGetEnabled"]);
            }
        }

        private static bool _ServiceMetadataExporter
        {
            get
            {
                return Convert.ToBoolean(ConfigurationManager.AppSettings["MetadataExporter"]);
            }
        }

        /// <summary>
        /// Parsed on every read, so each of the four timeouts set by SetBindingTimeout reparses the
        /// setting; a missing key makes TimeSpan.Parse throw, and from the static constructor that
        /// surfaces as a TypeInitializationException.
        /// </summary>
        private static TimeSpan _Timeout
        {
            get
            {
                return TimeSpan.Parse(ConfigurationManager.AppSettings["Timeout"]);
            }
        }

        /// <summary>
        /// The cached fields below are written only by the static constructor and stay null when
        /// the matching protocol setting is not recognised.
        /// </summary>
        private static Binding _ServerBinding { get; set; }

        private static Binding _ServiceBinding { get; set; }

        private static string _ServicePort { get; set; }

        private static string _ServiceProtocol { get; set; }

        private static string _ServerPort { get; set; }

        private static string _ServerProtocol { get; set; }

        private static string _TransferServerPort { get; set; }

        private static string _TransferServerProtocol { get; set; }

        #region static
        /// <summary>
        /// Example: ServerProtocol "tcp" gives a NetTcpBinding, ServerNetTcpPort as the port and
        /// "net.tcp" as the scheme. A "net.pipe" setting creates a binding but matches neither
        /// branch, so its port and scheme stay null.
        /// </summary>
        static ConfigHelper()
        {
            _ServerBinding = GetBinding(ServerProtocol);
            if (_ServerBinding != null)
            {
                if (_ServerBinding is NetTcpBinding)
                {
                    _ServerPort = ServerNetTcpPort;
                    _ServerProtocol = PROTOCOL_NET_TCP;
                    // The transfer server takes its scheme and binding type from the main
                    // ServerProtocol, with only its own port keys.
                    _TransferServerPort = TransferServerNetTcpPort;
                    _TransferServerProtocol = PROTOCOL_NET_TCP;
                }
                else if (_ServerBinding is BasicHttpBinding)
                {
                    _ServerPort = ServerHttpPort;
                    _ServerProtocol = PROTOCOL_HTTP;
                    _TransferServerPort = TransferServerHttpPort;
                    _TransferServerProtocol = PROTOCOL_HTTP;
                }
            }

            _ServiceBinding = GetBinding(ServiceProtocol);
            if (_ServiceBinding != null)
            {
                if (_ServiceBinding is NetTcpBinding)
                {
                    _ServicePort = ServiceNetTcpPort;
                    _ServiceProtocol = PROTOCOL_NET_TCP;
                }
                else if (_ServiceBinding is BasicHttpBinding)
                {
                    _ServicePort = ServiceHttpPort;
                    _ServiceProtocol = PROTOCOL_HTTP;
                }
            }
        }
        #endregion

        #region public

        /// <summary>
        /// 创建外观服务器通道
        /// </summary>
        /// <typeparam name="T">获取的通道类型</typeparam>
        /// <returns>代理类型通道</returns>
        public static T GetProxy<T>()
            where T : class
        {
            // Both branches create an in-process implementation by reflection; no channel is
            // opened.
            if (Settings.HasService)
            {
                return GetBranchInstance<T>();
            }
            else
            {
                return GetFacadeInstance<T>();
            }
        }

        /// <summary>
        /// 创建外观服务器通道
        /// </summary>
        /// <typeparam name="T">获取的通道类型</typeparam>
        /// <returns>代理类型通道</returns>
        public static T GetProxy<T>(bool isNewProjectModel)
            where T : class
        {
            if (Settings.HasService)
            {
                return GetBranchInstance<T>(isNewProjectModel);
            }
            else
            {
                return GetFacadeInstance<T>(isNewProjectModel);
            }
        }

        /// <summary>
        /// Service uses the new-model branch naming, Transfer opens a channel to the transfer
        /// server, and Default or any other value behaves like GetProxy&lt;T&gt;().
        /// </summary>
        public static T GetProxy<T>(ProxyType proxyType)
            where T : class
        {
            switch (proxyType)
            {
                case ProxyType.Default:
                    return GetProxy<T>();
                case ProxyType.Service:
                    return GetBranchInstance<T>(true);
                case ProxyType.Transfer:
                    return GetTransferProxy<T>();
                default:
                    return GetProxy<T>();
            }
        }

        /// <summary>
        /// 创建外观服务器通道
        /// </summary>
        /// <typeparam name="T">获取的通道类型</typeparam>
        /// <param name="transferMode">通信模式</param>
        /// <returns>代理类型通道</returns>
        public static T GetProxy<T>(TransferMode transferMode)
            where T : class
        {
            // The binding is rebuilt from the raw ServerProtocol with the requested transfer mode,
            // while the address still uses the scheme and port cached at start-up.
            return CreateChannelFactory<T>(GetBinding(ServerProtocol, transferMode)).CreateChannel();
        }

        /// <summary>
        /// 创建外观服务器通道
        /// </summary>
        /// <typeparam name="T">获取的通道类型</typeparam>
        /// <param name="transferMode">通信模式</param>
        /// <returns>代理类型通道</returns>
        public static T GetProxy<T>(TransferMode transferMode, bool isNewProjectModel)
            where T : class
        {
            return CreateChannelFactory<T>(GetBinding(ServerProtocol, transferMode)).CreateChannel();
        }

        public static T GetProxy<T>(TransferMode transferMode, bool isNewProjectModel, Guid? token)
            where T : class
        {
            // A non-null token adds a UserInfoBehavior to the endpoint; null leaves the endpoint
            // without it.
            return CreateChannelFactory<T>(GetBinding(ServerProtocol, transferMode), token).CreateChannel();
        }

        /// <summary>
        /// 创建外观服务器或分支服务器通道
        /// </summary>
        /// <typeparam name="T">获取的通道类型</typeparam>
        /// <param name="serviceCaller">服务调用模式</param>
        /// <returns>代理类型通道</returns>
        public static T GetProxy<T>(ServiceCaller serviceCaller)
            where T : class
        {
            // Branch callers get a remote channel to the server; every other caller gets a local
            // branch implementation.
            if (serviceCaller == ServiceCaller.Branch)
            {
                return CreateChannelFactory<T>().CreateChannel();
            }
            else
            {
                return GetBranchInstance<T>();
            }
        }

        /// <summary>
        /// 创建外观服务器或分支服务器通道
        /// </summary>
        /// <typeparam name="T">获取的通道类型</typeparam>
        /// <param name="serviceCaller">服务调用模式</param>
        /// <returns>代理类型通道</returns>
        public static T GetProxy<T>(ServiceCaller serviceCaller, bool isNewProjectModel)
            where T : class
        {
            if (serviceCaller == ServiceCaller.Branch)
            {
                return CreateChannelFactory<T>().CreateChannel();
            }
            else
            {
                return GetBranchInstance<T>(isNewProjectModel);
            }
        }

        public static T GetProxy<T>(ServiceCaller serviceCaller, bool isNewProjectModel, Guid? token)
            where T : class
        {
            if (serviceCaller == ServiceCaller.Branch)
            {
                return CreateChannelFactory<T>(token).CreateChannel();
            }
            else
            {
                return GetBranchInstance<T>(isNewProjectModel);
            }
        }
        
        /// <summary>
        /// 获取CCCom host
        /// </summary>
        /// <param name="serviceType">服务元数据参数</param>
        /// <param name="implementedContracts">实现的接口列表</param>
        /// <returns>服务主机对象</returns>
        public static ServiceHost GetHost(Type serviceType, params Type[] implementedContracts)
        {
            // Uses the HttpGetEnabled and MetadataExporter settings and the service binding cached
            // by the static constructor.
            return GetHost(ServiceHttpGetEnabled, _ServiceMetadataExporter, _ServiceBinding, serviceType, implementedContracts);
        }

        /// <summary>
        /// 获取CCCom host
        /// </summary>
        /// <param name="serviceType">服务元数据参数</param>
        /// <param name="implementedContracts">实现的接口列表</param>
        /// <returns>服务主机对象</returns>
        public static ServiceHost GetHost(TransferMode transferMode, Type serviceType, params Type[] implementedContracts)
        {
            // Same as the settings-based overload, but with a freshly built service binding in the
            // requested transfer mode.
            return GetHost(ServiceHttpGetEnabled, _ServiceMetadataExporter, GetBinding(ServiceProtocol, transferMode), serviceType, implementedContracts);
        }

        /// <summary>
        /// 获取CCCom host
        /// </summary>
        /// <param name="httpGetEnabled">是否开启元数据服务</param>
        /// <param name="serviceType">服务元数据参数</param>
        /// <param name="implementedContracts">实现的接口列表</param>
        /// <returns>服务主机对象</returns>
        public static ServiceHost GetHost(bool httpGetEnabled, Type serviceType, params Type[] implementedContracts)
        {
            return GetHost(httpGetEnabled, _ServiceMetadataExporter, _ServiceBinding, serviceType, implementedContracts);
        }

        /// <summary>
        /// 获取CCCom host
        /// </summary>
        /// <param name="httpGetEnabled">是否开启元数据服务</param>
        /// <param name="serviceType">服务元数据参数</param>
        /// <param name="implementedContracts">实现的接口列表</param>
        /// <returns>服务主机对象</returns>
        public static ServiceHost GetHost(bool httpGetEnabled, bool metadataExporter, Type serviceType, params Type[] implementedContracts)
        {
            return GetHost(httpGetEnabled, metadataExporter, _ServiceBinding, serviceType, implementedContracts);
        }


        /// <summary>
        /// With root empty, the path prefix defaults to the second segment of the contract's full
        /// name.
        /// </summary>
        public static ServiceHost GetHostForWebService(Type serviceType, Type implementedContracts,string root="")
        {
            ServiceHost host = null;
            try
            {                
                Uri baseAddress = new Uri(GetWebServiceAddress(implementedContracts,root));
                host = new ServiceHost(serviceType);
                // The web service is public: its callers get no internal exception details.
                ServiceDebugBehavior debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
                if (debug == null)
                    host.Description.Behaviors.Add(new ServiceDebugBehavior() { IncludeExceptionDetailInFaults = false });
                else
                    debug.IncludeExceptionDetailInFaults = false;
                ServiceMetadataBehavior metadataBehavior = host.Description.Behaviors.Find<ServiceMetadataBehavior>();
                Binding mexBinding;
                Binding httpBinding;
                if (metadataBehavior == null)
                {
                    // A newly added metadata behaviour publishes at the base address; an existing
                    // one is only switched on and keeps its own URL.
                    ServiceMetadataBehavior behavior = new ServiceMetadataBehavior();
                    behavior.HttpGetEnabled = true;
                    behavior.HttpGetUrl = baseAddress;
                    host.Description.Behaviors.Add(behavior);
                }
                else
                {
                    metadataBehavior.HttpGetEnabled = true;
                }
                
                BasicHttpBinding webHttpBinding = new BasicHttpBinding(BasicHttpSecurityMode.None);
                webHttpBinding.TransferMode = TransferMode.Buffered;
                webHttpBinding.MaxReceivedMessageSize = Int32.MaxValue;
                webHttpBinding.MaxBufferSize = Int32.MaxValue;
                webHttpBinding.MaxBufferPoolSize = Int32.MaxValue;
                webHttpBinding.ReaderQuotas = GetXmlDictionaryReaderQuotas();
                mexBinding = webHttpBinding;   
                // The service endpoint uses the standard basic HTTP binding with the configured
                // timeouts applied.
                httpBinding = GetBasicHttpBinding();
                SetBindingTimeout(ref httpBinding);
                var ep = host.AddServiceEndpoint(implementedContracts,httpBinding,baseAddress);
                foreach(OperationDescription op in ep.Contract.Operations){
                    // Raised per operation because the serializer behaviour's default limit on
                    // object-graph items would otherwise apply to large payloads.
                    foreach (var serializerBehavior in op.Behaviors.OfType<DataContractSerializerOperationBehavior>()) serializerBehavior.MaxItemsInObjectGraph = 2147483000;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return host;
        }

        #endregion public

        #region private
        /// <summary>
        /// 获取CCCom host
        /// </summary>
        /// <param name="httpGetEnabled">是否开启元数据服务</param>
        /// <param name="binding">使用的通道</param>
        /// <param name="serviceType">服务元数据参数</param>
        /// <param name="implementedContracts">实现的接口列表</param>
        /// <returns>服务主机对象</returns>
        private static ServiceHost GetHost(bool httpGetEnabled, bool metadataExporter, System.ServiceModel.Channels.Binding binding, Type serviceType, params Type[] implementedContracts)
        {
            ServiceHost host = null;

            if (httpGetEnabled)
            {
                string baseAddress = GetEndpointBaseAddress(implementedContracts[0], PROTOCOL_HTTP, ServiceHostAddress, ServiceHttpPort);
                host = new ServiceHost(serviceType, new Uri(baseAddress));
                ServiceMetadataBehavior metadataBehavior = new ServiceMetadataBehavior();
                metadataBehavior.HttpGetEnabled = httpGetEnabled;

                if (metadataExporter)
                    typeof(MetadataExporter).GetProperty("PolicyVersion")?.SetValue(metadataBehavior.MetadataExporter, PolicyVersion.Policy15);

                host.Description.Behaviors.Add(metadataBehavior);

                if (metadataExporter)
                    host.AddServiceEndpoint("IMetadataExchange", MetadataExchangeBindings.CreateMexHttpBinding(), string.Empty);
            }
            else
            {
                // Without a base address, each endpoint added below needs the absolute address
                // that AddServiceEndpoint builds.
                host = new ServiceHost(serviceType);
            }

            foreach (Type implementedContract in implementedContracts)
            {
                // Every contract gets its own endpoint with the given binding, while its address
                // uses the cached service scheme and port.
                AddServiceEndpoint(host, binding, implementedContract);
            }

            return host;
        }

        private static T GetFacadeInstance<T>() where T : class
        {
            // Example: contract ObvaNo.Sales.Contract.IOrder resolves to
            // "ObvaNo.Sales.Order,ObvaNo.Sales". Type.GetType returns null for an unknown name,
            // and CreateInstance then throws.
            return (T)System.Activator.CreateInstance(Type.GetType(GetFacadeReference(typeof(T))));
        }

        private static T GetBranchInstance<T>() where T : class
        {
            return (T)System.Activator.CreateInstance(Type.GetType(GetBranchReference(typeof(T))));
        }

        private static T GetFacadeInstance<T>(bool isNewProjectModel) where T : class
        {
            // The new project model keeps any namespace segments after ".Contract" in the
            // implementation's namespace; otherwise the short facade naming is used.
            if (isNewProjectModel)
            {
                return (T)System.Activator.CreateInstance(Type.GetType(GetFacadeReference(typeof(T), isNewProjectModel)));
            }
            else
            {
                return GetFacadeInstance<T>();
            }
        }

        private static T GetBranchInstance<T>(bool isNewProjectModel) where T : class
        {
            if (isNewProjectModel)
            {
                return (T)System.Activator.CreateInstance(Type.GetType(GetBranchReference(typeof(T), isNewProjectModel)));
            }
            else
            {
                return GetBranchInstance<T>();
            }
        }

        private static string GetFacadeReference(Type type)
        {
            // The namespace must contain ".Contract", or Substring receives -1 and throws;
            // Substring(1) drops the first character of the contract name.
            return string.Format(@"{0}.{1},{0}", type.Namespace.Substring(0, type.Namespace.IndexOf(".Contract")), type.Name.Substring(1));
        }

        private static string GetBranchReference(Type type)
        {
            // Example: ObvaNo.Sales.Contract.IOrder becomes
            // "ObvaNo.Sales.Branch.Order,ObvaNo.Sales.Branch".
            return string.Format(@"{0}.{1},{0}", type.Namespace.Substring(0, type.Namespace.IndexOf(".Contract")) + ".Branch", type.Name.Substring(1));
        }

        private static string GetFacadeReference(Type type, bool isNewProjectModel)
        {
            // Example: ObvaNo.Sales.Contract.Orders.IOrder becomes
            // "ObvaNo.Sales.Orders.Order,ObvaNo.Sales", whereas the short form would give
            // "ObvaNo.Sales.Order,ObvaNo.Sales".
            if (isNewProjectModel)
                return string.Format(@"{0}.{1},{2}", string.Format(@"{0}", type.Namespace.Replace(".Contract", string.Empty)), type.Name.Substring(1), type.Namespace.Substring(0, type.Namespace.IndexOf(".Contract")));
            else
                return GetFacadeReference(type);
        }

        private static string GetBranchReference(Type type, bool isNewProjectModel)
        {
            // Example: ObvaNo.Sales.Contract.Orders.IOrder becomes
            // "ObvaNo.Sales.Branch.Orders.Order,ObvaNo.Sales.Branch".
            if(isNewProjectModel)
                return string.Format(@"{0}.{1},{2}", string.Format(@"{0}", type.Namespace.Replace(".Contract", ".Branch")), type.Name.Substring(1), type.Namespace.Substring(0, type.Namespace.IndexOf(".Contract")) + ".Branch");
            else
                return GetFacadeReference(type);
        }

        private static ChannelFactory<T> CreateChannelFactory<T>() where T : class
        {
            string endpointAddress = GetEndpointAddress(typeof(T), _ServerProtocol, ServerHostAddress, _ServerPort);
            ChannelFactory<T> channelFactory = new ChannelFactory<T>(_ServerBinding, endpointAddress);

            foreach (OperationDescription op in channelFactory.Endpoint.Contract.Operations)
            {
                foreach (var serializerBehavior in op.Behaviors.OfType<DataContractSerializerOperationBehavior>()) serializerBehavior.MaxItemsInObjectGraph = 2147483000;
            }

            return channelFactory;
        }

        private static ChannelFactory<T> CreateChannelFactory<T>(Guid? token) where T : class
        {
            string endpointAddress = GetEndpointAddress(typeof(T), _ServerProtocol, ServerHostAddress, _ServerPort);
            ChannelFactory<T> channelFactory = new ChannelFactory<T>(_ServerBinding, endpointAddress);

            // The behaviour is added before any channel is created from this factory, so every
            // channel it makes carries the token.
            if (token != null)
                channelFactory.Endpoint.Behaviors.Add(new UserInfoBehavior(token.Value));

            foreach (OperationDescription op in channelFactory.Endpoint.Contract.Operations)
            {
                foreach (var serializerBehavior in op.Behaviors.OfType<DataContractSerializerOperationBehavior>()) serializerBehavior.MaxItemsInObjectGraph = 2147483000;
            }

            return channelFactory;
        }

        private static ChannelFactory<T> CreateChannelFactory<T>(Binding binding, Guid? token) where T : class
        {
            // Only the binding is caller-supplied; the address still uses the cached server scheme
            // and port.
            string endpointAddress = GetEndpointAddress(typeof(T), _ServerProtocol, ServerHostAddress, _ServerPort);
            ChannelFactory<T> channelFactory = new ChannelFactory<T>(binding, endpointAddress);

            if (token != null)
                channelFactory.Endpoint.Behaviors.Add(new UserInfoBehavior(token.Value));

            foreach (OperationDescription op in channelFactory.Endpoint.Contract.Operations)
            {
                foreach (var serializerBehavior in op.Behaviors.OfType<DataContractSerializerOperationBehavior>()) serializerBehavior.MaxItemsInObjectGraph = 2147483000;
            }

            return channelFactory;
        }

        private static ChannelFactory<T> CreateChannelFactory<T>(Binding binding) where T : class
        {
            string endpointAddress = GetEndpointAddress(typeof(T), _ServerProtocol, ServerHostAddress, _ServerPort);
            ChannelFactory<T> channelFactory = new ChannelFactory<T>(binding, endpointAddress);

            foreach (OperationDescription op in channelFactory.Endpoint.Contract.Operations)
            {
                foreach (var serializerBehavior in op.Behaviors.OfType<DataContractSerializerOperationBehavior>()) serializerBehavior.MaxItemsInObjectGraph = 2147483000;
            }

            return channelFactory;
        }

        private static ChannelFactory<T> CreateTransferChannelFactory<T>() where T : class
        {
            string endpointAddress = GetEndpointAddress(typeof(T), _TransferServerProtocol, TransferServerHostAddress, _TransferServerPort);
            // Uses the main server's cached binding with the transfer server's host, port and
            // scheme.
            ChannelFactory<T> channelFactory = new ChannelFactory<T>(_ServerBinding, endpointAddress);

            foreach (OperationDescription op in channelFactory.Endpoint.Contract.Operations)
            {
                foreach (var serializerBehavior in op.Behaviors.OfType<DataContractSerializerOperationBehavior>()) serializerBehavior.MaxItemsInObjectGraph = 2147483000;
            }

            return channelFactory;
        }

        /// <summary>
        /// The switch is case-sensitive, so unknown text, "HTTP" or a missing setting yields null;
        /// SetBindingTimeout tolerates that, and callers receive null.
        /// </summary>
        private static Binding GetBinding(string protocol)
        {
            Binding binding = null;
            switch (protocol)
            {
                case PROTOCOL_HTTP:
                    binding = GetBasicHttpBinding();
                    break;
                case PROTOCOL_TCP:
                case PROTOCOL_NET_TCP:
                    binding = GetNetTcpBinding();
                    break;
                case PROTOCOL_NET_PIPE:
                    binding = GetNamedPipeBinding();
                    break;
            }

            // Applies the single Timeout setting to every binding built here.
            SetBindingTimeout(ref binding);
            return binding;
        }

        private static Binding GetBinding(string protocol, TransferMode transferMode)
        {
            Binding binding = null;
            switch (protocol)
            {
                case PROTOCOL_HTTP:
                    binding = GetBasicHttpBinding(transferMode);
                    break;
                case PROTOCOL_TCP:
                case PROTOCOL_NET_TCP:
                    binding = GetNetTcpBinding(transferMode);
                    break;
                case PROTOCOL_NET_PIPE:
                    binding = GetNamedPipeBinding(transferMode);
                    break;
            }

            SetBindingTimeout(ref binding);
            return binding;
        }

        private static NetTcpBinding GetNetTcpBinding()
        {
            // No transport security; transactions flow using OleTransactions, and message, buffer
            // and connection limits are raised.
            return new NetTcpBinding(SecurityMode.None)
            {
                TransferMode = TransferMode.Buffered,
                TransactionFlow = true,
                TransactionProtocol = TransactionProtocol.OleTransactions,
                MaxReceivedMessageSize = 2147483000L,
                MaxConnections = 1000,
                MaxBufferSize = 2147483000,
                MaxBufferPoolSize = 2147483000L,
                ReaderQuotas = GetXmlDictionaryReaderQuotas(),
                Name = "WelberelTcpBinding"
            };
        }

        /// <summary>
        /// Starts from the default TCP binding and changes only the transfer mode, so every other
        /// limit stays the same.
        /// </summary>
        private static NetTcpBinding GetNetTcpBinding(TransferMode transferMode)
        {
            NetTcpBinding netTcpBinding = GetNetTcpBinding();
            netTcpBinding.TransferMode = transferMode;
            return netTcpBinding;
        }

        private static BasicHttpBinding GetBasicHttpBinding()
        {
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.None);
            basicHttpBinding.TransferMode = TransferMode.Buffered;
            basicHttpBinding.MaxReceivedMessageSize = 2147483000L;
            basicHttpBinding.MaxBufferSize = 2147483000;
            basicHttpBinding.MaxBufferPoolSize = 2147483000L;
            basicHttpBinding.ReaderQuotas = GetXmlDictionaryReaderQuotas();
            // The name differs per binding type, which keeps HTTP, TCP and pipe bindings
            // distinguishable in descriptions.
            basicHttpBinding.Name = "WelberelBasicHttpBinding";
            return basicHttpBinding;
        }

        private static BasicHttpBinding GetBasicHttpBinding(TransferMode transferMode)
        {
            BasicHttpBinding basicHttpBinding = GetBasicHttpBinding();
            basicHttpBinding.TransferMode = transferMode;
            return basicHttpBinding;
        }

        private static NetNamedPipeBinding GetNamedPipeBinding()
        {
            // Mirrors the TCP settings for same-machine pipes, again without security.
            return new NetNamedPipeBinding(NetNamedPipeSecurityMode.None)
            {
                TransferMode = TransferMode.Buffered,
                TransactionFlow = true,
                TransactionProtocol = TransactionProtocol.OleTransactions,
                ReaderQuotas = GetXmlDictionaryReaderQuotas(),
                MaxReceivedMessageSize = 2147483000L,
                MaxConnections = 1000,
                MaxBufferSize = 2147483000,
                MaxBufferPoolSize = 2147483000L,
                Name = "WelberelNamedPipeBinding"
            };
        }

        private static NetNamedPipeBinding GetNamedPipeBinding(TransferMode transferMode)
        {
            NetNamedPipeBinding namedPipeBinding = GetNamedPipeBinding();
            namedPipeBinding.TransferMode = transferMode;
            return namedPipeBinding;
        }

        /// <summary>
        /// A new quotas object is built for each call, so bindings never share an instance.
        /// </summary>
        private static XmlDictionaryReaderQuotas GetXmlDictionaryReaderQuotas()
        {
            return new XmlDictionaryReaderQuotas()
            {
                MaxArrayLength = 2147483000,
                MaxStringContentLength = 2147483000,
                MaxBytesPerRead = 2147483000,
                MaxDepth = 23,
                MaxNameTableCharCount = 2147483000
            };
        }

        /// <summary>
        /// All four timeouts receive the same value, read from configuration at each assignment.
        /// </summary>
        private static void SetBindingTimeout(ref Binding binding)
        {
            if (binding != null)
            {
                binding.CloseTimeout = _Timeout;
                binding.OpenTimeout = _Timeout;
                binding.ReceiveTimeout = _Timeout;
                binding.SendTimeout = _Timeout;
            }
        }

        private static string GetEndpointAddress(Type implementedContractType, string protocol, string address, string portNo)
        {
            // "Facade" is appended with no separator. Example: ".../Sales/Order" becomes
            // ".../Sales/OrderFacade".
            return GetEndpointBaseAddress(implementedContractType, protocol, address, portNo) + "Facade";
        }

        private static string GetEndpointBaseAddress(Type implementedContractType, string protocol, string address, string portNo)
        {
            string result = "<protocol>://<address>:<portNo>/<system>/<class>";
            // The ServiceContract attribute must be declared directly on the type, because
            // inherited attributes are not searched.
            object[] serviceContractAttributes = implementedContractType.GetCustomAttributes(typeof(ServiceContractAttribute), false);
            if (serviceContractAttributes != null && serviceContractAttributes.Count() > 0)
            {
                result = result.Replace("<protocol>", protocol);
                result = result.Replace("<address>", address);
                // A missing port setting passes null, and string.Replace with null removes the
                // placeholder, leaving "host:/".
                result = result.Replace("<portNo>", portNo);
                // Takes the second dot-separated namespace segment, so a namespace with a single
                // segment throws an index error.
                result = result.Replace("<system>", implementedContractType.Namespace.Split('.')[1]);
                result = result.Replace("<class>", implementedContractType.Name.Substring(1));
            }
            else
            {
                throw new Exception(string.Format("Service Contract '{0}' has not attirbute 'ServiceContract'.", implementedContractType.FullName));
            }

            return result;
        }

        /// <summary>
        /// Host-side counterpart of CreateChannelFactory: it uses the cached service scheme,
        /// ServiceHostAddress and service port, so clients and hosts agree only when these settings
        /// match the server settings.
        /// </summary>
        private static ServiceEndpoint AddServiceEndpoint(this ServiceHost serviceHost, Binding binding, Type implementedContract)
        {
            string endpointAddress = GetEndpointAddress(implementedContract, _ServiceProtocol, ServiceHostAddress, _ServicePort);
            ServiceEndpoint endpoint = serviceHost.AddServiceEndpoint(implementedContract, binding, endpointAddress);

            foreach (OperationDescription op in endpoint.Contract.Operations)
            {
                foreach (var serializerBehavior in op.Behaviors.OfType<DataContractSerializerOperationBehavior>()) serializerBehavior.MaxItemsInObjectGraph = 2147483000;
            }

            return endpoint;
        }

        private static T GetServiceProxy<T>()
                where T : class
        {
            return CreateChannelFactory<T>().CreateChannel();
        }

        private static T GetTransferProxy<T>()
            where T : class
        {
            // Reached through GetProxy with ProxyType.Transfer.
            return CreateTransferChannelFactory<T>().CreateChannel();
        }

        private static string GetWebServiceAddress(Type contractType,string root="")
        {
            try {
                if(string.IsNullOrEmpty(root))
                    root = contractType.FullName.Split('.')[1];
                string address = "Protocol://Address:Port/ServiceName";
                address = address.Replace("Protocol", PROTOCOL_HTTP);
                address = address.Replace("Address", WebServiceIP);
                // "Address" is replaced before "Port", so the port placeholder is still intact
                // when it is filled; a missing WebServicePort removes it and leaves "host:/".
                address = address.Replace("Port", WebServicePort);
                address = address.Replace("ServiceName", root+ "/" + contractType.Name.Substring(1));
                return address;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion private
    }
}
