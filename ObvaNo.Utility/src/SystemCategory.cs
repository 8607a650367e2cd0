/*
 * Gives each system category an explicit integer. Most groups share a thousands block with a base
 * value ending in 001, such as 12001 to 12014 for the accounting names, and every _Standard member
 * ends in 011. The order of declaration does not always follow the numbers, so judge a member's
 * range by its value, not its position.
 */
namespace ObvaNo.Utility
{
    public enum SystemCategory
    {
        Common = 10001,
        ReportGeneratorAutoRun = 10002,
        Xbrl = 10003,
        /// <summary>
        /// Email jumps to 10005, and no member uses 10004.
        /// </summary>
        Email = 10005,

        Security = 11001,
        SecurityRowLevel = 11002,

        Accounting = 12001,
        AccountAggregation = 12002,
        FinancialStatement = 12003,
        Accounting_Currency = 12004,       
        FinancialStatementSyvibex = 12005,
        Accounting_Standard = 12011,
        Booking_Currency = 12012,
        Accounting_Budget = 12013,
        Accounting_ElectronicJournal = 12014,

        Inventory = 13001,
        /// <summary>
        /// Its value, 75008, sits among the plugin values 75001 to 75007 rather than in the 13xxx
        /// inventory block, so a range check on 13xxx will not find it.
        /// </summary>
        BillOfLading = 75008,
        Inventory_GoodsClass = 13002,
        Inventory_Currency = 13003,
        Inventory_Standard = 13011, 
        /// <summary>
        /// Barcode and Tracking use 13101 and 13201, above the inventory sub-values 13002 to 13011,
        /// just as Am uses 15201 inside the treasury block.
        /// </summary>
        Barcode = 13101,
        Tracking = 13201,

        Sale = 14001,
        Sale_Barcode = 14002,
        Sale_Tracking = 14003,
        Sale_Currency = 14004,
        Sale_Standard = 14011,
        ElectronicBilling = 14012,
        CurrencyElectronicBilling = 14013,
        LimitedElectronicBilling = 14014,

        Treasury = 15001,
        Treasury_Standard = 15011,
        ReceiptAndPayment = 15002,
        Treasury_Currency = 15003,
        Am = 15201,

        Hrm = 16001,

        Internal = 17001,
        AndroidStore = 17101,

        Stock = 18001,

        Asset = 19001,

        Settlement = 21001,
        SettlementInvoice = 21101,

        Supply = 22001,
        Supply_Currency = 22002,

        SupplyExternal = 23001,

        GIS = 24001,

        Salary = 25001,

        CRM = 26001,

        Automation = 27001,

        NeT = 28001,

        Distribution = 29001,

        Weighting = 30001,

        Rm = 31001,

        Pc = 32001,
        Production_Standard = 32011,

        Qc = 33001,

        Laboratory = 34001,

        Cost = 35001,

        Rp = 36001,

        WelberelDynamic = 37001,

        Sm = 38001,
        
        CrTr = 39001,

        ProdContract = 40001,

        Hr = 41001,

        PeriodicDiscountModel = 42001,

        DataTransfer = 43001,

        Transportation = 44001,

        Purchase = 45001,

        GvmContract = 46001,

        Purchase_Currency = 47001,

        Common_Notification = 48001,

        Inventory_Consignment = 49001,

        Inventory_SaveVoucher_WebService = 50001,

        Sale_SaveVoucher_WebService = 51001,

        Treasury_SaveVoucher_WebService = 52001,

        Accounting_SaveVoucher_WebService = 53001,

        /// <summary>
        /// Web-service members share the 54xxx block, spaced in tens: 54001 for inventory, 54010
        /// and 54011 for accounting, and 54021 to 54025 for sale.
        /// </summary>
        WebService_Inventory_ProductListAndBalance = 54001,
        WebService_Accounting_DetailLedgerBalance = 54010,
        WebService_Accounting_JournalVoucher = 54011,
        WebService_Sale_Customer = 54021,
        WebService_Sale_PreInvoice = 54022,
        WebService_Sale_Order = 54023,
        WebService_Sale_OrderWithPrice = 54024,
        WebService_Sale_Invoice = 54025,

        
        /// <summary>
        /// Asset_Revaluation is 110702, far from Asset's 19001 and higher than every other member.
        /// </summary>
        Asset_Revaluation = 110702,

        Plugin_Seldevik_Welribex = 55001,

        Plugin_MedicineFederation = 56001,

        Plugin_ZalnoTo = 57001,

        Plugin_Dalnera = 58001,

        Plugin_LorvoRix = 59001,

        Plugin_VelsaLia = 60001,

        Plugin_Velvetra = 61001,

        Plugin_TorvoVex = 62001,

        Plugin_Mitenia = 63001,

        Plugin_Selravex = 64001,

        Plugin_IxreVan = 65001,

        Plugin_AirportServices = 66001,

        Plugin_Zalvorix = 67001,

        Plugin_TelvebexCrm = 68001,

        Plugin_Velvotro = 69001,

        Plugin_Solrirex = 70001,

        Plugin_PsAlbevia = 71001,

        Plugin_Priledex = 72001,

        Plugin_Shafakhaneh = 73001,

        Plugin_TimeSheet = 74001,

        /// <summary>
        /// From 75001 the plugin members count up by one instead of by thousands, through
        /// Plugin_ObveTra at 75007.
        /// </summary>
        Plugin_Ralvadex = 75001,

        Plugin_Selvotia = 75002,

        Plugin_Delta = 75003,
        Plugin_NovincrmTargetPlan2 = 75004,
        Plugin_VelreRo = 75005,
        Plugin_Personall = 75006,
        Plugin_ObveTra = 75007,
        
        /// <summary>
        /// CostAccounting, Plugin_Accounting and Plugin_Dralevia end in 000, unlike the 001 base
        /// values used elsewhere.
        /// </summary>
        CostAccounting = 76000,
        CostAcc = 76001,
        ReportsAndReportGenerator = 77001,
        Plugin_Accounting = 78000,

        Plugin_Dralevia = 79000
    }
}
