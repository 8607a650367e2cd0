/*
 * Exercises the utility library through xUnit facts: Excel export and import round trips through
 * temporary .xlsx files, template filling by address and defined name, list-to-table conversion,
 * symmetric and one-way encryption, logging, registry, settings, validation, scheduling and a
 * Save-As dialog answered on its own UI thread. The private helpers build unique temp paths, typed
 * DataTables and a flat view of the first sheet's stored cells. The Excel facts use that view to
 * check raw cell references as well as what the importer reads back. The logging facts read the
 * day's text log under PathHelper.LogDirPath, which other facts also write to, so they only check
 * that their own marked lines are present or absent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using ObvaNo.Data;
using ObvaNo.Utility;
using ObvaNo.Utility.DataModel;
using ObvaNo.Utility.ImportExport;
using ObvaNo.Utility.Log;
using ObvaNo.Utility.Security.Cryptography;
using Xunit;

namespace ObvaNo.Tests
{
    /// <summary>
    /// Plain record used as export, conversion and XML input; its declared order Name, Code, Price
    /// is the order GetColumnInfoList reports.
    /// </summary>
    public class Product
    {
        public string Name { get; set; }
        public int Code { get; set; }
        public decimal Price { get; set; }
    }

    public class UtilityTests
    {
        private static string TempFile(string extension)
        {
            // The GUID in "N" form gives each call its own name, so facts running side by side do
            // not write to the same file.
            return Path.Combine(Path.GetTempPath(), "obvano-" + Guid.NewGuid().ToString("N") + extension);
        }

        /// <summary>
        /// The cells of the first sheet, row by row, as reference and text.
        /// </summary>
        private static List<List<KeyValuePair<string, string>>> Cells(string file)
        {
            // Opened read-only so inspecting a result cannot change the file under test.
            using (var document = SpreadsheetDocument.Open(file, false))
            {
                // Takes the first Sheet in workbook order and resolves its relationship id to the
                // worksheet part that holds its rows.
                var sheet = ((WorksheetPart)document.WorkbookPart.GetPartById(document.WorkbookPart.Workbook.Descendants<Sheet>().First().Id)).Worksheet;
                // Each stored row becomes a list of (reference, text) pairs, with a null reference
                // where a cell has none. InnerText is the raw stored value, so a shared-string
                // cell would show its index rather than its text.
                return sheet.Descendants<Row>().Select(row => row.Elements<Cell>()
                    .Select(c => new KeyValuePair<string, string>(c.CellReference == null ? null : c.CellReference.Value, c.InnerText)).ToList()).ToList();
            }
        }

        private static DataTable Table(string name, params string[] columns)
        {
            var table = new DataTable(name);
            foreach (string column in columns)
                table.Columns.Add(column, column == "Name" ? typeof(string) : typeof(int));
            return table;
        }

        [Fact]
        public void PersianWordsOfNumber()
        {
            // Checks the spelled-out wording of a three-digit number and of a seven-digit number
            // that joins millions, thousands and units.
            Assert.Equal("یکصد و بیست و سه", PersianNumberHelper.ToPersianString(123));
            Assert.Equal("یک میلیون و دویست و سی و چهار هزار و پانصد و شصت و هفت", PersianNumberHelper.ToPersianString(1234567));
        }

        [Fact]
        public void ExportsOfTablesAndListsReadBack()
        {
            var orders = Table("Orders", "Code", "Name");
            orders.Rows.Add(1, "pen");
            var items = Table("Items", "Code", "Count");
            items.Rows.Add(7, 3);
            items.Rows.Add(8, 4);
            var dataSet = new DataSet();
            dataSet.Tables.Add(orders);
            dataSet.Tables.Add(items);
            string file = TempFile(".xlsx");
            ExcelExporterOpenXml.CreateExcelDocument(dataSet, file, null);

            var importer = new ExcelImporterOpenXml(file, "Items");
            Assert.Equal(new[] { "Orders", "Items" }, importer.GetExcelSheetNames());
            // Schema titles are positional (F1, F2), not taken from the header text.
            Assert.Equal(new[] { "F1", "F2" }, importer.GetExcelSchema().Select(s => s.Title));
            DataTable read = importer.ReadExcelFile();
            // Without the header flag, the first row supplies the column names, so Rows[1] is the
            // second data row (8, 4). Values come back as strings.
            Assert.Equal(new[] { "Code", "Count" }, read.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "8", "4" }, read.Rows[1].ItemArray);
            // With true as the third argument the header row stays as data and columns are named
            // F-n; the 1-based list {2} keeps only the second column, so F2 holds "Count", 3 and
            // 4.
            DataTable secondColumn = new ExcelImporterOpenXml(file, "Items", true).ReadExcelFile(new[] { 2 });
            Assert.Equal(new[] { "F2" }, secondColumn.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "Count", "3", "4" }, secondColumn.Rows.Cast<DataRow>().Select(r => r["F2"]));
            // With no sheet name the first sheet, Orders, is read, and its first record's Name is
            // "pen".
            using (IDataReader reader = new ExcelImporterOpenXml(file).GetDataReader())
            {
                Assert.True(reader.Read());
                Assert.Equal("pen", reader["Name"]);
            }

            // A sheet whose first stored row is below row 1 has its header in that row.
            string shifted = TempFile(".xlsx");
            // Every row index is raised by 2 so the first stored row is row 3; the read must still
            // return the same values (8, 4) at Rows[1].
            File.Copy(file, shifted);
            using (var document = SpreadsheetDocument.Open(shifted, true))
                foreach (Row row in document.WorkbookPart.WorksheetParts.SelectMany(p => p.Worksheet.Descendants<Row>()))
                    row.RowIndex = row.RowIndex.Value + 2u;
            Assert.Equal(new object[] { "8", "4" }, new ExcelImporterOpenXml(shifted, "Items").ReadExcelFile().Rows[1].ItemArray);

            // Numbers are written and read with a dot where the culture's decimal separator is a comma.
            var products = new List<Product> { new Product { Name = "ink", Code = 5, Price = 2.5m } };
            // Code is left out of the column list, so only Name and Price are exported, under the
            // given headers.
            var columns = new List<ColumnInfo> { new ColumnInfo { Name = "Name", PersianName = "نام" }, new ColumnInfo { Name = "Price", PersianName = "بها" } };
            string listFile = TempFile(".xlsx"), tableFile = TempFile(".xlsx");
            DataTable listRead = null, tableRead = null;
            // de-DE uses a comma as its decimal separator, so reading back "2.5" shows numbers are
            // written and parsed without depending on the current culture.
            Programs.InCulture("de-DE", () =>
            {
                File.WriteAllBytes(listFile, ExcelExporterOpenXml.GetExcelDocument(products, columns, "Products"));
                listRead = new ExcelImporterOpenXml(listFile, "Products").ReadExcelFile();
                // This overload takes no column list and exports every property, which is why
                // tableRead has three values.
                ExcelExporterOpenXml.CreateExcelDocument(products, tableFile);
                tableRead = new ExcelImporterOpenXml(tableFile).ReadExcelFile();
            });
            Assert.Equal(new[] { "نام", "بها" }, listRead.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "ink", "2.5" }, listRead.Rows[0].ItemArray);
            Assert.Equal(new object[] { "ink", "5", "2.5" }, tableRead.Rows[0].ItemArray);

            string headerFile = TempFile(".xlsx");
            ExcelExporterOpenXml.CreateExcelFile(headerFile, "Empty", new List<string> { "A", "B", "C" });
            Assert.Equal(new[] { "Empty" }, new ExcelImporterOpenXml(headerFile).GetExcelSheetNames());
            Assert.Equal(new[] { new[] { "A", "B", "C" } }, Cells(headerFile).Select(row => row.Select(c => c.Value)));
        }

        [Fact]
        public void ExportKeepsTheGapOfAMissingColumnAndNamesColumnsPastZZ()
        {
            var table = Table("Data", "First", "Third");
            table.Rows.Add(1, 3);
            var columns = new List<ColumnInfo>
            {
                new ColumnInfo { Name = "First", PersianName = "one" },
                new ColumnInfo { Name = "Second", PersianName = "two" },
                new ColumnInfo { Name = "Third", PersianName = "three" }
            };
            var dataSet = new DataSet();
            dataSet.Tables.Add(table);
            string file = TempFile(".xlsx");
            ExcelExporterOpenXml.CreateExcelDocument(dataSet, file, columns);
            // Column letters follow the position in the column list, not in the table: Third goes
            // to C and no B cells are written, so the gap is kept.
            Assert.Equal(new[] { "A1 one", "C1 three", "A2 1", "C2 3" }, Cells(file).SelectMany(row => row.Select(c => c.Key + " " + c.Value)));
            // The importer names columns from the header cells it finds, so the empty column B
            // produces no column.
            DataTable read = new ExcelImporterOpenXml(file).ReadExcelFile();
            Assert.Equal(new[] { "one", "three" }, read.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "1", "3" }, read.Rows[0].ItemArray);

            var wide = new DataTable("Wide");
            // A to Z are 26 columns and AA to ZZ are 676 more, 702 in all, so the 703rd column
            // must be named AAA.
            for (int i = 0; i < 703; i++)
                wide.Columns.Add("C" + i, typeof(int));
            string wideFile = TempFile(".xlsx");
            ExcelExporterOpenXml.CreateExcelDocument(wide, wideFile);
            Assert.Equal("F703", new ExcelImporterOpenXml(wideFile).GetExcelSchema().Last().Title);
            // The exported table is handed back free: it can be exported again and joined to a set.
            Assert.NotEmpty(ExcelExporterOpenXml.GetExcelDocument(wide));
            // DataTable.Tables.Add throws if the table still belongs to another DataSet, so this
            // line passes only if the export released it.
            new DataSet().Tables.Add(wide);
        }

        [Fact]
        public void TemplateIsFilledByCellAddressAndDefinedName()
        {
            string template = TempFile(".xlsx");
            var report = Table("Report", "Name", "Code");
            report.Rows.Add("gross", 0);
            var dataSet = new DataSet();
            dataSet.Tables.Add(report);
            dataSet.Tables.Add(Table("Notes", "Name"));
            // Report gets a header row and one data row (rows 1 and 2); Notes gets only a header
            // row.
            ExcelExporterOpenXml.CreateExcelDocument(dataSet, template, null);
            using (var document = SpreadsheetDocument.Open(template, true))
            {
                // Both names point past the last stored row (Report row 3, Notes row 2), so
                // filling them must create new rows.
                document.WorkbookPart.Workbook.AppendChild(new DefinedNames(
                    new DefinedName { Name = "TotalAmount", Text = "Report!$B$3" }, new DefinedName { Name = "NoteTitle", Text = "Notes!$A$2" }));
                document.WorkbookPart.Workbook.Save();
                foreach (WorksheetPart part in document.WorkbookPart.WorksheetParts)
                    part.Worksheet.Descendants<Row>().First().Append(new Cell { CellReference = "Z1", CellFormula = new CellFormula("1+1") });
            }

            // Cell addresses are on the first sheet, whichever defined name came before them.
            MemoryStream filled = new ExcelUtility().SetExcelBookmarkValue(new Dictionary<string, string>
            {
                { "A2", "net" }, { "TotalAmount", "1250" }, { "NoteTitle", "memo" }, { "AA2", "y" }, { "C2", "x" }, { "A5", "five" }, { "A4", "four" }
            }, template);

            // Only cell addresses land on Report: C2 and AA2 join row 2 in column order (C before
            // AA, though "AA2" sorts first as text), and A5 given before A4 still ends up stored
            // after it.
            string file = TempFile(".xlsx");
            File.WriteAllBytes(file, filled.ToArray());
            // With the header kept as data, Rows[1] is sheet row 2 and Rows[2] is sheet row 3; F1
            // is column A and F2 column B.
            DataTable read = new ExcelImporterOpenXml(file, addColumnNumberHeader: true).ReadExcelFile();
            Assert.Equal("net", read.Rows[1]["F1"]);
            Assert.Equal("1250", read.Rows[2]["F2"]);
            // NoteTitle filled Notes!A2, which is row index 1 once the header is kept.
            Assert.Equal("memo", new ExcelImporterOpenXml(file, "Notes", true).ReadExcelFile().Rows[1]["F1"]);
            // New rows and cells stand in their order in the sheet.
            Assert.Equal(new[] { "A1 B1 Z1", "A2 B2 C2 AA2", "B3", "A4", "A5" }, Cells(file).Select(row => string.Join(" ", row.Select(c => c.Key))));
            // Every formula on every sheet must carry CalculateCell set to true, so formulas are
            // flagged for recalculation when the workbook is opened.
            using (var document = SpreadsheetDocument.Open(file, false))
                Assert.All(document.WorkbookPart.WorksheetParts.SelectMany(p => p.Worksheet.Descendants<CellFormula>()),
                    formula => Assert.True(formula.CalculateCell != null && formula.CalculateCell.Value));
        }

        [Fact]
        public void ListConverterKeepsTheAskedColumnsInTheAskedOrder()
        {
            var products = new List<Product> { new Product { Name = "ink", Code = 5, Price = 2.5m } };
            // Price is asked before Name and Code is omitted; the table must follow exactly that
            // list.
            var columns = new List<ColumnInfo> { new ColumnInfo { Name = "Price" }, new ColumnInfo { Name = "Name" } };
            DataTable table = DataTableConverter.ListToDataTable(products, columns, "Products");
            Assert.Equal(new[] { "Price", "Name" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Values keep their property types: decimal 2.5, not the string "2.5".
            Assert.Equal(new object[] { 2.5m, "ink" }, table.Rows[0].ItemArray);
            // Without a column list, every public property is reported in declaration order.
            Assert.Equal(new[] { "Name", "Code", "Price" }, DataTableConverter.GetColumnInfoList(products).Select(c => c.Name));
        }

        [Fact]
        public void CryptoRoundTripsWithGivenAndMachineKeys()
        {
            var crypto = new Crypto();
            // Eight-character key and IV with the default standard; ciphertext must differ from
            // the input and decrypt back.
            string des = crypto.Encrypt("Data Source=x", "12345678", "abcdefgh");
            Assert.NotEqual("Data Source=x", des);
            Assert.Equal("Data Source=x", crypto.Decrypt(des, "12345678", "abcdefgh"));
            // AES is chosen explicitly, with a 16-character key and IV.
            string aes = crypto.Encrypt("secret", "1234567890abcdef", "abcdefghijklmnop", null, EncryptionStandard.AES);
            Assert.Equal("secret", crypto.Decrypt(aes, "1234567890abcdef", "abcdefghijklmnop", null, EncryptionStandard.AES));
            var latin = System.Text.Encoding.GetEncoding("iso-8859-1");
            // The é in "café" is encoded by the given Latin-1 encoding, and the same encoding is
            // passed to both calls so the bytes map back to the same characters.
            Assert.Equal("café", crypto.Decrypt(crypto.Encrypt("café", "12345678", "abcdefgh", latin), "12345678", "abcdefgh", latin));
            Assert.Equal("secret", crypto.Decrypt(crypto.Encrypt("secret")));
            Assert.Equal(crypto.Encrypt("secret"), crypto.Encrypt("secret", FingerPrint.Key8()));
        }

        [Fact]
        public void OneWayHashComparesEqualOnlyForTheSameText()
        {
            // Equal text compares equal across two separate Encrypt calls, and changing only the
            // case of one letter makes the comparison fail.
            Assert.True(OneWayEncryptor.IsEqual(OneWayEncryptor.Encrypt("pass"), OneWayEncryptor.Encrypt("pass")));
            Assert.False(OneWayEncryptor.IsEqual(OneWayEncryptor.Encrypt("pass"), OneWayEncryptor.Encrypt("Pass")));
            // Encrypt64Bit must return exactly 64 characters.
            Assert.Equal(64, OneWayEncryptor.Encrypt64Bit("pass").Length);
        }

        [Fact]
        public void LoggerWritesErrorsAndExceptionsToTheTextLogAndInfoToTheConsole()
        {
            string marker = Guid.NewGuid().ToString("N");
            Logger.Instance.ErrorLog("error " + marker, "Test");
            Logger.Instance.ExceptionLog(new InvalidOperationException("exception " + marker));
            // The log file is named "log" plus the Shamsi date with an empty separator plus
            // ".txt".
            string log = File.ReadAllText(Path.Combine(PathHelper.LogDirPath, "log" + DateTime.Now.ToShamsiDate("") + ".txt"));
            Assert.Contains("|Error] Test: error " + marker, log);
            Assert.Contains("|Exception] Exception.Message: exception " + marker, log);

            var console = new StringWriter();
            TextWriter original = Console.Out;
            // Console output is redirected before the console logger is added and the message
            // logged, and restored in finally so a failure cannot leave later facts writing into
            // the StringWriter.
            Console.SetOut(console);
            try
            {
                Logger.Instance.AddLogger(LoggerType.ConsoleWindow);
                Logger.Instance.Info("info " + marker);
            }
            finally
            {
                Console.SetOut(original);
            }
            Assert.Contains("info " + marker, console.ToString());
            // Info messages go to the console only; the text log must not contain them.
            Assert.DoesNotContain("info " + marker, File.ReadAllText(Path.Combine(PathHelper.LogDirPath, "log" + DateTime.Now.ToShamsiDate("") + ".txt")));
        }

        [Fact]
        public void RegistryKeepsPerUserValues()
        {
            string key = "Test" + Guid.NewGuid().ToString("N");
            // An int stored under a fresh GUID-based key reads back both as an int and as the
            // string "42".
            Registry.SetValue(key, 42);
            Assert.Equal(42, Registry.GetValueInt(key));
            Assert.Equal("42", Registry.GetValueString(key));
            Registry.ResetValue(key);
            // After a reset the value is gone: GetValue gives null and GetValueBool gives false.
            Assert.Null(Registry.GetValue(key));
            Assert.False(Registry.GetValueBool(key));
        }

        [Fact]
        public void SettingsReadTheirFlagsFromTheConfig()
        {
            // The expected flags match the test configuration file.
            Assert.False(Settings.HasService);
            Assert.False(Settings.CentralLicense);
            Assert.True(Settings.HumanEnabe);
            Assert.True(Settings.ShowExceptionDetail);
            Assert.Equal(ApplicationType.Windows, Settings.ApplicationType);
        }

        /// <summary>
        /// Deriving from MarshalByRefObject makes the probe run inside the child AppDomain, so
        /// SqlHelper reads that domain's configuration file; only the joined string crosses back.
        /// </summary>
        public class SqlHelperProbe : MarshalByRefObject
        {
            public string ConnectionString()
            {
                return SqlHelper.ObvaNoConnectionString + "|" + SqlHelper.DatabaseName;
            }
        }

        [Fact]
        public void SqlHelperKeepsTheConnectionStringEncryptedInTheConfig()
        {
            const string plain = "Data Source=db;Initial Catalog=Staging;User ID=u;Password=p";
            string config = TempFile(".config");
            // The config starts with a plaintext connection string under the name the helper
            // reads.
            File.WriteAllText(config, "<?xml version=\"1.0\"?><configuration><connectionStrings><add name=\"ObvaNo.ConnectionString\" connectionString=\"" + plain + "\" /></connectionStrings></configuration>");
            // The first run reads the plaintext and leaves the file encrypted; the second run must
            // decrypt it to the same value. After each run the file must not contain "Initial
            // Catalog".
            for (int run = 0; run < 2; run++)
            {
                // A fresh domain per run reloads SqlHelper's static state from the config file
                // instead of reusing values cached from the earlier run.
                var domain = AppDomain.CreateDomain("sql" + run, null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
                try
                {
                    var probe = (SqlHelperProbe)domain.CreateInstanceAndUnwrap(typeof(SqlHelperProbe).Assembly.FullName, typeof(SqlHelperProbe).FullName);
                    Assert.Equal(plain + "|Staging", probe.ConnectionString());
                }
                finally
                {
                    // Unloading in finally releases the domain even when an assertion fails.
                    AppDomain.Unload(domain);
                }
                Assert.DoesNotContain("Initial Catalog", File.ReadAllText(config));
            }
        }

        [Fact]
        public void LocalFoldersExist()
        {
            Assert.True(Directory.Exists(PathHelper.LogDirPath));
            Assert.True(Directory.Exists(PathHelper.CacheDirPath));
            Assert.True(Directory.Exists(PathHelper.DesktopDirPath));
            // AppFolderPath must equal the current domain's base directory.
            Assert.Equal(AppDomain.CurrentDomain.BaseDirectory, PathHelper.AppFolderPath);
        }

        [Fact]
        public void CaptionsOfModulesThatAreNotInstalledAreEmpty()
        {
            // A caption that no installed module supplies gives an empty string.
            Assert.Equal(string.Empty, CaptionManager.Instance.GetString("Save"));
        }

        [Fact]
        public void ClientAgentDescribesThisMachine()
        {
            ClientAgent agent = ClientAgentCreator.Create();
            Assert.Equal(InterfaceKind.Windows, agent.InterfaceKind);
            // The host name must equal the DNS-resolved name of this machine. EndsWith lets the
            // user name carry any prefix before Environment.UserName.
            Assert.Equal(System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).HostName, agent.ClientHostName);
            Assert.EndsWith(Environment.UserName, agent.ClientUserName);
            Assert.Equal(OsInfo.Name, agent.OsName);
            Assert.Contains(OsInfo.OsBitsString, agent.PlatformDetail);
            Assert.Equal(agent.ClientHostName, ClientAgentUtil.ClientHostName);
        }

        [Fact]
        public void LicenceChecksRefuseWithoutALicenceServer()
        {
            // Without a licence server, IsSelled throws a plain Exception with this message, while
            // the other queries fall back to 0, None and false.
            Assert.Equal("Unknown Exception!", Assert.Throws<Exception>(() => Runable.IsSelled(SystemCategory.Accounting)).Message);
            Assert.Equal(0, Runable.GetLicenseID());
            Assert.Equal(Edition.None, Runable.AppEdition);
            Assert.False(Runable.GetTest());
            // Each systemsList row's Code must equal its System enum value cast to int.
            Assert.All(SystemCategoryInfo.systemsList, row => Assert.Equal(row.Code, (int)row.System));
        }

        [Fact]
        public void ScheduleFiresUntilClosed()
        {
            int fired = 0;
            var schedule = BackgroundSchedule.Create(20, "work", false);
            // Interlocked keeps the increment atomic, because the handler runs apart from the test
            // thread that reads the count.
            schedule.OnSchedule += (sender, e) => { if (e.Params as string == "work") Interlocked.Increment(ref fired); };
            schedule.Start();
            Assert.True(Programs.WaitFor(() => fired >= 3, 10));
            schedule.Close();
            // The first pause lets any tick already running finish before the count is taken; the
            // second pause must add nothing, which shows Close stops further ticks.
            Thread.Sleep(100);
            int closed = fired;
            Thread.Sleep(200);
            Assert.Equal(closed, fired);
        }

        [Fact]
        public void AveragesAndPercentages()
        {
            // 15 percent of 200 is 30.
            Assert.Equal(30m, Calculate.GetPercent(200m, 15m));
            // 33.333 percent of 1 is 0.33333, rounded to 2 places gives 0.33.
            Assert.Equal(0.33m, Calculate.GetPercent(1m, 33.333m, 2));
            var start = new DateTime(2024, 1, 1);
            var prices = new List<Average>
            {
                new Average { DateTimeValue = start.AddDays(10), Price = 100m },
                new Average { DateTimeValue = start.AddDays(40), Price = 300m }
            };
            // The price-weighted offset is (10·100 + 40·300) / (100 + 300) = 13000 / 400 = 32.5
            // days after start.
            Assert.Equal(start.AddDays(32.5), Calculate.GetPriceAverage(prices, start).DateTimeValue);
            // The plain average of the offsets is (10 + 40) / 2 = 25 days.
            Assert.Equal(start.AddDays(25), Calculate.GetDateTimeAverage(prices, start).DateTimeValue);
        }

        [Fact]
        public void ValidationOfIdentifiersAndContactData()
        {
            // Spaces around the code are accepted; a code made of one repeated digit and an
            // 11-digit code are both rejected.
            Assert.True(Validation.IsNationalCodeValid(" 0012345678 "));
            Assert.False(Validation.IsNationalCodeValid("1111111111"));
            Assert.False(Validation.IsNationalCodeValid("00123456789"));
            Assert.True(Validation.IsNationalIdValid("10101010101"));
            Assert.True(Validation.IsZipCodeValid("1234567890"));
            Assert.False(Validation.IsTelephoneValid(""));
            Assert.True(Validation.IsEmailAddressValid("ali.reza@mail.example.com"));
            // The whole text must be an address; text that only contains one fails.
            Assert.False(Validation.IsEmailAddressValid("write to ali@mail.example.com today"));
        }

        [Fact]
        public void ObjectsGoThroughXmlAndBack()
        {
            var product = new Product { Name = "ink", Code = 5, Price = 2.5m };
            // Serialising to XML and back must keep all three values with their types (string,
            // int, decimal).
            var back = (Product)XmlHelper.XmlToObject(XmlHelper.ObjectToXml(product), typeof(Product));
            Assert.Equal(new object[] { "ink", 5, 2.5m }, new object[] { back.Name, back.Code, back.Price });
            string file = TempFile(".xml");
            XmlHelper.WriteToFile(product, file);
            Assert.Equal("ink", XmlHelper.ReadFromFile<Product>(file).Name);
        }

        [Fact]
        public void ElapsedTimeMeasuresAndFormats()
        {
            var elapsed = new ElapsedTime();
            Thread.Sleep(60);
            // At least the slept 60 ms must have passed.
            Assert.True(elapsed.GetElapsedTime() >= TimeSpan.FromMilliseconds(60));
            // Formatted as hh:mm:ss.fff, with zero hours, minutes and seconds for this short wait.
            Assert.Matches(@"^00:00:00\.\d{3}$", elapsed.ToString());
            // Calling ToException throws an Exception whose message starts with the formatted
            // time.
            Assert.StartsWith("00:00:00.", Assert.Throws<Exception>(() => elapsed.ToException()).Message);
        }

        [Fact]
        public void DecimalFormatStrings()
        {
            // 0 decimals gives a grouped integer format; 3 gives at least one integer digit and up
            // to 3 optional decimals.
            Assert.Equal("#,#", StringHelper.GetDecimalFormatString(0));
            Assert.Equal("#,0.###", StringHelper.GetDecimalFormatString(3));
            // With 2 decimals, 1234.567 rounds to 1,234.57 under the invariant culture.
            Assert.Equal("1,234.57", 1234.567m.ToString(StringHelper.GetDecimalFormatString(2), System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void ExcelSchemaRecord()
        {
            ExcelSchema schema = ExcelSchema.GetNew();
            // GetNew marks the record as Added.
            Assert.Equal(EntityState.Added, schema.EntityState);
            var changed = new List<string>();
            schema.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            schema.SetValue(new ExcelSchema { Title = "F1" });
            Assert.Equal("F1", schema.Title);
            Assert.Empty(changed);
            schema.Title = "F2";
            Assert.Equal(new[] { "Title" }, changed);
            // An argument that is not an ExcelSchema is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => schema.SetValue(new object()));
        }

        /// <summary>
        /// Runs an export on a UI thread and answers its Save-As dialog by clicking Save, which
        /// accepts the file name the export proposes (here a full path).
        /// </summary>
        private static IEnumerable<System.Windows.Forms.Control> Controls(System.Windows.Forms.Control parent)
        {
            // Yields every descendant depth-first, each child before its own children.
            foreach (System.Windows.Forms.Control child in parent.Controls)
                foreach (var control in new[] { child }.Concat(Controls(child)))
                    yield return control;
        }

        private static string ExportThroughDialog(Func<string> export)
        {
            string result = null;
            var thread = new Thread(() =>
            {
                // A WinForms timer ticks on the thread running the message loop, so it fires while
                // the export's modal dialog loop is running.
                var timer = new System.Windows.Forms.Timer { Interval = 500 };
                timer.Tick += (sender, e) =>
                {
                    // Both the open forms and the matching buttons are copied with ToList first,
                    // since clicking Save can close a form and change OpenForms during
                    // enumeration.
                    foreach (var dialog in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                        foreach (var save in Controls(dialog).OfType<System.Windows.Forms.Button>().Where(b => b.Text == "Save").ToList())
                            save.PerformClick();
                };
                timer.Start();
                result = export();
                timer.Stop();
            });
            // WinForms dialogs need a single-threaded apartment, so the export runs on its own STA
            // thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Join returns false after 60 seconds, which fails the fact instead of letting a
            // dialog nobody answers hang the run.
            Assert.True(thread.Join(60000));
            return result;
        }

        [Fact]
        public void SaveAsDialogWritesBytesAndTextToTheChosenFile()
        {
            string bytesFile = TempFile(".bin");
            // Clicking Save accepts the proposed path, so ExportFile returns that same path and
            // writes the bytes there.
            Assert.Equal(bytesFile, ExportThroughDialog(() => FileExporter.ExportFile(new byte[] { 1, 2, 3 }, bytesFile, "Binary")));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(bytesFile));

            string textFile = TempFile(".txt");
            Assert.Equal(textFile, ExportThroughDialog(() => FileExporter.ExportText("سلام", textFile)));
            // The text is read back as UTF-16, the encoding it must have been written with.
            Assert.Equal("سلام", File.ReadAllText(textFile, System.Text.Encoding.Unicode));
        }
    }
}
