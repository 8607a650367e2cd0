// Part of the stand-in for the accounting system's services (see Program.cs): answers each call
// from the reference data file and from what it was sent.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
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

namespace AccountingServices
{
    /// <summary>
    /// The services' state is shared by the hosts of all the contracts.
    /// </summary>
    public class AccountingService : ISessionManager, IBranch, ICurrency, ITrackKind, ISubLedger, IDetailLedger,
        IFiscalYearReportPeriod, IJournalVoucherHeader
    {
        private static readonly Dictionary<string, KeyValuePair<byte[], int>> users = new Dictionary<string, KeyValuePair<byte[], int>>();
        private static readonly List<Branch> branches = new List<Branch>();
        private static readonly List<SubLedger> subLedgers = new List<SubLedger>();
        private static readonly List<DetailLedger> detailLedgers = new List<DetailLedger>();
        private static readonly List<Currency> currencies = new List<Currency>();
        private static readonly List<TrackKind> trackKinds = new List<TrackKind>();
        private static readonly HashSet<int> journalVoucherKinds = new HashSet<int>();
        private static readonly List<FiscalYearReportPeriod> periods = new List<FiscalYearReportPeriod>();
        private static readonly HashSet<Guid> tokens = new HashSet<Guid>();
        private static readonly List<JournalVoucherHeader> saved = new List<JournalVoucherHeader>();

        /// <summary>
        /// Reads the data file: one record a line, its kind first, then its fields; # starts a
        /// comment. Numbers are codes and IDs, dates are yyyy-MM-dd.
        /// </summary>
        public static void Load(string dataFile)
        {
            foreach (string line in File.ReadAllLines(dataFile))
            {
                string[] fields = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 0 || fields[0].StartsWith("#"))
                    continue;
                switch (fields[0])
                {
                    case "user": users[fields[1]] = new KeyValuePair<byte[], int>(ObvaNo.VoucherInterfaces.Business.AccountingJournalVoucher.StringToByteArray(fields[2]), int.Parse(fields[3])); break;
                    case "branch": branches.Add(new Branch { ID = int.Parse(fields[1]), Code = int.Parse(fields[2]) }); break;
                    case "subledger": subLedgers.Add(new SubLedger { ID = int.Parse(fields[1]), Code = int.Parse(fields[2]) }); break;
                    case "detailledger": detailLedgers.Add(new DetailLedger { ID = int.Parse(fields[1]), Code = long.Parse(fields[2]) }); break;
                    case "currency": currencies.Add(new Currency { ID = int.Parse(fields[1]), Code = int.Parse(fields[2]) }); break;
                    case "trackkind": trackKinds.Add(new TrackKind { ID = int.Parse(fields[1]), Code = int.Parse(fields[2]) }); break;
                    case "voucherkind": journalVoucherKinds.Add(int.Parse(fields[1])); break;
                    case "period":
                        periods.Add(new FiscalYearReportPeriod
                        {
                            FiscalYear = short.Parse(fields[1]),
                            CalculationPeriodKindID = int.Parse(fields[2]),
                            StartDate = DateTime.ParseExact(fields[3], "yyyy-MM-dd", CultureInfo.InvariantCulture),
                            EndDate = DateTime.ParseExact(fields[4], "yyyy-MM-dd", CultureInfo.InvariantCulture)
                        });
                        break;
                    default: throw new InvalidDataException("Unknown record kind: " + fields[0]);
                }
            }
        }

        public LoginResult Login(string userName, byte[] password, string domain, AuthenticationMode mode, ObvaNo.VoucherInterfaces.Business.SessionManagerServiceReference.ClientAgent clientAgent)
        {
            KeyValuePair<byte[], int> user;
            if (userName == null || !users.TryGetValue(userName, out user) || password == null || !user.Key.SequenceEqual(password))
                return new LoginResult { ErrorCode = LoginErrorCode.Failed, Message = "Invalid user name or password." };
            var result = new LoginResult { ErrorCode = LoginErrorCode.Success, Token = Guid.NewGuid(), User = new User { ID = user.Value } };
            tokens.Add(result.Token);
            return result;
        }

