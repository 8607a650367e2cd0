/*
 * Hosts a small echo service over WCF to test the framework's host and proxy builders, its
 * user-info header handling and its fault mapping. The file also checks plugin forwarding, service
 * provider start-up and the parsing of SQL errors into faults. EchoService reports which user-info
 * headers arrived and raises a typed fault or a plain exception on request. The RecordingRunner
 * subclasses log their lifecycle calls into AppDomain data, which the plugin fact then reads. The
 * SQL fault facts build SqlException instances by reflection, because its constructors are not
 * public.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using ObvaNo.Framework.WcfUtil;
using ObvaNo.Utility;
using Xunit;

namespace ObvaNo.Tests
{
    [ServiceContract(Namespace = "http://ObvaNo.com/Tests")]
    public interface IEcho
    {
        /// <summary>
        /// The fault contract lets ServiceFault details, including derived ones such as
        /// BusinessMessageFault, reach the client as typed faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string Echo(string text);
    }

    /// <summary>
    /// One service object serves every call and may handle several at once.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class EchoService : IEcho
    {
        public string Echo(string text)
        {
            var headers = OperationContext.Current.IncomingMessageHeaders;
            int tokenAt = headers.FindHeader(Consts.UserInfoInspectorToken, Consts.UserInfoInspectorNamespace);
            int agentAt = headers.FindHeader(Consts.UserInfoInspectorClientAgent, Consts.UserInfoInspectorNamespace);
            if (text == "fault")
                throw new FaultException<ServiceFault>(new BusinessMessageFault(new BusinessMessageException("Template", 7)));
            if (text == "crash")
                throw new InvalidOperationException("internal detail");
            string token = tokenAt < 0 ? "none" : headers.GetHeader<Guid>(tokenAt).ToString();
            string agent = agentAt < 0 ? "none" : headers.GetHeader<ClientAgent>(agentAt).ClientHostName;
            return text + "|" + token + "|" + agent;
        }
    }

    /// <summary>
    /// Runners that record their calls in the AppDomain, so that a copy of this assembly loaded
    /// from another path records in the same place.
    /// </summary>
    public abstract class RecordingRunner : IServiceRunner
    {
        /// <summary>
        /// The setter ignores the value, so each subclass's getter alone decides whether it is
        /// enabled.
        /// </summary>
        public virtual bool Enabled { get { return true; } set { } }
        public void Open() { Record("Open"); }
        public void Close() { Record("Close"); }
        public void Subscribe() { Record("Subscribe"); }
        public void DoCache() { Record("DoCache"); }

        /// <summary>
        /// The lock is on the AppDomain type, which every copy of this assembly in the domain
        /// shares. This keeps the read, add and store of the shared list from interleaving.
        /// </summary>
        private void Record(string call)
        {
            lock (typeof(AppDomain))
            {
                var calls = (List<string>)AppDomain.CurrentDomain.GetData("calls") ?? new List<string>();
                calls.Add(GetType().Name + "." + call);
                AppDomain.CurrentDomain.SetData("calls", calls);
            }
        }

        public static List<string> Calls
        {
            // Returns an empty list when no call has been recorded yet.
            get { return (List<string>)AppDomain.CurrentDomain.GetData("calls") ?? new List<string>(); }
        }
    }

    public class EnabledPlugin : RecordingRunner { }

    public class DisabledPlugin : RecordingRunner
    {
        public override bool Enabled { get { return false; } set { } }
    }

    public class WcfUtilTests
    {
        [Fact]
        public void PluginRunnerForwardsOnlyToEnabledPlugins()
        {
            var runner = new PluginServiceRunner();
            runner.Open();
            runner.DoCache();
            runner.Close();
            Assert.Contains(PluginSettings.DynamicServiceList, p => p.GetType().Name == "DisabledPlugin");
            Assert.Contains("EnabledPlugin.Open", RecordingRunner.Calls);
            Assert.Contains("EnabledPlugin.DoCache", RecordingRunner.Calls);
            Assert.Contains("EnabledPlugin.Close", RecordingRunner.Calls);
            Assert.DoesNotContain(RecordingRunner.Calls, c => c.StartsWith("DisabledPlugin."));
        }

        [Fact]
        public void ProviderStartsPresentFacadesAndRefusesLicensedModules()
        {
            string folder = Path.GetDirectoryName(typeof(ServiceProvider).Assembly.Location);
            // This test assembly is copied under the Common facade's file name next to the
            // provider, so a Common facade is present to start.
            File.Copy(typeof(WcfUtilTests).Assembly.Location, Path.Combine(folder, "ObvaNo.Common.Facade.dll"), true);

            // Start fails with the same message as the licence checks, but only after the services
            // it could start have been set up.
            var refusal = Assert.Throws<Exception>(() => ServiceProviderRunner.Start());

            Assert.Equal("Unknown Exception!", refusal.Message);
            var started = ServiceProvider.GetServicesInfo();
            // Common got a runner, Security is listed without one, and Accounting is not listed at
            // all.
            Assert.NotNull(started.Single(s => s.Category.Service == ServiceCategoryType.Common).Runner);
            Assert.Null(started.Single(s => s.Category.Service == ServiceCategoryType.Security).Runner);
            Assert.DoesNotContain(started, s => s.Category.Service == ServiceCategoryType.Accounting);
            string log = File.ReadAllText(Path.Combine(PathHelper.LogDirPath, "log" + DateTime.Now.ToShamsiDate("") + ".txt"));
            Assert.Contains("Service start error.", log);
        }

        private static SqlException NewSqlException(string message)
        {
            // SqlErrorCollection and SqlException have only non-public constructors, so they are
            // created by reflection with an empty error list, no inner exception and Guid.Empty.
            var errors = (SqlErrorCollection)Activator.CreateInstance(typeof(SqlErrorCollection), true);
            return (SqlException)Activator.CreateInstance(typeof(SqlException), BindingFlags.NonPublic | BindingFlags.Instance, null,
                new object[] { message, errors, null, Guid.Empty }, null);
        }

        [Fact]
        public void SqlFaultsAreBuiltFromTheirSqlExceptions()
        {
            // A message with no constraint clause still yields the schema from the quoted
            // 'dbo.BankOrCash'.
            var insert = new SqlDuplicateFault(NewSqlException("Cannot insert duplicate key in object 'dbo.BankOrCash'."));
            Assert.Equal("dbo", insert.SchemaName);
            var primaryKey = new SqlDuplicateFault(NewSqlException("Violation of PRIMARY KEY constraint 'PK_Bank'. Cannot insert duplicate key in object 'dbo.Bank'."));
            Assert.Equal("dbo", primaryKey.SchemaName);
            Assert.Equal("PK_Bank", primaryKey.IndexName);
            Programs.InCulture("tr-TR", () => Assert.Equal("PK_Bank", new SqlDuplicateFault(NewSqlException("Violation of PRIMARY KEY constraint 'PK_Bank'. Cannot insert duplicate key in object 'dbo.Bank'.")).IndexName));

            var foreignKey = new SqlForeignKeyConstraintFault(NewSqlException("The DELETE statement conflicted with the REFERENCE constraint \"FK_A_B\". The conflict occurred in database \"Db\", table \"acc.A\", column 'BID'."));
            Assert.Equal("FK_A_B", foreignKey.ForeignKeyName);
            Assert.Equal("acc", foreignKey.SchemaName);
            // "DELETE statement" in the message maps to the Delete statement type.
            Assert.Equal(ConstraintStatementType.Delete, foreignKey.StatementType);

            var check = new SqlCheckConstraintFault(NewSqlException("The INSERT statement conflicted with the CHECK constraint \"CK_Price\". The conflict occurred in database \"Db\", table \"dbo.Voucher\", column 'Price'."));
            Assert.Equal("CK_Price", check.ConstraintName);
            // TableName keeps the schema prefix as quoted in the message.
            Assert.Equal("dbo.Voucher", check.TableName);

            Assert.Equal("timeout", new SqlTimeoutFault(NewSqlException("timeout")).Message);
            Assert.Equal("down", new SqlConnectionFault(NewSqlException("down")).Message);
            Assert.Equal("general", new SqlGeneralFault(NewSqlException("general")).Message);
        }

        [Fact]
        public void HostFromSettingsIsReachedByProxyWithTokenAndFaults()
        {
            ServiceHost host = ConfigHelper.GetHost(typeof(EchoService), typeof(IEcho));
            host.Description.Behaviors.Add(new AccountingServices.ServiceFaultErrorHandler());
            host.Open();
            try
            {
                Assert.Equal("net.tcp://127.0.0.1:18711/Tests/EchoFacade", host.Description.Endpoints[0].Address.Uri.ToString());
                Guid token = Guid.NewGuid();
                // The proxy carries the token and this machine's client agent as headers, so the
                // echo returns "hi|token|host name".
                IEcho proxy = ConfigHelper.GetProxy<IEcho>(ServiceCaller.Branch, false, token);
                Assert.Equal("hi|" + token + "|" + ClientAgentCreator.Create().ClientHostName, proxy.Echo("hi"));
                var fault = Assert.Throws<FaultException<ServiceFault>>(() => proxy.Echo("fault"));
                var detail = Assert.IsType<BusinessMessageFault>(fault.Detail);
                Assert.Equal("Template", detail.MessageTemplateName);
                Assert.Equal(new object[] { 7 }, detail.Parameters);
                WcfHelper.DisposeClientChannel((object)proxy);
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void WebServiceHostIsReachedByChannelFromClientSettings()
        {
            ServiceHost host = ConfigHelper.GetHostForWebService(typeof(EchoService), typeof(IEcho));
            host.Open();
            try
            {
                // A channel from the "Echo.Http" client settings sends no user-info headers, so
                // both parts come back as "none".
                IEcho channel = WcfHelper.CreateChannel<IEcho>("Echo.Http");
                Assert.Equal("hi|none|none", channel.Echo("hi"));
                // An unexpected error reaches the caller without its details.
                Assert.DoesNotContain("internal detail", Assert.ThrowsAny<FaultException>(() => channel.Echo("crash")).Message);
                WcfHelper.DisposeClientChannel((object)channel);
                // DisposeClientChannel must leave the channel in the Closed state.
                Assert.Equal(CommunicationState.Closed, ((IClientChannel)channel).State);
            }
            finally
            {
                host.Close();
            }
        }
    }
}
