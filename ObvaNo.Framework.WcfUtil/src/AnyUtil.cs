/*
 * Gates the running process on a reflective self-test. When the process has an entry assembly, the
 * first call to AnyUtil.test resolves a tester contract type by name. It then gets either a WCF
 * channel to that tester, when central licensing or a hosted service is configured, or a local
 * instance of its implementation, invokes its Test method and caches the boolean result. The
 * channel path attaches CustomClientMessageInspecting, whose inspector stamps a fixed header on
 * each request and throws on any reply lacking the same header and value. Every later call with an
 * entry assembly throws when the cached result is false.
 */
using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Reflection;
using ObvaNo.Utility;

namespace ObvaNo.Framework.WcfUtil
{
    class CustomClientMessageInspector : IClientMessageInspector
    {
        /// <summary>
        /// A reply passes only when the header with this exact name and namespace is present and
        /// its string value matches; a missing header leaves FindHeader at -1, so the method
        /// throws.
        /// </summary>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            bool isNew = false;
            int index = reply.Headers.FindHeader("CompanyName",
                "http://www.microsoft.com");
            if (index != -1)
            {
                string headerValue =
                    reply.Headers.GetHeader<string>(index);
                if (headerValue != null && headerValue == "Microsoft")
                {
                    isNew = true;
                }
            }

            if (!isNew)
                throw new Exception("Unknown Exception!");

        }

        /// <summary>
        /// Adds the header the reply check expects; it returns null because no correlation state is
        /// needed, and AfterReceiveReply ignores it.
        /// </summary>
        public object BeforeSendRequest(ref Message request,
            IClientChannel channel)
        {
            request.Headers.Add(
                MessageHeader.CreateHeader("CompanyName", "http://www.microsoft.com",
                "Microsoft"));
            return null;
        }
    }

    /// <summary>
    /// Only the client side does anything, registering the header inspector on the channel's
    /// runtime; the dispatch, binding-parameter and validation hooks are empty.
    /// </summary>
    class CustomClientMessageInspecting : Attribute, IEndpointBehavior
    {

        void IEndpointBehavior.ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new CustomClientMessageInspector());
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
    }
    

    internal static class AnyUtil
    {
        /// <summary>
        /// Cached outcome of the one-time test; it stays false unless Test runs and returns true.
        /// </summary>
        private static bool isTest = false;
        private static bool isFirst = true;
        internal static void test()
        {
            Assembly entryAssembly = GetEntryAssembly();
            if (entryAssembly != null)
            {
                // The test runs once per process; later calls only re-check the cached result.
                if (isFirst)
                {
                    object tempObject = null;
                    try
                    {
                        try
                        {
                            tempObject = ServiceTesterProxy;
                            MethodInfo testMethod = tempObject.GetType().GetMethod("Test");
                            // Any failure here, including a missing tester type, endpoint
                            // configuration or Test method, lands in the empty catch and leaves
                            // isTest false.
                            isTest = (bool)testMethod.Invoke(tempObject, null);
                        }
                        catch
                        {

                        }
                        finally
                        {
                            // Set in finally, so a failed attempt is never retried.
                            isFirst = false;
                            // The helper is looked up by name, so disposal is skipped when the
                            // type cannot be resolved.
                            Type disposeClientChannelMethod = Type.GetType("ObvaNo.Framework.WcfUtil.WcfHelper,ObvaNo.Framework.WcfUtil");
                            if (disposeClientChannelMethod != null)
                            {
                                MethodInfo disposeMethod = disposeClientChannelMethod.GetMethod("DisposeClientChannel", new Type[] { typeof(object) });
                                tempObject = disposeMethod.Invoke(null, new object[] { tempObject });
                            }
                        }
                    }
                    catch
                    {
                        // Reached when the finally block itself throws, for example during
                        // disposal, which forces the test to count as failed.
                        isTest = false;
                    }

                }

                if (!isTest)
                {
                    throw new Exception("UnKnown Exception!");
                }
            }
        }

        private static Assembly GetEntryAssembly()
        {
            Assembly entryAssembly = Assembly.GetEntryAssembly();
            return entryAssembly;
        }

        private static object ServiceTesterProxy
        {
            get
            {

                Type type = GetServiceStarterType();

                if (Settings.CentralLicense || Settings.HasService)
                {
                    Type generatedType = typeof(ChannelFactory<>);
                    Type[] earray = { type };
                    Type egType = generatedType.MakeGenericType(earray);
                    // The string argument selects the ChannelFactory constructor that takes an
                    // endpoint configuration name.
                    object createChannelFactory = System.Activator.CreateInstance(egType, TesterConfigName);
                    ServiceEndpoint endpoint = (ServiceEndpoint)egType.GetMethod("get_Endpoint").Invoke(createChannelFactory, null);
                    endpoint.Behaviors.Add(new CustomClientMessageInspecting());
                    MethodInfo createChannelMethod = egType.GetMethod("CreateChannel", new Type[0]);
                    object proxy = createChannelMethod.Invoke(createChannelFactory, null);
                    return proxy;
                }
                else
                {
                    // Example: for ObvaNo.ServiceTest.Contract.IServiceTester this yields the type
                    // "ObvaNo.ServiceTest.ServiceTester" in assembly "ObvaNo.ServiceTest":
                    // ".Contract" is dropped from the namespace, the first letter of the name is
                    // dropped, and the assembly is the namespace before ".Contract".
                    Type type1 = Type.GetType(string.Format(@"{0}.{1},{2}", string.Format(@"{0}", type.Namespace.Replace(".Contract", string.Empty)), type.Name.Substring(1), type.Namespace.Substring(0, type.Namespace.IndexOf(".Contract"))));
                    object obj = System.Activator.CreateInstance(type1);
                    return obj;
                }
            }
        }

        private static Type GetServiceStarterType()
        {
            Type type = Type.GetType("ObvaNo.ServiceTest.Contract.IServiceTester,ObvaNo.ServiceTest.Facade.Contract");
            return type;
        }

        private static string TesterConfigName
        {
            get
            {
                // The endpoint configuration name is read from a public static field of a type
                // resolved by name.
                Type configName = Type.GetType("ObvaNo.ServiceTest.Utility.ConfigName,ObvaNo.ServiceTest.Utility");
                FieldInfo field = configName.GetField("SERVICE_TESTER_CLIENT_ENDPOINT", BindingFlags.Public | BindingFlags.Static);
                return field.GetValue(null).ToString();
            }
        }
    }
}
