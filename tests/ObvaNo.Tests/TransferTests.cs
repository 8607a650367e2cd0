/*
 * Runs end-to-end transfers. Each test builds a Staging environment, writes vouchers into the
 * staging tables and runs the console host once, with optional settings. It then checks the
 * saved-voucher lines printed by the accounting process, the ErrorList log and what is left in
 * staging. Together the tests pin down which vouchers are sent, how rows are split by branch and
 * looked up by level, and which headers leave staging. Saved vouchers and vouchers found to exist
 * already are removed. Refused, faulted or unmatched ones stay with IsTransferred null for the
 * next run.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace ObvaNo.Tests
{
    /// <summary>
    /// The console host transfers the staging vouchers to the accounting services.
    /// </summary>
    public class TransferTests
    {
        /// <summary>
        /// Read once when the class is first used; the dates and fiscal years in the expected
        /// strings are built from it.
        /// </summary>
        private static readonly DateTime Today = DateTime.Today;

        private static string Year(DateTime date)
        {
            // Saved lines carry Persian-calendar fiscal years; e.g. a date in Persian year 1403
            // gives "1403".
            return new PersianCalendar().GetYear(date).ToString();
        }

        private static int Count(Staging staging, string sql)
        {
            // Reads the first column of the first row, for COUNT(*) or other single-value queries.
            return Convert.ToInt32(staging.Query(sql).Rows[0][0]);
        }

        [Fact]
        public void UntransferredVouchersAreSavedMarkedAndPurged()
        {
            using (var staging = new Staging())
            {
                staging.Voucher(1, 101, Today, 1500.25m);
                // Inserted directly to give header 2 branch 2 and IsTransferred false, which is
                // still sent. Its rows use detail ledgers 100002 and 3000000001 and sum to zero.
                staging.Insert("JournalVoucherHeader", new { ID = 2, VoucherNo = 102, BranchCode = 2, VoucherDate = Today, JournalVoucherKindID = 1, IsTransferred = false });
                staging.Detail(3, 2, 1, 1101, 70m, 100002, 2);
                staging.Detail(4, 2, 2, 2101, -70m, 3000000001, 2);
                // Already marked transferred, so it must not appear among the saved lines.
                staging.Insert("JournalVoucherHeader", new { ID = 3, VoucherNo = 103, BranchCode = 1, VoucherDate = Today, JournalVoucherKindID = 1, IsTransferred = true });

                string log = staging.Run();

                Assert.Contains("پایان یافت", log);
                string year = Year(Today);
                // Amounts print without trailing zeros: 1500.25m gives total debit 1500.25 and 70m
                // gives 70. Both vouchers have two rows and no currency rows.
                Assert.Equal(new[]
                {
                    "Saved voucher 1: branch 1, fiscal year " + year + ", voucher no 101, date " + Today.ToString("yyyy-MM-dd") + ", 2 rows, total debit 1500.25, 0 currency rows, foreign total 0",
                    "Saved voucher 2: branch 2, fiscal year " + year + ", voucher no 102, date " + Today.ToString("yyyy-MM-dd") + ", 2 rows, total debit 70, 0 currency rows, foreign total 0"
                }, staging.Saved);
                // Both saved headers, the already-transferred header 3 and all detail rows are
                // gone after the run.
                Assert.Equal(0, Count(staging, "SELECT COUNT(*) FROM JournalVoucherHeader"));
                Assert.Equal(0, Count(staging, "SELECT COUNT(*) FROM JournalVoucherDetail"));
            }
        }

        [Fact]
        public void SixLevelDetailsAreLookedUpToTheSixthLevel()
        {
            using (var staging = new Staging())
            {
                staging.Header(1, 101, Today);
                // This row has codes at levels 1 and 6; with DetailLevelLength 6 both are looked
                // up, and the voucher is saved with its two rows.
                staging.Insert("JournalVoucherDetail", new { ID = 1, JournalVoucherHeaderID = 1, RowNo = 1, SubLedgerCode = 1101, DetailLedger1Code = 100001L, DetailLedger6Code = 100002L, Price = 10m });
                staging.Detail(2, 1, 2, 2101, -10m);
                staging.Header(2, 102, Today);
                // Header 2's only row has level-6 code 999, which data.txt lacks, so voucher 102
                // is not sent.
                staging.Insert("JournalVoucherDetail", new { ID = 3, JournalVoucherHeaderID = 2, RowNo = 1, SubLedgerCode = 1101, DetailLedger6Code = 999L, Price = 0m });

                string log = staging.Run("DetailLevelLength", "6");

                Assert.Single(staging.Saved);
                Assert.Contains("voucher no 101", staging.Saved[0]);
                Assert.Contains(", 2 rows,", staging.Saved[0]);
                // The log lists 999 on the line after a dashed heading, and voucher 102 remains as
                // the only staging header.
                Assert.Matches("-تفصیلی-+\\r?\\n999, ", log);
                Assert.Equal(102, Convert.ToInt32(staging.Query("SELECT VoucherNo FROM JournalVoucherHeader").Rows[0][0]));
            }
        }

        [Fact]
        public void BranchInDetailSavesOneVoucherPerBranchOfTheRows()
        {
            using (var staging = new Staging())
            {
                staging.Header(1, 101, Today);
                // With BranchInDetail, rows group by their own branch. Branch 1 sums 5 - 5 and
                // branch 2 sums 8 - 8 - 8 + 8, giving a 2-row voucher with debit 5 and a 4-row one
                // with debit 8 + 8 = 16.
                staging.Detail(1, 1, 1, 1101, 5m, branchCode: 1);
                staging.Detail(2, 1, 2, 2101, -5m, branchCode: 1);
                staging.Detail(3, 1, 3, 1101, 8m, branchCode: 2);
                staging.Detail(4, 1, 4, 2101, -8m, branchCode: 2);
                staging.Detail(5, 1, 5, 2101, -8m, branchCode: 2);
                staging.Detail(6, 1, 6, 1101, 8m, branchCode: 2);
                // Voucher 102 of branch 1 is saved by header 2; header 3 repeats it and adds an
                // unbalanced branch 2, which is refused: header 3 waits for the next run.
                staging.Voucher(2, 102, Today, 3m);
                staging.Voucher(3, 102, Today, 3m);
                // This extra row puts 9 into branch 2 of header 3 with no matching credit, so that
                // group sums to 9.
                staging.Detail(33, 3, 3, 1101, 9m, branchCode: 2);

                staging.Run("BranchInDetail", "true");

                // Three saved lines: the two branches of header 1, and header 2. Header 3 is the
                // one header left, still untransferred.
                Assert.Equal(3, staging.Saved.Count);
                Assert.Contains(staging.Saved, l => l.Contains("branch 1,") && l.Contains(", 2 rows, total debit 5,"));
                Assert.Contains(staging.Saved, l => l.Contains("branch 2,") && l.Contains(", 4 rows, total debit 16,"));
                Assert.Equal(3, Convert.ToInt32(staging.Query("SELECT ID FROM JournalVoucherHeader WHERE IsTransferred IS NULL").Rows[0][0]));
                Assert.Equal(1, Count(staging, "SELECT COUNT(*) FROM JournalVoucherHeader"));
            }
        }

        [Fact]
        public void UnknownCodesAreListedByKindAndTheRowIsKept()
        {
            using (var staging = new Staging())
            {
                // Branch 9, sub-ledger 9999, detail ledger 3000000099 and track kind 7 are all
                // absent from data.txt. Each is listed on the line under its own dashed heading
                // below.
                staging.Header(1, 101, Today, branchCode: 9);
                staging.Insert("JournalVoucherDetail", new { ID = 1, JournalVoucherHeaderID = 1, RowNo = 1, SubLedgerCode = 9999, DetailLedger1Code = 3000000099L, TrackKindCode = 7, Price = 0m });

                string log = staging.Run();

                Assert.Matches("-شعبه-+\\r?\\n9, ", log);
                Assert.Matches("-معین-+\\r?\\n9999, ", log);
                Assert.Matches("-تفصیلی-+\\r?\\n3000000099, ", log);
                Assert.Matches("-نوع پیگیری-+\\r?\\n7, ", log);
                Assert.Empty(staging.Saved);
                // Nothing is saved and the header keeps IsTransferred null, so a later run sees it
                // again.
                Assert.Equal(1, Count(staging, "SELECT COUNT(*) FROM JournalVoucherHeader WHERE IsTransferred IS NULL"));
            }
        }

        [Fact]
        public void ExistingVoucherIsMarkedTransferredAndNotSentAgain()
        {
            using (var staging = new Staging())
            {
                staging.Voucher(1, 201, Today, 3m);
                // Both headers carry voucher 201 of branch 1. The first, with debit 3, is saved;
                // the second is found to exist, logged, and still removed from staging.
                staging.Voucher(2, 201, Today, 4m);

                string log = staging.Run();

                Assert.Single(staging.Saved);
                Assert.Contains("total debit 3,", staging.Saved[0]);
                Assert.Contains("سند شماره 201 در شعبه با کد 1 در سیستم وجود دارد.", log);
                Assert.Equal(0, Count(staging, "SELECT COUNT(*) FROM JournalVoucherHeader"));
            }
        }

        [Fact]
        public void RefusedSaveIsLoggedAndTheRowLeftForTheNextRun()
        {
            using (var staging = new Staging())
            {
                staging.Header(1, 101, Today);
                // The rows sum to 100 - 90 = 10, the imbalance the log reports.
                staging.Detail(1, 1, 1, 1101, 100m);
                staging.Detail(2, 1, 2, 2101, -90m);

                string log = staging.Run();

                Assert.Contains("Voucher 101 of branch 1 is not balanced: its rows sum to 10", log);
                Assert.Empty(staging.Saved);
                Assert.Equal(1, Count(staging, "SELECT COUNT(*) FROM JournalVoucherHeader WHERE IsTransferred IS NULL"));
            }
        }

        [Fact]
        public void ServiceFaultIsLoggedAndTheRunGoesOn()
        {
            using (var staging = new Staging())
            {
                // data.txt has voucher kind 1 only, so saving header 1 with kind 99 yields a fault
                // logged under its ID and the kind. Header 2 is still saved in the same run.
                staging.Voucher(1, 101, Today, 1m, kind: 99);
                staging.Voucher(2, 102, Today, 2m);

                string log = staging.Run();

                Assert.Matches("ID:1\\r?\\nJournalVoucherKindNotFound\\r?\\n 99\\r?\\n", log);
                Assert.Single(staging.Saved);
                Assert.Contains("voucher no 102", staging.Saved[0]);
                // Only the faulted voucher 101 remains in staging.
                Assert.Equal(101, Convert.ToInt32(staging.Query("SELECT VoucherNo FROM JournalVoucherHeader").Rows[0][0]));
            }
        }

        [Fact]
        public void RefusedLoginAbortsTheRun()
        {
            using (var staging = new Staging())
            {
                staging.Voucher(1, 101, Today, 1m);

                // A password that data.txt does not hold makes the login fail. The log shows the
                // refusal and a read error, nothing is saved, and the header stays untransferred.
                string log = staging.Run("Password", "30303030");

                Assert.Contains("Invalid user name or password.", log);
                Assert.Contains("خواندن اسناد با خطا مواجه شد", log);
                Assert.Empty(staging.Saved);
                Assert.Equal(1, Count(staging, "SELECT COUNT(*) FROM JournalVoucherHeader WHERE IsTransferred IS NULL"));
            }
        }

        [Fact]
        public void VoucherOfAnEarlierYearIsDatedAtTheEndOfItsReportPeriod()
        {
            using (var staging = new Staging())
            {
                // A date one Gregorian year back lies in an earlier Persian year. The saved line
                // keeps that year but takes LastYearEnd, the end of the kind-5904 period in
                // data.txt, as its date.
                DateTime lastYear = Today.AddYears(-1);
                staging.Voucher(1, 101, lastYear, 6m);

                staging.Run();

                Assert.Single(staging.Saved);
                Assert.Contains("fiscal year " + Year(lastYear) + ", voucher no 101, date " + Staging.LastYearEnd.ToString("yyyy-MM-dd"), staging.Saved[0]);
            }
        }

        [Fact]
        public void CurrencyRowsCarryAForeignPriceSignedLikeThePrice()
        {
            using (var staging = new Staging())
            {
                staging.Header(1, 101, Today);
                // Rows 1 and 2 use currency code 2, known from data.txt, with foreign amounts
                // signed like +1500 and -1500. Rows 3 and 4 use codes 1 and 0 and do not count as
                // currency rows.
                staging.Insert("JournalVoucherDetail", new { ID = 1, JournalVoucherHeaderID = 1, RowNo = 1, SubLedgerCode = 1101, Price = 1500m, CurrencyCode = 2, Amount = 10m, CurrencyPrice = 150m });
                staging.Insert("JournalVoucherDetail", new { ID = 2, JournalVoucherHeaderID = 1, RowNo = 2, SubLedgerCode = 2101, Price = -1500m, CurrencyCode = 2, Amount = 10m, CurrencyPrice = 150m });
                staging.Insert("JournalVoucherDetail", new { ID = 3, JournalVoucherHeaderID = 1, RowNo = 3, SubLedgerCode = 1101, Price = 100m, CurrencyCode = 1, Amount = 1m, CurrencyPrice = 5m });
                staging.Insert("JournalVoucherDetail", new { ID = 4, JournalVoucherHeaderID = 1, RowNo = 4, SubLedgerCode = 2101, Price = -100m, CurrencyCode = 0, Amount = 1m, CurrencyPrice = 5m });

                staging.Run();

                Assert.Single(staging.Saved);
                // 4 rows; the debit is 1500 + 100 = 1600; two currency rows; and their signed
                // foreign prices cancel to 0.
                Assert.EndsWith("4 rows, total debit 1600, 2 currency rows, foreign total 0", staging.Saved[0]);
            }
        }
    }
}