        /// <summary>
        /// Refuses a call whose Token header is missing or was not issued by Login.
        /// </summary>
        private void CheckToken()
        {
            var headers = OperationContext.Current.IncomingMessageHeaders;
            int at = headers.FindHeader(Consts.UserInfoInspectorToken, Consts.UserInfoInspectorNamespace);
            if (at < 0 || !tokens.Contains(headers.GetHeader<Guid>(at)))
                throw new FaultException<ServiceFault>(
                    new ObvaNo.Framework.WcfUtil.BusinessMessageFault(new UnauthorizedAccessException("The session token is not valid."), "InvalidToken"),
                    "The session token is not valid.");
        }

        public List<Branch> GetList()
        {
            CheckToken();
            return branches;
        }

        List<Currency> ICurrency.GetList()
        {
            CheckToken();
            return currencies;
        }

        List<TrackKind> ITrackKind.GetList()
        {
            CheckToken();
            return trackKinds;
        }

        public List<SubLedger> GetListByIgnoreCache(bool ignoreCache)
        {
            CheckToken();
            return subLedgers;
        }

        public List<DetailLedger> GetDetailLedgerListByIgnoreCashe(bool ignoreCache)
        {
            CheckToken();
            return detailLedgers;
        }

        public FiscalYearReportPeriod[] GetByFiscalYear(short fiscalYear)
        {
            CheckToken();
            return periods.Where(p => p.FiscalYear == fiscalYear).ToArray();
        }

        public bool CheckVoucherExists(JournalVoucherHeader entity, int detailLevelLength)
        {
            CheckToken();
            return saved.Any(v => v.BranchID == entity.BranchID && v.FiscalYear == entity.FiscalYear && v.VoucherNo == entity.VoucherNo);
        }

        /// <summary>
        /// Saves all the vouchers or none: an unknown voucher kind is refused with a fault, an
        /// unbalanced voucher with an error response. Saved vouchers get IDs and are printed.
        /// </summary>
        public GenericResponse UpdateBulkList(ref List<JournalVoucherHeader> journalVoucherList)
        {
            CheckToken();
            foreach (JournalVoucherHeader voucher in journalVoucherList)
            {
                if (!journalVoucherKinds.Contains(voucher.JournalVoucherKindID))
                    throw new FaultException<ServiceFault>(
                        new ObvaNo.Framework.WcfUtil.BusinessMessageFault(new ArgumentException("Unknown journal voucher kind."), "JournalVoucherKindNotFound", voucher.JournalVoucherKindID),
                        "Unknown journal voucher kind.");
                decimal balance = Rows(voucher).Sum(row => row.Item1);
                if (balance != 0)
                    return new GenericResponse
                    {
                        ErrorMessage = string.Format(CultureInfo.InvariantCulture, "Voucher {0} of branch {1} is not balanced: its rows sum to {2}.",
                            voucher.VoucherNo, voucher.BranchID, balance)
                    };
            }
            foreach (JournalVoucherHeader voucher in journalVoucherList)
            {
                voucher.ID = saved.Count + 1;
                saved.Add(voucher);
                var rows = Rows(voucher);
                List<decimal> foreign = rows.Where(row => row.Item2.HasValue).Select(row => row.Item3).ToList();
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture,
                    "Saved voucher {0}: branch {1}, fiscal year {2}, voucher no {3}, date {4:yyyy-MM-dd}, {5} rows, total debit {6:0.##}, {7} currency rows, foreign total {8:0.##}",
                    voucher.ID, voucher.BranchID, voucher.FiscalYear, voucher.VoucherNo, voucher.VoucherDate, rows.Count, rows.Where(row => row.Item1 > 0).Sum(row => row.Item1),
                    foreign.Count, foreign.Sum()));
            }
            return null;
        }

        /// <summary>
        /// The rows of either detail list, as price, currency ID and foreign price.
        /// </summary>
        private static List<Tuple<decimal, int?, decimal>> Rows(JournalVoucherHeader voucher)
        {
            return (voucher.JournalVoucherDetailList ?? new List<JournalVoucherDetail>()).Select(d => Tuple.Create(d.Price, d.CurrencyID, d.CurrencyPrice))
                .Concat((voucher.DetailJournalVoucherDetailList ?? new List<DetailJournalVoucherDetail>()).Select(d => Tuple.Create(d.Price, d.CurrencyID, d.CurrencyPrice))).ToList();
        }
    }
}
