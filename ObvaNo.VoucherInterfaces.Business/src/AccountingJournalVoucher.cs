/*
 * Copies journal vouchers from a staging SQL Server database into the accounting system through
 * WCF services. ReadData first logs in to get a token. It then reads the staging headers not yet
 * flagged as transferred and builds one or more service vouchers from each, one per branch group.
 * Staging codes for branch, subledger, detail ledger, track kind and currency are turned into
 * service IDs through lookup lists that load on first use. Codes that match nothing are gathered
 * in per-group sets; if any set is non-empty the staging voucher is logged and skipped, otherwise
 * new vouchers are duplicate-checked, bulk-saved and the staging row is flagged. Each service call
 * after login runs inside SetToken, and progress and errors are appended to a log file beside the
 * assembly.
 */
using ObvaNo.Framework.WcfUtil;
using ObvaNo.Utility;
using ObvaNo.VoucherInterfaces.Business.BranchService;
using ObvaNo.VoucherInterfaces.Business.CurrencyService;
using ObvaNo.VoucherInterfaces.Business.DetailLedgerService;
using ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService;
using ObvaNo.VoucherInterfaces.Business.JournalVoucherService;
using ObvaNo.VoucherInterfaces.Business.SessionManagerServiceReference;
using ObvaNo.VoucherInterfaces.Business.SubLedgerService;
using ObvaNo.VoucherInterfaces.Business.TrackKindService;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ObvaNo.VoucherInterfaces.Business
{
    public class AccountingJournalVoucher
    {
        #region Setting

        /// <summary>
        /// Starts at 3 and is replaced from the DetailLevelLength setting at the start of ReadData.
        /// A value of 3 or less fills JournalVoucherDetailList (three detail ledger columns);
        /// anything larger fills DetailJournalVoucherDetailList (six columns). It is also passed to
        /// CheckVoucherExists.
        /// </summary>
        private int detailLevelLength = 3;
        /// <summary>
        /// These lookup caches stay null until the first lookup that needs them fetches the list
        /// from its service. After that they are reused for every voucher in the run. ClearLists
        /// sets them back to null at the start of ReadData, so each run reloads them.
        /// </summary>
        private List<Branch> BranchList;
        private List<SubLedger> SubledgerList;
        private List<DetailLedger> DetailledgerList;
        private List<Currency> CurrencyList;
        private List<TrackKind> TrackKindList;
        /// <summary>
        /// Both kind IDs are read from app settings once per run and copied onto every header that
        /// SetJournalVoucherHeader builds.
        /// </summary>
        private int journalVoucherStateKindID;
        private int journalVoucherSystemKindID;
        /// <summary>
        /// These sets collect the codes that the Get*ID lookups could not match for the current
        /// branch group. ReadData recreates them before each group. HasErrorLog reports a non-empty
        /// set, and that blocks saving the whole staging voucher.
        /// </summary>
        private HashSet<int> incorrectBranchCodeList;
        private HashSet<long> incorrectDetailledgerCodeList;
        private HashSet<int> incorrectSubledgerCodeList;
        private HashSet<int> incorrectTrackKindCodeList;
        /// <summary>
        /// Holds the year that GetPersianYear gives for today. SetJournalVoucherHeader compares
        /// each voucher's year with it to decide whether the voucher date must be moved.
        /// </summary>
        short fiscalYear;
        /// <summary>
        /// Taken from the login result and written as WriterID on every header.
        /// </summary>
        int userID;
        /// <summary>
        /// Set by GetToken. SetToken reads tokenInfo.Token, so GetToken must run before any other
        /// service call; otherwise tokenInfo is still null when it is read.
        /// </summary>
        private LoginResult tokenInfo;
        /// <summary>
        /// When true, a staging voucher is split into one service voucher per distinct branch code
        /// found in its detail rows. When false, the header's own branch code is used for a single
        /// group.
        /// </summary>
        bool branchInDetail = false;

        /// <summary>
        /// Leaves the lookup caches and three of the error sets null. ReadData assigns everything
        /// it needs before use, so this constructor sets up no real state.
        /// </summary>
        public AccountingJournalVoucher()
        {
            BranchList = null;
            SubledgerList = null;
            DetailledgerList = null;
            CurrencyList = null;

            incorrectBranchCodeList = null;
            incorrectSubledgerCodeList = null;
            incorrectDetailledgerCodeList = null;
        }

        /// <summary>
        /// Opens an OperationContextScope on the given channel and adds two outgoing headers, the
        /// login token and the client agent description. Service calls made on that channel while
        /// the scope is alive carry both headers. Callers dispose the scope with using, which ends
        /// it once the calls are done.
        /// </summary>
        private System.ServiceModel.OperationContextScope SetToken(System.ServiceModel.IClientChannel channel)
        {
            System.ServiceModel.OperationContextScope scope = new System.ServiceModel.OperationContextScope(channel);
            System.ServiceModel.Channels.MessageHeaders headers = System.ServiceModel.OperationContext.Current.OutgoingMessageHeaders;
            System.ServiceModel.Channels.MessageHeader tokenHeader = System.ServiceModel.Channels.MessageHeader.CreateHeader(Consts.UserInfoInspectorToken, Consts.UserInfoInspectorNamespace, tokenInfo.Token);
            headers.Add(tokenHeader);
            System.ServiceModel.Channels.MessageHeader clientAgentHeader = System.ServiceModel.Channels.MessageHeader.CreateHeader(Consts.UserInfoInspectorClientAgent, Consts.UserInfoInspectorNamespace, GetClientAgent());
            headers.Add(clientAgentHeader);
            return scope;
        }

        #endregion
        #region Read Data

        /// <summary>
        /// Runs one whole transfer pass. Failures inside a single staging row are logged, and the
        /// loop moves on to the next row. Failures outside the loop, such as login, configuration,
        /// connection, the first query or the final stored procedure, reach the outer catch. There
        /// they are logged and not rethrown.
        /// </summary>
        public void ReadData()
        {
            bool success;
            string connectionString = null;
            SqlConnection connection = null;

            List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> journalVoucherHeaderList = null;
            var vouchersToBeUpdated = new List<int>();

            // A single service client serves the whole run. The duplicate check, the bulk save and
            // the final cleanup scope all use its channel.
            JournalVoucherHeaderClient client = new JournalVoucherHeaderClient();

            SetErrorLog(string.Format("پاک کردن لیست ها"));
            // Nulls the lookup caches so that the lists are loaded fresh from the services during
            // this run.
            ClearLists();

            try
            {
                // Login must come first, because every later SetToken reads the token it stores.
                // If login fails, the exception goes to the outer catch and no staging row is
                // read.
                GetToken();
                connectionString = ConfigurationManager.ConnectionStrings["Source.ConnectionString"].ToString();
                // Convert on a missing setting (a null string) gives 0 or false. A missing
                // DetailLevelLength therefore selects the three-column detail list, and a missing
                // BranchInDetail selects one group per header.
                detailLevelLength = Convert.ToInt16(ConfigurationManager.AppSettings["DetailLevelLength"]);
                branchInDetail = Convert.ToBoolean(ConfigurationManager.AppSettings["BranchInDetail"]);
                journalVoucherStateKindID = Convert.ToInt32(ConfigurationManager.AppSettings["JournalVoucherStateKindID"]);
                journalVoucherSystemKindID = Convert.ToInt32(ConfigurationManager.AppSettings["JournalVoucherSystemKindID"]);
                fiscalYear = Convert.ToInt16(DateTime.Now.Date.GetPersianYear());
                connection = new SqlConnection(connectionString);
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                SqlDataAdapter adapter = new SqlDataAdapter();
                DataTable dataTable = new DataTable();
                DataTable dataTableIDs = new DataTable();
                SetErrorLog(string.Format("فراخوانی لیست اسناد قابل انتقال"));
                // ISNULL treats a null IsTransferred as 0, so both never-flagged rows and rows
                // flagged 0 are picked up. UpdateTemp sets the flag to 1, which keeps a row out of
                // later runs.
                command.CommandText = "Select * from JournalVoucherHeader WHERE ISNULL(IsTransferred,0) = 0";
                adapter.SelectCommand = command;
                adapter.Fill(dataTable);
                if (dataTable == null)
                    return;
                // Opens the log file without append, which truncates it. The log lines written
                // earlier in this run are lost, and the file then holds only the output from the
                // loop onward.
                CreateNewErrorLogFile();
                journalVoucherHeaderList = new List<JournalVoucherHeader>();
                Console.WriteLine("Rows: " + dataTable.Rows.Count.ToString());
                int i = 1;
                SetErrorLog(string.Format("شروع حلقه"));
                foreach (DataRow journalVoucherHeaderTemp in dataTable.Rows)
                {
                    Console.WriteLine("Current row: " + i++.ToString());
                    // Both flags are reset for each staging row. success turns false when a branch
                    // group has unknown codes. voucherExists records that at least one group was
                    // already in the system.
                    success = true;
                    bool voucherExists = false;
                    try
                    {
                        SetErrorLog(string.Format("-------------------------------- خواندن سند شماره {0} آغاز شد", journalVoucherHeaderTemp["VoucherNo"]));
                        // Resetting the list per staging row means the vouchers saved together in
                        // UpdateBulkList all come from this one staging header.
                        journalVoucherHeaderList = new List<JournalVoucherHeader>();

                        SetErrorLog(string.Format("تنظیم شعبه"));
                        // With branches in the detail, one group is formed per distinct non-null
                        // detail BranchCode. For example, detail codes 10, 10 and 20 give groups
                        // 10 and 20, and so two service vouchers. If no detail row has a branch
                        // code, there are no groups, nothing is saved or flagged, and the row is
                        // read again on the next run.
                        if (branchInDetail)
                        {
                            dataTableIDs = new System.Data.DataTable();
                            command.CommandText = "Select Distinct(BranchCode) from JournalVoucherDetail where BranchCode is not null and JournalVoucherHeaderID = @JournalVoucherHeaderID";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@JournalVoucherHeaderID", journalVoucherHeaderTemp["ID"]);
                            adapter.SelectCommand = command;
                            adapter.Fill(dataTableIDs);
                        }
                        else
                        {
                            // Builds a one-row, one-column table so that the group loop below
                            // handles the header's branch code the same way as the detail-derived
                            // codes.
                            dataTableIDs = new DataTable();
                            dataTableIDs.Columns.Add("BranchCode", typeof(int));
                            dataTableIDs.Rows.Add(journalVoucherHeaderTemp["BranchCode"]);
                        }

                        foreach (DataRow detail in dataTableIDs.Rows)
                        {
                            // The sets are created before SetJournalVoucherHeader because
                            // GetBranchID, called from it, adds unmatched branch codes to
                            // incorrectBranchCodeList. Fresh sets per group mean HasErrorLog
                            // judges only this group's codes.
                            incorrectBranchCodeList = new HashSet<int>();
                            incorrectSubledgerCodeList = new HashSet<int>();
                            incorrectDetailledgerCodeList = new HashSet<long>();
                            incorrectTrackKindCodeList = new HashSet<int>();

                            //---------------------Header---------------------------------
                            SetErrorLog(string.Format("تنظیم هدر اسناد"));

                            // May call the fiscal-year service and throw. The exception is handled
                            // by the per-row catch, which logs the staging voucher and skips it.
                            JournalVoucherHeader item = SetJournalVoucherHeader(journalVoucherHeaderTemp, detail);

                            //---------------------Detail---------------------------------
                            command.Parameters.Clear();
                            // The command object is shared with the branch query above, so its
                            // parameters are cleared and rebuilt before each detail query. With
                            // branches in the detail, rows with a null BranchCode match no group
                            // and are not read.
                            command.Parameters.AddWithValue("@JournalVoucherHeaderID", journalVoucherHeaderTemp["ID"]);
                            if (branchInDetail)
                            {
                                command.CommandText = "Select * from JournalVoucherDetail Where JournalVoucherHeaderID = @JournalVoucherHeaderID and BranchCode = @BranchCode";
                                command.Parameters.AddWithValue("@BranchCode", detail["BranchCode"]);
                            }
                            else
                                command.CommandText = "Select * from JournalVoucherDetail Where JournalVoucherHeaderID = @JournalVoucherHeaderID";

                            // The using closes the reader before the shared command and connection
                            // are used again for the next group's query or Fill.
                            using (SqlDataReader dataReader = command.ExecuteReader())
                            {
                                SetErrorLog(string.Format("تنظیم دیتیل اسناد"));
                                while (dataReader.Read())
                                {
                                    // Each detail row goes into only one of the two lists, chosen
                                    // by detailLevelLength. Resolving the row's codes may also add
                                    // entries to the incorrect-code sets.
                                    if (detailLevelLength <= 3)
                                        item.JournalVoucherDetailList.Add(SetJournalVoucherDetail(dataReader, item.BranchID));
                                    else
                                        item.DetailJournalVoucherDetailList.Add(SetDetailJournalVoucherDetail(dataReader, item.BranchID));
                                }

                            }

                            //--------------------check----------------------------------------

                            if (!HasErrorLog())
                            {
                                // The scope puts the token headers on the CheckVoucherExists call.
                                using (SetToken(client.InnerChannel))
                                {
                                    SetErrorLog(string.Format("کنترل تکراری نبودن اسناد"));
                                    // The duplicate check runs once per branch group. A group that
                                    // already exists moves on to the next group without being
                                    // queued for saving; the staging header is marked transferred
                                    // once every group is saved or found.
                                    if (!client.CheckVoucherExists(item, detailLevelLength))
                                    {
                                        journalVoucherHeaderList.Add(item);
                                    }
                                    else
                                    {
                                        SetErrorLog(string.Format("سند شماره {0} در شعبه با کد {1} در سیستم وجود دارد.", journalVoucherHeaderTemp["VoucherNo"], item.BranchCode));
                                        voucherExists = true;
                                        Console.WriteLine("Voucher exists");
                                        continue;
                                    }
                                }
                            }
                            else
                            {
                                LogVoucherError();
                                success = false;
                                break;
                            }
                        }

                        GenericResponse result = new GenericResponse();

                        if (success)
                        {
                            // An empty list means no group passed the duplicate check. In that
                            // case the staging row is flagged only if some group was found to
                            // exist already.
                            if (journalVoucherHeaderList.Count > 0)
                            {
                                using (SetToken(client.InnerChannel))
                                {

                                    SetErrorLog(string.Format("پر کردن لیست اسناد"));
                                    // Drops groups whose active detail list is empty, so that no
                                    // header without rows is sent.
                                    if (detailLevelLength <= 3)
                                        journalVoucherHeaderList = journalVoucherHeaderList.Where(p => (p.JournalVoucherDetailList.Count > 0)).ToList();
                                    else
                                        journalVoucherHeaderList = journalVoucherHeaderList.Where(p => (p.DetailJournalVoucherDetailList.Count > 0)).ToList();

                                    SetErrorLog(string.Format("ذخیره سند"));
                                    // The list is passed by ref, so after this call
                                    // journalVoucherHeaderList holds whatever the service
                                    // returns, not the list that was sent.
                                    result = client.UpdateBulkList(ref journalVoucherHeaderList);
                                    // A non-null response is treated as a failure. Its message is
                                    // logged and continue skips flagging the staging row, which
                                    // keeps IsTransferred at 0 so the voucher is read again on the
                                    // next run.
                                    if (result != null)
                                    {
                                        SetErrorLog(result.ErrorMessage);
                                        continue;
                                    }

                                    SetErrorLog(string.Format("به روز رسانی جدول تمپ"));
                                    // UpdateTemp logs its own exceptions and returns false instead
                                    // of throwing. The success line is written only when the flag
                                    // update committed.
                                    if (UpdateTemp(Convert.ToInt32(journalVoucherHeaderTemp["ID"]), connectionString))
                                        SetErrorLog(string.Format("سند شماره {0} خوانده شد", journalVoucherHeaderTemp["VoucherNo"]));

                                    vouchersToBeUpdated.Add(Convert.ToInt32(journalVoucherHeaderTemp["ID"]));

                                }
                            }
                            else if (voucherExists)
                                UpdateTemp(Convert.ToInt32(journalVoucherHeaderTemp["ID"]), connectionString);
                        }
                        else
                        {
                            // Reached when a group had unknown codes. The codes themselves were
                            // already written by LogVoucherError; these lines mark the voucher
                            // number as failed.
                            SetErrorLog(string.Format("تنظیم لاگ هنگام خطا خوردن سند"));
                            SetErrorLog(string.Format("خواندن سند شماره {0} با خطا مواجه شد", journalVoucherHeaderTemp["VoucherNo"]));
                            Console.WriteLine("Voucher read error!!");
                            continue;
                        }
                    }
                    catch (System.ServiceModel.FaultException<ServiceFault> exp)
                    {

                        HandleException(exp, journalVoucherHeaderTemp);
                    }
                    catch (Exception exp)
                    {
                        HandleException(exp, journalVoucherHeaderTemp);
                    }
                }
                // Runs after every staging row has been processed, so it sees the IsTransferred
                // flags set during this run. If it throws, the error is handled by the outer
                // catch.
                using (SetToken(client.InnerChannel))
                {
                    SetErrorLog(string.Format("حذف اسناد ارسال شده از تمپ"));
                    DeleteTransferredVoucher(connectionString);
                }
                Console.WriteLine("Finished.");
                SetErrorLog("\r\n\t .خواندن اسناد پایان یافت");
            }
            catch (Exception exp)
            {
                Console.WriteLine("Finished.");
                SetErrorLog("\r\n\t .خواندن اسناد با خطا مواجه شد");
                SetErrorLog(string.Format("\r\n\t  Error : {0}", DateTime.Now.ToString()));
                SetErrorLog(exp.ToString());
                SetErrorLog("\r\n\t  ****************************************************************************");
                
            }
            finally
            {
                // Any exception from Dispose is swallowed, including the one raised when the
                // connection was never created.
                try { connection.Dispose(); }
                catch { }

            }
        }


        #endregion
        #region Assist
        /// <summary>
        /// Parses a hex string two characters at a time, taking only even start indexes. For
        /// example, "0AFF" gives indexes 0 and 2 and the bytes 0x0A and 0xFF. An odd-length string
        /// makes the last Substring run past the end and throw.
        /// </summary>
        public static byte[] StringToByteArray(string hex)
        {
            return Enumerable.Range(0, hex.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                             .ToArray();
        }

        /// <summary>
        /// Copies the fields of the generic client agent into the session-service proxy type and
        /// fixes InterfaceKind to Windows. A new agent is built for every login and every SetToken
        /// call.
        /// </summary>
        private SessionManagerServiceReference.ClientAgent GetClientAgent()
        {
            var cAgent = ClientAgentCreator.Create();
            return new SessionManagerServiceReference.ClientAgent()
            {
                ClientHostAddress = cAgent.ClientHostAddress,
                ClientHostName = cAgent.ClientHostName,
                ClientUserName = cAgent.ClientUserName,
                InterfaceKind = ObvaNo.VoucherInterfaces.Business.SessionManagerServiceReference.InterfaceKind.Windows,
                OsName = cAgent.OsName,
                PlatformDetail = cAgent.PlatformDetail
            };

        }

        /// <summary>
        /// Logs in with the UserName setting and the Password setting parsed as hex bytes, using
        /// local authentication. Any error code other than Success throws with the service message.
        /// The token and user ID are kept for later calls.
        /// </summary>
        void GetToken()
        {
            SessionManagerServiceReference.SessionManagerClient sessionManagerClient = new SessionManagerClient();
            tokenInfo = sessionManagerClient.Login(ConfigurationManager.AppSettings["UserName"], StringToByteArray(ConfigurationManager.AppSettings["Password"]), "", SessionManagerServiceReference.AuthenticationMode.Local, GetClientAgent());
            if (tokenInfo.ErrorCode != SessionManagerServiceReference.LoginErrorCode.Success)
                throw new Exception(tokenInfo.Message);
            userID = tokenInfo.User.ID.Value;
        }

        /// <summary>
        /// Runs the stored procedure dbo.uspDeleteTransferredVoucher on its own connection.
        /// Exceptions are rethrown to ReadData's outer catch, and the connection is disposed in
        /// finally.
        /// </summary>
        public void DeleteTransferredVoucher(string connectionString)
        {
            SqlConnection connection = null;

            try
            {
                connection = new SqlConnection(connectionString);
                connection.Open();
                using (SqlCommand command = new SqlCommand("dbo.uspDeleteTransferredVoucher", connection) { CommandType = CommandType.StoredProcedure })
                {
                    command.ExecuteNonQuery();
                }

            }
            catch (Exception e)
            {
                throw e;
            }

            finally
            {
                try { connection.Dispose(); }
                catch { }

            }
        }
        /// <summary>
        /// Resets only the lookup caches. The incorrect-code sets are not touched here.
        /// </summary>
        void ClearLists()
        {
            BranchList = null;
            SubledgerList = null;
            CurrencyList = null;
            TrackKindList = null;
            DetailledgerList = null;
        }

        /// <summary>
        /// Writes a timestamp and the staging row ID to the log, using an empty string when the ID
        /// is DBNull. A BusinessMessageFault also logs its template name, its non-null parameters
        /// joined by spaces, and its message in parentheses. Other faults log only the message and
        /// stack trace.
        /// </summary>
        void HandleException(System.ServiceModel.FaultException<ObvaNo.Framework.WcfUtil.ServiceFault> exp, DataRow journalVoucherHeaderTemp)
        {
            SetErrorLog(string.Format("Error : {0}", DateTime.Now.ToString()));
            SetErrorLog(string.Format("ID:{0}", journalVoucherHeaderTemp["ID"] == DBNull.Value ? string.Empty : journalVoucherHeaderTemp["ID"]));
            if (exp.Detail is ObvaNo.Framework.WcfUtil.BusinessMessageFault)
            {
                var businessMessageFault = (ObvaNo.Framework.WcfUtil.BusinessMessageFault)exp.Detail;

                var parameters = string.Empty;
                foreach (var item in businessMessageFault.Parameters)
                    if (item != null)
                        parameters += " " + item.ToString();

                SetErrorLog(businessMessageFault.MessageTemplateName);
                SetErrorLog(parameters);
                SetErrorLog("(");
                SetErrorLog(exp.Detail.Message);
                SetErrorLog(")");
                SetErrorLog("---------------------------------------");
                SetErrorLog(exp.Detail.StackTrace);
                SetErrorLog("****************************************************************************");
            }
            else
            {
                SetErrorLog(exp.Detail.Message);
                SetErrorLog("---------------------------------------");
                SetErrorLog(exp.Detail.StackTrace);
                SetErrorLog("****************************************************************************");
            }
        }

        /// <summary>
        /// journalVoucherHeaderTemp is null when this is called from the staging-update helpers, so
        /// the ID line is skipped.
        /// </summary>
        void HandleException(Exception exp, DataRow journalVoucherHeaderTemp = null)
        {
            SetErrorLog(string.Format("Error : {0}", DateTime.Now.ToString()));
            if (journalVoucherHeaderTemp != null)
                SetErrorLog(string.Format("ID:{0}", journalVoucherHeaderTemp["ID"] == DBNull.Value ? string.Empty : journalVoucherHeaderTemp["ID"]));

            // ToString already includes the exception type, the message and any inner exception.
            // Beneath it, the inner message and the stack trace are written again as separate
            // lines.
            SetErrorLog(exp.ToString());

            if (exp.InnerException != null)
                SetErrorLog(exp.InnerException.Message);

            SetErrorLog("---------------------------------------");
            SetErrorLog(exp.StackTrace);
            SetErrorLog("****************************************************************************");
        }

        /// <summary>
        /// Deletes one staging voucher in a single transaction. Detail rows go before their header,
        /// so no detail row is left for a header that has already been removed. On error the
        /// exception is logged, the transaction is rolled back and false is returned.
        /// </summary>
        bool DeleteFromTemp(int tempJournalVoucherHeaderId, string connectionString)
        {
            bool success = false;
            SqlConnection connection = null;
            SqlTransaction transaction = null;

            try
            {
                connection = new SqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                SqlCommand command = connection.CreateCommand();
                command.Transaction = transaction;

                command.CommandText = string.Format("Delete From JournalVoucherDetail Where JournalVoucherHeaderID = {0}", tempJournalVoucherHeaderId);
                command.ExecuteNonQuery();
                command.CommandText = string.Format("Delete From JournalVoucherHeader Where ID = {0}", tempJournalVoucherHeaderId);
                command.ExecuteNonQuery();
                transaction.Commit();
                success = true;

            }
            catch (Exception exp)
            {
                HandleException(exp);
                if (transaction != null)
                    transaction.Rollback();

            }
            finally
            {
                if (transaction != null)
                    transaction.Dispose();
                if (connection != null)
                    connection.Dispose();
            }

            return success;
        }

        /// <summary>
        /// Sets IsTransferred to 1 for one staging header inside a transaction. This takes the
        /// header out of the query that ReadData runs first and makes it visible to the
        /// transferred-voucher procedure. Errors are logged and reported as false, not thrown.
        /// </summary>
        bool UpdateTemp(int tempJournalVoucherHeaderId, string connectionString)
        {
            bool success = false;
            SqlConnection connection = null;
            SqlTransaction transaction = null;

            try
            {
                connection = new SqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                SqlCommand command = connection.CreateCommand();
                command.Transaction = transaction;

                command.CommandText = string.Format("Update JournalVoucherHeader Set IsTransferred = 1 Where ID = {0}", tempJournalVoucherHeaderId);
                command.ExecuteNonQuery();
                transaction.Commit();
                success = true;

            }
            catch (Exception exp)
            {
                HandleException(exp);
                if (transaction != null)
                    transaction.Rollback();

            }
            finally
            {
                if (transaction != null)
                    transaction.Dispose();
                if (connection != null)
                    connection.Dispose();
            }

            return success;
        }

        /// <summary>
        /// Flags many headers in one UPDATE. For example, IDs 3 and 7 become "Where ID in (3,7)".
        /// An empty list returns false without opening a connection.
        /// </summary>
        bool UpdateTempList(List<int> tempJournalVoucherHeaderIdlist, string connectionString)
        {
            bool success = false;
            SqlConnection connection = null;
            SqlTransaction transaction = null;

            try
            {
                if (tempJournalVoucherHeaderIdlist.Count > 0)
                {
                    connection = new SqlConnection(connectionString);
                    connection.Open();
                    transaction = connection.BeginTransaction();

                    SqlCommand command = connection.CreateCommand();
                    command.Transaction = transaction;

                    // Joins the integer IDs with commas and no spaces, which gives the list inside
                    // the IN clause.
                    string ids = string.Join(",", tempJournalVoucherHeaderIdlist.ConvertAll<string>(delegate(int s) { return s.ToString(); }).ToArray());
                    command.CommandText = string.Format("Update JournalVoucherHeader Set IsTransferred = 1 Where ID in ({0})", ids);
                    command.ExecuteNonQuery();
                    transaction.Commit();
                    success = true;
                }

            }
            catch (Exception exp)
            {
                HandleException(exp);
                if (transaction != null)
                    transaction.Rollback();

            }
            finally
            {
                if (transaction != null)
                    transaction.Dispose();
                if (connection != null)
                    connection.Dispose();
            }

            return success;
        }

        /// <summary>
        /// Builds one header for one branch group. The branch comes from the group row, and the
        /// other fields come from the staging header. Each header starts with empty detail lists,
        /// which ReadData fills afterwards.
        /// </summary>
        JournalVoucherHeader SetJournalVoucherHeader(DataRow journalVoucherHeaderTemp, DataRow detail)
        {
            JournalVoucherHeader item = new JournalVoucherHeader()
            {
                EntityState = JournalVoucherService.EntityState.Added,
            };

            // A DBNull branch code leaves BranchID and BranchCode at their defaults and records no
            // error.
            if (detail["BranchCode"] != DBNull.Value)
            {
                item.BranchID = GetBranchID(detail["BranchCode"]);
                item.BranchCode = Convert.ToInt32(detail["BranchCode"]);
            }

            item.VoucherNo = Convert.ToInt32(journalVoucherHeaderTemp["VoucherNo"]);

            if (journalVoucherHeaderTemp["SlaveNo"] != DBNull.Value)
            {
                // The direct string cast requires the SlaveNo column to hold text; any other type
                // throws InvalidCastException.
                item.SlaveNo = (string)journalVoucherHeaderTemp["SlaveNo"];
                item.CheckSlaveNo = (string)journalVoucherHeaderTemp["SlaveNo"];
            }

            if (journalVoucherHeaderTemp["VoucherDate"] != DBNull.Value)
            {
                item.VoucherDate = Convert.ToDateTime(journalVoucherHeaderTemp["VoucherDate"]);
            }

            item.JournalVoucherKindID = Convert.ToInt32(journalVoucherHeaderTemp["JournalVoucherKindID"]);
            // DBNull.ToString gives an empty string, so a null comment becomes empty text instead
            // of throwing.
            item.Comment = journalVoucherHeaderTemp["Comment"].ToString();
            item.StateKind = journalVoucherStateKindID;
            item.SystemKind = journalVoucherSystemKindID;
            // The year is computed from the original voucher date. Moving the date below does not
            // change it.
            item.FiscalYear = Convert.ToInt16(item.VoucherDate.GetPersianYear());

            // A voucher from an earlier year than the current one gets its date moved to the end
            // date of that year's report period whose CalculationPeriodKindID is 5904.
            if (item.FiscalYear < fiscalYear)
            {
                try
                {
                    FiscalYearReportPeriod fiscalYearReportPeriod;
                    FiscalYearReportPeriodClient fiscalYearReportPeriodClient = new FiscalYearReportPeriodClient();
                    using (SetToken(fiscalYearReportPeriodClient.InnerChannel))
                    {
                        // First throws when no period has that kind ID. The exception is rethrown
                        // and ends handling of this staging row.
                        fiscalYearReportPeriod = fiscalYearReportPeriodClient.GetByFiscalYear(item.FiscalYear).First(p => p.CalculationPeriodKindID == 5904);
                        item.VoucherDate = fiscalYearReportPeriod.EndDate.Date;
                    }
                }

                catch (Exception exp)
                {
                    throw exp;
                }
            }

            item.WriterID = userID;
            // UseBulkInsert is set on every header sent to UpdateBulkList.
            item.UseBulkInsert = true;
            item.JournalVoucherDetailList = new List<JournalVoucherDetail>();
            item.DetailJournalVoucherDetailList = new List<DetailJournalVoucherDetail>();

            return item;
        }

        /// <summary>
        /// Maps one staging detail row to a three-column detail line. Every code lookup can record
        /// an unmatched code in the incorrect-code sets. Price and RowNo must not be null, because
        /// Convert on DBNull throws and the row's voucher then fails in ReadData's per-row catch.
        /// </summary>
        JournalVoucherDetail SetJournalVoucherDetail(SqlDataReader dataReader, int branchId)
        {
            JournalVoucherDetail item = new JournalVoucherDetail()
            {
                EntityState = JournalVoucherService.EntityState.Added,
                SubLedgerID = GetSubLedgerID(dataReader["SubLedgerCode"]),
                DetailLedger1ID = GetDetailLedgerID(dataReader["DetailLedger1Code"]),
                DetailLedger2ID = GetDetailLedgerID(dataReader["DetailLedger2Code"]),
                DetailLedger3ID = GetDetailLedgerID(dataReader["DetailLedger3Code"]),
                Price = Convert.ToDecimal(dataReader["Price"])
            };


            if (dataReader["TrackKindCode"] != DBNull.Value)
            {
                item.TrackKindID = GetTrackKindID(dataReader["TrackKindCode"]);
            }

            if (dataReader["TrackNo"] != DBNull.Value)
            {
                // RemoveInvisibleChars is applied to the track number text before storing it.
                item.TrackNo = dataReader["TrackNo"].ToString().RemoveInvisibleChars();
            }

            if (dataReader["TrackDate"] != DBNull.Value)
            {
                // The same track date is stored three ways: as a DateTime, through ToShamsiDate,
                // and as the raw column text.
                item.TrackDate = Convert.ToDateTime(dataReader["TrackDate"]);
                item.TrackDateShamsi = item.TrackDate.ToShamsiDate();
                item.TrackDateString = dataReader["TrackDate"].ToString();
            }

            item.Comment = dataReader["Comment"].ToString();
            item.LatinComment = dataReader["LatinComment"].ToString();
            item.RowNo = Convert.ToInt32(dataReader["RowNo"]);
            item.BranchID = branchId;
            // Amount and CurrencyPrice are read only when a currency ID resolves. A null code,
            // codes 0 and 1, or an unknown code leave them unset.
            item.CurrencyID = GetCurrencyID(dataReader["CurrencyCode"]);
            if (item.CurrencyID.HasValue)
            {
                item.Amount = Convert.ToDecimal(dataReader["Amount"]);
                // The currency price takes the sign of Price. For example, Price -500 with
                // CurrencyPrice 10 gives -10, and Price 500 gives 10. An already negative
                // CurrencyPrice with a negative Price becomes positive.
                if (Convert.ToDecimal(dataReader["Price"]) < 0)
                {
                    item.CurrencyPrice = -Convert.ToDecimal(dataReader["CurrencyPrice"]);
                }
                else
                {
                    item.CurrencyPrice = Convert.ToDecimal(dataReader["CurrencyPrice"]);
                }


            }

            return item;
        }

        /// <summary>
        /// Same mapping as SetJournalVoucherDetail, but reading six detail ledger code columns
        /// instead of three. The two methods must be changed together so that both detail levels
        /// stay consistent.
        /// </summary>
        DetailJournalVoucherDetail SetDetailJournalVoucherDetail(SqlDataReader dataReader, int branchId)
        {
            DetailJournalVoucherDetail item = new DetailJournalVoucherDetail()
            {
                EntityState = JournalVoucherService.EntityState.Added,
                SubLedgerID = GetSubLedgerID(dataReader["SubLedgerCode"]),
                DetailLedger1ID = GetDetailLedgerID(dataReader["DetailLedger1Code"]),
                DetailLedger2ID = GetDetailLedgerID(dataReader["DetailLedger2Code"]),
                DetailLedger3ID = GetDetailLedgerID(dataReader["DetailLedger3Code"]),
                DetailLedger4ID = GetDetailLedgerID(dataReader["DetailLedger4Code"]),
                DetailLedger5ID = GetDetailLedgerID(dataReader["DetailLedger5Code"]),
                DetailLedger6ID = GetDetailLedgerID(dataReader["DetailLedger6Code"]),
                Price = Convert.ToDecimal(dataReader["Price"])
            };

            if (dataReader["TrackKindCode"] != DBNull.Value)
            {
                item.TrackKindID = GetTrackKindID(dataReader["TrackKindCode"]);
            }

            if (dataReader["TrackNo"] != DBNull.Value)
            {
                item.TrackNo = dataReader["TrackNo"].ToString().RemoveInvisibleChars();
            }

            if (dataReader["TrackDate"] != DBNull.Value)
            {
                item.TrackDate = Convert.ToDateTime(dataReader["TrackDate"]);
                item.TrackDateShamsi = item.TrackDate.ToShamsiDate();
                item.TrackDateString = dataReader["TrackDate"].ToString();
            }

            item.Comment = dataReader["Comment"].ToString();
            item.LatinComment = dataReader["LatinComment"].ToString();
            item.RowNo = Convert.ToInt32(dataReader["RowNo"]);
            item.BranchID = branchId;
            item.CurrencyID = GetCurrencyID(dataReader["CurrencyCode"]);
            if (item.CurrencyID.HasValue)
            {
                item.Amount = Convert.ToDecimal(dataReader["Amount"]);
                if (Convert.ToDecimal(dataReader["Price"]) < 0)
                {
                    item.CurrencyPrice = -Convert.ToDecimal(dataReader["CurrencyPrice"]);
                }
                else
                {
                    item.CurrencyPrice = Convert.ToDecimal(dataReader["CurrencyPrice"]);
                }
            }

            return item;
        }

        /// <summary>
        /// Creates or truncates ErrorList.Txt and closes it at once, leaving an empty log file for
        /// this run.
        /// </summary>
        void CreateNewErrorLogFile()
        {
            var writer = new System.IO.StreamWriter(GetErrorLogPath("ErrorList.Txt"));
            writer.Close();
        }

        /// <summary>
        /// Returns the service ID of the branch with the given code. A null or DBNull code returns
        /// 0 without recording anything. An unmatched code returns 0 and is added to
        /// incorrectBranchCodeList, which must already exist.
        /// </summary>
        int GetBranchID(object code)
        {
            int result = 0;
            if (code != null && code != DBNull.Value)
            {

                // The branch list is loaded once, on the first call that needs it. Later calls
                // scan the cached list one item at a time.
                if (BranchList == null)
                {
                    BranchClient branchClient = new BranchClient();
                    using (SetToken(branchClient.InnerChannel))
                    {
                        BranchList = branchClient.GetList();
                    }
                }

                foreach (Branch item in BranchList)
                {
                    if (item.Code == Convert.ToInt32(code))
                    {
                        result = item.ID.Value;
                        break;
                    }
                }

                if (result == 0)
                {
                    incorrectBranchCodeList.Add(Convert.ToInt32(code));
                }
            }

            return result;

        }

        /// <summary>
        /// Returns null, meaning no foreign currency, for a null or DBNull code, for codes 0 and 1,
        /// and for a code that matches no currency. Unlike the other lookups, it records no error
        /// for an unmatched code.
        /// </summary>
        int? GetCurrencyID(object code)
        {
            if (code == null || code == DBNull.Value)
                return null;
            else if (Convert.ToInt32(code) == 0 || Convert.ToInt32(code) == 1)
                return null;
            if (CurrencyList == null)
            {
                CurrencyClient currencyClient = new CurrencyClient();
                using (SetToken(currencyClient.InnerChannel))
                {
                    CurrencyList = currencyClient.GetList();
                }
            }
            foreach (var item in CurrencyList)
            {
                if (item.Code == Convert.ToInt32(code))
                    return item.ID.Value;
            }

            return null;
        }

        /// <summary>
        /// Detail ledger codes are compared as 64-bit values. A code of 0 counts as empty and
        /// returns null without an error. An unmatched non-zero code returns null and is added to
        /// incorrectDetailledgerCodeList.
        /// </summary>
        int? GetDetailLedgerID(object code)
        {
            int? result = null;


            if (code != null && code != DBNull.Value)
            {
                if (Convert.ToInt64(code) == 0)
                    return null;

                if (DetailledgerList == null)
                {
                    DetailLedgerClient detailledgerClient = new DetailLedgerClient();
                    using (SetToken(detailledgerClient.InnerChannel))
                    {
                        // The list is requested with the cache-ignoring flag set to true, and the
                        // result is kept for the rest of the run.
                        DetailledgerList = detailledgerClient.GetDetailLedgerListByIgnoreCashe(true);
                    }
                }


                foreach (DetailLedger item in DetailledgerList)
                {
                    if (item.Code == Convert.ToInt64(code))
                    {
                        result = item.ID.Value;
                        break;
                    }
                }

                if (!result.HasValue)
                {
                    long detailLedgerCode = Convert.ToInt64(code);
                    // HashSet.Add already ignores duplicates, so the Contains check does not
                    // change the result.
                    if (!incorrectDetailledgerCodeList.Contains(detailLedgerCode))
                    {
                        incorrectDetailledgerCodeList.Add(detailLedgerCode);
                    }
                }
            }

            return result;

        }

        /// <summary>
        /// Returns a path in a log folder next to the running assembly and creates the folder if it
        /// is missing. If anything in that fails, the path falls back to the file name at the root
        /// of the D drive.
        /// </summary>
        string GetErrorLogPath(string fileName)
        {
            try
            {
                var directory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\log";
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                return string.Format("{0}\\{1}", directory, fileName);
            }
            catch
            {
                return string.Format("D:\\{0}", fileName);
            }
        }

        /// <summary>
        /// Returns 0 for a null or DBNull code without recording an error. An unmatched code
        /// returns 0 and is added to incorrectSubledgerCodeList.
        /// </summary>
        int GetSubLedgerID(object code)
        {
            int result = 0;

            if (code != null && code != DBNull.Value)
            {
                if (SubledgerList == null)
                {
                    SubLedgerClient subledgerClient = new SubLedgerClient();
                    using (SetToken(subledgerClient.InnerChannel))
                    {
                        SubledgerList = subledgerClient.GetListByIgnoreCache(true);
                    }
                }

                foreach (SubLedger item in SubledgerList)
                {
                    if (item.Code == Convert.ToInt32(code))
                    {
                        result = item.ID.Value;
                        break;
                    }
                }

                if (result == 0)
                {
                    incorrectSubledgerCodeList.Add(Convert.ToInt32(code));
                }
            }

            return result;

        }

        /// <summary>
        /// Although the return type is nullable, the method returns 0 both for a null code and for
        /// an unmatched code. Only the unmatched case is added to incorrectTrackKindCodeList.
        /// </summary>
        int? GetTrackKindID(object code)
        {
            int result = 0;

            if (code != null && code != DBNull.Value)
            {
                if (TrackKindList == null)
                {
                    TrackKindClient trackKindClient = new TrackKindClient();
                    using (SetToken(trackKindClient.InnerChannel))
                    {
                        TrackKindList = trackKindClient.GetList();
                    }
                }

                foreach (TrackKind item in TrackKindList)
                {
                    if (item.Code == Convert.ToInt32(code))
                    {
                        result = item.ID.Value;
                        break;
                    }
                }

                if (result == 0)
                {
                    incorrectTrackKindCodeList.Add(Convert.ToInt32(code));
                }
            }

            return result;

        }

        /// <summary>
        /// Counts a null set as empty. Any non-empty set among the four makes the current branch
        /// group fail.
        /// </summary>
        private bool HasErrorLog()
        {
            return (incorrectBranchCodeList != null && incorrectBranchCodeList.Count > 0) || (incorrectSubledgerCodeList != null && incorrectSubledgerCodeList.Count > 0) || (incorrectDetailledgerCodeList != null && incorrectDetailledgerCodeList.Count > 0) || (incorrectTrackKindCodeList != null && incorrectTrackKindCodeList.Count > 0);
        }

        /// <summary>
        /// Appends each non-empty incorrect-code set under its own heading line. Codes are joined
        /// with a trailing separator; for example, the set {12, 40} is written as "12, 40, ".
        /// </summary>
        private void LogVoucherError()
        {
            string incorrectBranchCodeListString = string.Empty;
            string incorrectSubledgerCodeListString = string.Empty;
            string incorrectDetailledgerCodeListString = string.Empty;
            string incorrectTrackKindCodeListString = string.Empty;

            System.IO.TextWriter errorLogTxt = new System.IO.StreamWriter(GetErrorLogPath("ErrorList.Txt"), true);

            if (incorrectBranchCodeList != null && incorrectBranchCodeList.Count > 0)
            {
                foreach (var item in incorrectBranchCodeList)
                {
                    incorrectBranchCodeListString += item + ", ";
                }
                errorLogTxt.WriteLine();
                errorLogTxt.WriteLine(string.Format("----------------------------------شعبه----------------------------------"));
                errorLogTxt.WriteLine(incorrectBranchCodeListString);
            }

            if (incorrectSubledgerCodeList != null && incorrectSubledgerCodeList.Count > 0)
            {
                foreach (var item in incorrectSubledgerCodeList)
                {
                    incorrectSubledgerCodeListString += item + ", ";
                }
                errorLogTxt.WriteLine();
                errorLogTxt.WriteLine(string.Format("----------------------------------معین----------------------------------"));
                errorLogTxt.WriteLine(incorrectSubledgerCodeListString);
            }

            if (incorrectDetailledgerCodeList != null && incorrectDetailledgerCodeList.Count > 0)
            {
                foreach (var item in incorrectDetailledgerCodeList)
                {
                    incorrectDetailledgerCodeListString += item + ", ";
                }
                errorLogTxt.WriteLine();
                errorLogTxt.WriteLine(string.Format("----------------------------------تفصیلی----------------------------------"));
                errorLogTxt.WriteLine(incorrectDetailledgerCodeListString);
            }

            if (incorrectTrackKindCodeList != null && incorrectTrackKindCodeList.Count > 0)
            {
                foreach (var item in incorrectTrackKindCodeList)
                {
                    incorrectTrackKindCodeListString += item + ", ";
                }
                errorLogTxt.WriteLine();
                errorLogTxt.WriteLine(string.Format("----------------------------------نوع پیگیری----------------------------------"));
                errorLogTxt.WriteLine(incorrectTrackKindCodeListString);
            }

            errorLogTxt.Close();

        }

        /// <summary>
        /// Opens the log in append mode for each line and closes it after writing. A write failure
        /// is swallowed, but a failure to open the file propagates to the caller.
        /// </summary>
        void SetErrorLog(string str)
        {

            using (System.IO.TextWriter errorLogTxt = new System.IO.StreamWriter(GetErrorLogPath("ErrorList.Txt"), true))
                try
                {
                    errorLogTxt.WriteLine(str);
                }
                catch
                {

                }


        }

        /// <summary>
        /// Empties the four incorrect-code sets in place, and creates any set that is still null.
        /// </summary>
        void ResetErrorLists()
        {
            if (incorrectBranchCodeList == null)
                incorrectBranchCodeList = new HashSet<int>();
            else
                incorrectBranchCodeList.Clear();

            if (incorrectSubledgerCodeList == null)
                incorrectSubledgerCodeList = new HashSet<int>();
            else
                incorrectSubledgerCodeList.Clear();

            if (incorrectDetailledgerCodeList == null)
                incorrectDetailledgerCodeList = new HashSet<long>();
            else
                incorrectDetailledgerCodeList.Clear();

            if (incorrectTrackKindCodeList == null)
                incorrectTrackKindCodeList = new HashSet<int>();
            else
                incorrectTrackKindCodeList.Clear();
        }

        #endregion
    }
}
