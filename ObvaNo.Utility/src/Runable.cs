/*
 * Answers license and edition questions by calling an IServiceTester contract that is found by
 * name through reflection, either over a WCF channel or on an in-process implementation. Each
 * query method takes a fresh proxy from ServiceTesterProxy, invokes one named method on it by
 * reflection and casts the result. In a finally block it then passes the proxy to
 * WcfHelper.DisposeClientChannel, and any failure turns into a default value: false, 0, null or an
 * empty string. The sold-system flags are fetched once and cached in selledList, guarded by
 * isSelledListFirst. AppEdition combines UseNewKey and PackageTypeID, and DoCheckLicensePerFacade
 * compares license key files among the running facade host processes.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

using ObvaNo.Data;
using ObvaNo.Runtime.Serialization.Formatters;

namespace ObvaNo.Utility
{
    ///<summary>
    /// Provides license and edition checks.
    ///</summary>
    public class Runable
    {
        #region Methods

        // Public Methods

        public static void CheckLicensePerFacade ()
        {
            // Throws if the current process is not a facade host, or if a facade host running from
            // a different executable path has a byte-identical ObvaNoLicense.key.
            DoCheckLicensePerFacade ();
        }

        /// <summary>
        /// Returns 0 when the service call fails, so a 0 result cannot be told apart from a
        /// failure.
        /// </summary>
        public static int GetLicenseID ()
        {
            return LicenseID ();
        }

        public static bool GetRegisteredNameDependent ()
        {
            return RegisteredNameDependent ();
        }

        /// <summary>
        /// Returns false both when the remote Test returns false and when the call fails.
        /// </summary>
        public static bool GetTest ()
        {
            return Test ();
        }

        /// <summary>
        /// Each read goes through AppEdition, which makes one service call, or two when UseNewKey
        /// returns true.
        /// </summary>
        public static bool IsEnterpriseEdition
        {
            get
            {
                return AppEdition == Edition.Enterprise;
            }
        }

        /// <summary>
        /// The enum's integer value indexes the cached flags. An index past the end gives false
        /// instead of an exception: with a list of length 3 and a systemID of 5, the result is
        /// false.
        /// </summary>
        public static bool IsSelled (SystemCategory systemID)
        {
            bool res = false;
            if (selledList == null)
                selledList = GetSelled ();
            // GetSelled contacts the service only once, so if that first fetch failed the list
            // stays null and every later call throws here.
            if (selledList == null)
                throw new Exception ("Unknown Exception!");
            if (selledList.Length > Convert.ToInt32 (systemID) && selledList [Convert.ToInt32 (systemID)])
                res = true;
            return res;
        }

        /// <summary>
        /// Returns true as soon as any category is sold, and false for a null or empty array. Each
        /// item can still throw through the single-category overload.
        /// </summary>
        public static bool IsSelled (params SystemCategory[] systemCategories)
        {
            bool res = false;
            if (systemCategories != null)
                foreach (var item in systemCategories)
                {
                    res = IsSelled (item);
                    if (res)
                        break;
                }
            return res;
        }

        public static bool IsStandardEdition
        {
            get
            {
                return AppEdition == Edition.Standard;
            }
        }

        /// <summary>
        /// Gives null when the service cannot be reached, which AppEdition maps to Edition.None.
        /// </summary>
        public static bool? useNewKey ()
        {
            return UseNewKey ();
        }

        // Internal Methods

        internal static bool[] GetSelled ()
        {
            // Only the first call contacts the service. The flag is cleared in finally, so a
            // failed fetch is not retried and selledList stays null.
            if (isSelledListFirst)
            {
                object serviceTester = null;
                try
                {
                    serviceTester = ServiceTesterProxy;
                    // The service returns a byte array that DeserializeAndUnzip turns back into
                    // the bool array.
                    var res1 = serviceTester.GetType ().GetMethod ("GetSelledSerialized").Invoke (serviceTester, null);
                    selledList = (bool[])ObvaNoBinaryFormatter.DeserializeAndUnzip ((byte[])res1);
                }
                catch
                {
                }
                finally
                {
                    isSelledListFirst = false;
                    // The helper type is resolved by assembly-qualified name at run time. When
                    // ServiceTesterProxy itself threw, serviceTester is still null when it is
                    // passed to DisposeClientChannel.
                    Type type = Type.GetType ("ObvaNo.Framework.WcfUtil.WcfHelper,ObvaNo.Framework.WcfUtil");
                    var method = type.GetMethod ("DisposeClientChannel", new[] { typeof (object) });
                    serviceTester = method.Invoke (null, new object[] { serviceTester });
                }
            }
            return selledList;
        }

        /// <summary>
        /// Follows the same proxy, invoke, cast and dispose pattern as the other service queries,
        /// returning false on any exception.
        /// </summary>
        internal static bool Test ()
        {
            bool res = false;
            object serviceTester = null;
            try
            {
                serviceTester = ServiceTesterProxy;
                var res1 = serviceTester.GetType ().GetMethod ("Test").Invoke (serviceTester, null);
                res = (bool)res1;
            }
            catch
            {
                res = false;
            }
            finally
            {
                Type type = Type.GetType ("ObvaNo.Framework.WcfUtil.WcfHelper,ObvaNo.Framework.WcfUtil");
                var method = type.GetMethod ("DisposeClientChannel", new[] { typeof (object) });
                serviceTester = method.Invoke (null, new object[] { serviceTester });
            }
            return res;
        }

        /// <summary>
        /// Has three states: true, false, or null when the call or the cast to bool fails.
        /// </summary>
        internal static bool? UseNewKey ()
        {
            bool? res = null;
            object serviceTester = null;
            try
            {
                serviceTester = ServiceTesterProxy;
                var res1 = serviceTester.GetType ().GetMethod ("UseNewKey").Invoke (serviceTester, null);
                res = (bool)res1;
            }
            catch
            {
                res = null;
            }
            finally
            {
                Type type = Type.GetType ("ObvaNo.Framework.WcfUtil.WcfHelper,ObvaNo.Framework.WcfUtil");
                var method = type.GetMethod ("DisposeClientChannel", new[] { typeof (object) });
                serviceTester = method.Invoke (null, new object[] { serviceTester });
            }
            return res;
        }

        /// <summary>
        /// Uses the same pattern as Test, with 0 as the failure value.
        /// </summary>
        internal static int LicenseID ()
        {
            int res = 0;
            object serviceTester = null;
            try
            {
                serviceTester = ServiceTesterProxy;
                var res1 = serviceTester.GetType ().GetMethod ("LicenseID").Invoke (serviceTester, null);
                res = (int)res1;
            }
            catch
            {
                res = 0;
            }
            finally
            {
                Type type = Type.GetType ("ObvaNo.Framework.WcfUtil.WcfHelper,ObvaNo.Framework.WcfUtil");
                var method = type.GetMethod ("DisposeClientChannel", new[] { typeof (object) });
                serviceTester = method.Invoke (null, new object[] { serviceTester });
            }
            return res;
        }

        /// <summary>
        /// Read by AppEdition, where the failure value 0 matches no edition and so maps to
        /// Edition.None.
        /// </summary>
        internal static int PackageTypeID ()
        {
            int res = 0;
            object serviceTester = null;
            try
            {
                serviceTester = ServiceTesterProxy;
                var res1 = serviceTester.GetType ().GetMethod ("PackageTypeID").Invoke (serviceTester, null);
                res = (int)res1;
            }
            catch
            {
                res = 0;
            }
            finally
            {
                Type type = Type.GetType ("ObvaNo.Framework.WcfUtil.WcfHelper,ObvaNo.Framework.WcfUtil");
                var method = type.GetMethod ("DisposeClientChannel", new[] { typeof (object) });
                serviceTester = method.Invoke (null, new object[] { serviceTester });
            }
            return res;
        }

        /// <summary>
        /// Returns false on any failure, the same value as a real false reply.
        /// </summary>
        internal static bool RegisteredNameDependent ()
        {
            bool res = false;
            object serviceTester = null;
            try
            {
                serviceTester = ServiceTesterProxy;
                var res1 = serviceTester.GetType ().GetMethod ("RegisteredNameDependent").Invoke (serviceTester, null);
                res = (bool)res1;
            }
            catch
            {
                res = false;
            }
            finally
            {
                Type type = Type.GetType ("ObvaNo.Framework.WcfUtil.WcfHelper,ObvaNo.Framework.WcfUtil");
                var method = type.GetMethod ("DisposeClientChannel", new[] { typeof (object) });
                serviceTester = method.Invoke (null, new object[] { serviceTester });
            }
            return res;
        }

        /// <summary>
        /// Returns an empty string on failure.
        /// </summary>
        internal static string RegisteredName ()
        {
            string res = string.Empty;
            object serviceTester = null;
            try
            {
                serviceTester = ServiceTesterProxy;
                var res1 = serviceTester.GetType ().GetMethod ("RegisteredName").Invoke (serviceTester, null);
                res = (string)res1;
            }
            catch
            {
                res = string.Empty;
            }
            finally
            {
                Type type = Type.GetType ("ObvaNo.Framework.WcfUtil.WcfHelper,ObvaNo.Framework.WcfUtil");
                var method = type.GetMethod ("DisposeClientChannel", new[] { typeof (object) });
                serviceTester = method.Invoke (null, new object[] { serviceTester });
            }
            return res;
        }

        // Private Methods

        private static bool AreEqual (byte[] value1, byte[] value2)
        {
            // If either array is null the result is false, so two null arrays count as unequal.
            if (value1.IsNull () || value2.IsNull ())
                return false;
            if (value1.Length != value2.Length)
                return false;
            for (int i = 0; i < value1.Length; i++)
                if (value1 [i] != value2 [i])
                    return false;
            return true;
        }

        private static void DoCheckLicensePerFacade ()
        {
            var currentProcess = Process.GetCurrentProcess ();
            // ProcessName has no file extension, so it is the bare host name that is matched
            // against Consts.FacadeHosts.
            if (!Consts.FacadeHosts.Contains (currentProcess.ProcessName))
                throw new Exception ("Unknown Exception!");
            var facades = Process.GetProcesses ();
            facades = facades.Where (p => Consts.FacadeHosts.Contains (p.ProcessName)).ToArray ();
            if (facades.HasAny (2))
            {
                string currentFolder = Path.GetDirectoryName (currentProcess.MainModule.FileName);
                string currentKeyPath = Path.Combine (currentFolder, "ObvaNoLicense.key");
                byte[] currentKey = File.ReadAllBytes (currentKeyPath);
                // Drops every process whose executable path equals the current one, the current
                // process included, so only facades started from a different path are compared.
                facades = facades.Where (p => p.MainModule.FileName != currentProcess.MainModule.FileName).ToArray ();
                foreach (var facade in facades)
                {
                    string otherFolder = Path.GetDirectoryName (facade.MainModule.FileName);
                    string otherKeyPath = Path.Combine (otherFolder, "ObvaNoLicense.key");
                    // Exceptions from reading another process's MainModule or a missing key file
                    // are not caught here and propagate to the caller.
                    byte[] otherKey = File.ReadAllBytes (otherKeyPath);
                    if (AreEqual (currentKey, otherKey))
                    {
                        // Logs both folders before throwing, so the log names the two facades that
                        // share the key.
                        Log.Logger.Instance.ErrorLog ("Single License In Multiple Facades Detected!\r\n\tFacade 1: '" + currentFolder + "'\r\n\tFacade 2: '" + otherFolder + "'", "FacadeServiceStarting");
                        throw new Exception ("Single License In Multiple Facade Detected!");
                    }
                }
            }
        }

        /// <summary>
        /// Returns a constant that does not depend on the license.
        /// </summary>
        private static int GetBranchCount ()
        {
            int res = 1;
            return res;
        }

        private static int GetDetailLedgerLevelCount ()
        {
            int res = 2;
            return res;
        }

        /// <summary>
        /// Resolves the contract type by its assembly-qualified name. ServiceTesterProxy derives
        /// the in-process implementation name from this type.
        /// </summary>
        private static Type GetServiceStarterType ()
        {
            Type type = Type.GetType ("ObvaNo.ServiceTest.Facade.Contract.IServiceTester,ObvaNo.ServiceTest");
            return type;
        }

        private static int GetUsersCount ()
        {
            int res = 1;
            return res;
        }

        // Properties

        public static Edition AppEdition
        {
            get
            {
                // Traced cases: a null reply gives None; false gives Enterprise without calling
                // PackageTypeID; true with PackageTypeID 10002 gives Standard. Any unlisted ID,
                // including 0 from a failed call, gives None.
                bool? useNewKey = Runable.useNewKey ();
                if (!useNewKey.HasValue)
                    return Edition.None;
                if (useNewKey.Value)
                {
                    int res = PackageTypeID ();
                    if (res == 10001)
                        return Edition.Enterprise;
                    else
                        if (res == 10002)
                            return Edition.Standard;
                        else
                            if (res == 10003)
                                return Edition.Government;
                            else
                                if (res == 10004)
                                    return Edition.Factory;
                    return Edition.None;
                }
                else
                {
                    return Edition.Enterprise;
                }
            }
        }

        /// <summary>
        /// Entity.None and any unlisted value give 0. Otherwise the result is Branch 1,
        /// DetailLedgerLevel 2 and Users 1, from the private helpers.
        /// </summary>
        public static int GetEntityCount (Entity entity)
        {
            int res = 0;
            switch (entity)
            {
                case Entity.None:
                    break;
                case Entity.Branch:
                    res = GetBranchCount ();
                    break;
                case Entity.DetailLedgerLevel:
                    res = GetDetailLedgerLevelCount ();
                    break;
                case Entity.Users:
                    res = GetUsersCount ();
                    break;
            }
            return res;
        }

        public static string GetRegisteredName ()
        {
            return RegisteredName ();
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public static bool IsCurrency ()
        {
            bool res = false;
            return res;
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public static bool IsSecondaryUnit ()
        {
            bool res = false;
            return res;
        }

        /// <summary>
        /// Builds a new proxy on every read. The caller owns it, and every caller in this class
        /// passes it to DisposeClientChannel.
        /// </summary>
        public static object ServiceTesterProxy
        {
            get
            {
                Type serviceStarter = GetServiceStarterType ();
                // Uses a WCF channel when a central license or a hosted service is configured;
                // otherwise it instantiates the implementation in-process.
                if (Settings.CentralLicense || Settings.HasService)
                {
                    var type = typeof (ChannelFactory<>);
                    var genericArgType = new[] { serviceStarter };
                    var constructedType = type.MakeGenericType (genericArgType);
                    // Calls the ChannelFactory constructor that takes an endpoint configuration
                    // name, which is read from TesterConfigName.
                    var constructedInst = Activator.CreateInstance (constructedType, TesterConfigName);
                    var endpoint = (ServiceEndpoint)constructedType.GetMethod ("get_Endpoint").Invoke (constructedInst, null);
                    // The behavior is added before CreateChannel so that the channel's client
                    // runtime includes the inspector.
                    endpoint.Behaviors.Add (new CustomClientMessageInspecting ());
                    var methodInfo = constructedType.GetMethod ("CreateChannel", new Type[0]);
                    var ress = methodInfo.Invoke (constructedInst, null);
                    return ress;
                }
                else
                {
                    Type type = Type.GetType (String.Format ("{0}.{1},{2}", String.Format ("{0}", serviceStarter.Namespace.Replace (".Contract", String.Empty)), serviceStarter.Name.Substring (1), serviceStarter.Namespace.Substring (0, serviceStarter.Namespace.IndexOf (".Contract"))));
                    // Requires the implementation to have a public parameterless constructor.
                    object instance = Activator.CreateInstance (type);
                    return instance;
                }
            }
        }

        // Static Fields

        private static bool isSelledListFirst = true;
        /// <summary>
        /// Stays null until the first fetch in GetSelled succeeds.
        /// </summary>
        private static bool[] selledList;

        #endregion Methods
        #region Properties

        // Private Properties

        private static string TesterConfigName
        {
            // Reads the public static field SERVICE_TESTER_CLIENT_ENDPOINT by reflection and
            // returns it as the endpoint configuration name.
            get
            {
                Type type = Type.GetType ("ObvaNo.ServiceTest.Utility.ConfigName,ObvaNo.ServiceTest.Utility");
                System.Reflection.FieldInfo fieldInfo = type.GetField ("SERVICE_TESTER_CLIENT_ENDPOINT", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
                return fieldInfo.GetValue (null).ToString ();
            }
        }

        #endregion Properties
    }

    /// <summary>
    /// Registers CustomClientMessageInspector on the client runtime only; its binding, dispatch and
    /// validation hooks do nothing.
    /// </summary>
    internal class CustomClientMessageInspecting : Attribute, IEndpointBehavior
    {
        #region Methods (4)

        // Public Methods (4)

        public void AddBindingParameters (ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
        }

        void IEndpointBehavior.ApplyClientBehavior (ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add (new CustomClientMessageInspector ());
        }

        void IEndpointBehavior.ApplyDispatchBehavior (ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate (ServiceEndpoint endpoint)
        {
        }

        #endregion Methods
    }

    /// <summary>
    /// Passes messages through unchanged: requests are not altered, the correlation state is null
    /// and replies are ignored.
    /// </summary>
    internal class CustomClientMessageInspector : IClientMessageInspector
    {
        #region Methods (2)

        // Public Methods (2)

        public void AfterReceiveReply (ref System.ServiceModel.Channels.Message reply, object correlationState)
        {
        }

        public object BeforeSendRequest (ref System.ServiceModel.Channels.Message request, IClientChannel channel)
        {
            return null;
        }

        #endregion Methods
    }
}
