/*
 * Builds a fixed, process-wide catalogue that pairs each SystemCategory enum member with a numeric
 * code, a Persian title, a Latin title and a package type number. The nested SystemType class is
 * only a record of public fields. The static constructor creates every record with an object
 * initializer and stores them all in the public static systemsList, which is the only thing the
 * class exposes. The class offers no lookup of its own, so callers search the list themselves by
 * System, Code or title. Because the list is filled in the static constructor, it is already
 * populated the first time any caller reads systemsList.
 */
using System.Collections.Generic;

namespace ObvaNo.Utility
{
    /// <summary>
    /// Has no instance state and is used only through its static field. Nothing stops a caller from
    /// creating an instance, but that instance carries no data, because the catalogue lives in
    /// systemsList and is shared by every user of the class. Adding a system means adding one
    /// SystemType line to the initializer in the static constructor; this class has no other
    /// registry to keep in step.
    /// </summary>
    public class SystemCategoryInfo
    {
        /// <summary>
        /// A plain record of public fields with no constructor, validation or behaviour, so each
        /// entry is built with an object initializer. Any field an initializer leaves out keeps its
        /// default: null for Title and LatinTitle, 0 for Code and PackageType, and the enum value 0
        /// for System. Every entry in the table sets all five fields, so none of those defaults
        /// appears in the list. Because the fields are public and mutable, a caller that changes an
        /// entry changes it for every other reader of systemsList.
        /// </summary>
        public class SystemType
        {
            /// <summary>
            /// The enum member this entry describes. It is the key to use when a caller starts from
            /// a SystemCategory value and needs that system's code or titles. Each entry in the
            /// table names a different member. A member that has no line in the table has no entry
            /// at all, so a search for it through the list finds nothing and the caller must handle
            /// that empty result.
            /// </summary>
            public SystemCategory System;
            /// <summary>
            /// Numeric identifier of the system. Every Code in the table is distinct, and new
            /// entries must keep it that way for lookups by code to stay unambiguous. Codes are not
            /// stored in ascending order: 12005 comes before 12004, 14004 before 14003, and 110702
            /// sits between 75004 and 75005, so list position says nothing about code order. Most
            /// codes have five digits, but 110702 has six, so code width cannot be assumed either.
            /// Related systems often share leading digits; for example, 13001, 13002, 13003 and
            /// 13011 are all inventory entries.
            /// </summary>
            public int Code;
            /// <summary>
            /// Display title in Persian, stored exactly as written with no trimming. A few titles
            /// begin with spaces, such as the XBRL entry and the web service entries from 54001
            /// through 54025, so a comparison against typed text has to allow for that. The titles
            /// also mix the Arabic letter yeh (ي) and the Persian yeh (ی). The Cost (35001) and
            /// CostAccounting (76000) titles look the same on screen and differ only in that
            /// letter, so Title is not a dependable key for finding an entry.
            /// </summary>
            public string Title;
            /// <summary>
            /// Latin-script name of the system. It does not always follow the SystemCategory member
            /// name. Separators vary between spaces, hyphens and underscores: Accounting_Currency
            /// has "Accounting-Currency", Booking_Currency keeps "Booking_Currency", and
            /// Sale_Standard has "Sale Standard". Several plugin entries carry a LatinTitle whose
            /// words differ from the member name; for example, Plugin_ObveTra has "Star".
            /// LatinTitle therefore cannot be derived from the enum member, nor the member from it.
            /// Both must be written out by hand when an entry is added.
            /// </summary>
            public string LatinTitle;
            /// <summary>
            /// Package number, held as a plain int with no enum behind it. The table uses only the
            /// values 0, 1, 2, 5, 8, 9, 13 and 15. The Standard entries for accounting, inventory,
            /// sale and treasury (12011, 13011, 14011 and 15011) all use 2, while
            /// Production_Standard (32011) uses 1. Every entry from 42001 onward in the list,
            /// including the plugin, web service and electronic billing entries, uses 15. No entry
            /// before 42001 uses 15.
            /// </summary>
            public int PackageType;
        }
        /// <summary>
        /// لیستی از سیستم ها
        /// </summary>
        public static List<SystemType> systemsList;
        /// <summary>
        /// Static constructor. The runtime runs it once, before the first use of the class, so
        /// every reader of systemsList sees the list already built. If building the list threw, the
        /// type would fail to initialize, and each later access to SystemCategoryInfo would throw
        /// TypeInitializationException. The initializer only assigns literal values and
        /// SystemCategory members.
        /// </summary>
        static SystemCategoryInfo()
        {
            // Creates a fresh list in the order written here, which is not code order. Callers
            // that need a sorted view must sort it themselves, for example by Code. To add a
            // system, append one SystemType line with a new, unused Code and all five fields set.
            // Check the new line against the separator and yeh variations described on the
            // LatinTitle and Title fields before relying on a title for matching.
            systemsList = new List<SystemType>()
            {
                new SystemType(){Code=10001 , System=SystemCategory.Common,Title="عمومي",LatinTitle = "Common",PackageType = 0},
                new SystemType(){Code=10002 , System=SystemCategory.ReportGeneratorAutoRun , Title="گزارشات اتوماتيک",LatinTitle = "Report Generator AutoRun", PackageType = 13},
                new SystemType(){Code=10003 , System=SystemCategory.Xbrl, Title=" XBRL ابزار",LatinTitle = "Xbrl",PackageType = 0},
                new SystemType(){Code=10005, System=SystemCategory.Email , Title="ایمیل",LatinTitle = "Email", PackageType = 13},
                new SystemType(){Code=11001, System=SystemCategory.Security , Title="امنيت",LatinTitle = "Security",PackageType = 0},
                new SystemType(){Code=11002 , System=SystemCategory.SecurityRowLevel, Title="امنيت دسترسي به رديف",LatinTitle =  "Security RowLevel", PackageType = 13},
                new SystemType(){Code=12001 , System=SystemCategory.Accounting, Title="حسابداري",LatinTitle=   "Accounting", PackageType = 13},
                new SystemType(){Code=12002 , System=SystemCategory.AccountAggregation, Title="تجميع حساب",LatinTitle=   "Account Aggregation", PackageType = 13},
                new SystemType(){Code=12003 , System=SystemCategory.FinancialStatement, Title="صورتهاي مالي",LatinTitle=   "Financial Statement", PackageType = 13},
                new SystemType(){Code=12005 , System=SystemCategory.FinancialStatementSyvibex, Title="صورتهاي مالي ویرا",LatinTitle=   "Financial Statement Wira", PackageType = 0},
                new SystemType(){Code=12004 , System=SystemCategory.Accounting_Currency, Title="حسابداري ارزي",LatinTitle=   "Accounting-Currency", PackageType = 13},
                new SystemType(){Code=12011 , System=SystemCategory.Accounting_Standard, Title="حسابداري استاندارد",LatinTitle=   "Accounting-Standard", PackageType = 2},
                new SystemType(){Code=12012 , System=SystemCategory.Booking_Currency, Title="دفتر ارزی",LatinTitle=   "Booking_Currency", PackageType = 13},
                new SystemType(){Code=12013, System=SystemCategory.Accounting_Budget , Title="حسابداری بودجه",LatinTitle=   "Accounting_Budget", PackageType = 13},
                new SystemType(){Code=13001 , System=SystemCategory.Inventory, Title="انبار",LatinTitle=   "Inventory", PackageType = 13},
                new SystemType(){Code=13002 , System=SystemCategory.Inventory_GoodsClass, Title="انبار- کلاس کالا",LatinTitle = "Inventory-GoodsClass" ,PackageType = 13 },
		        new SystemType(){Code=13003 , System=SystemCategory.Inventory_Currency, Title="انبار- ارزي",LatinTitle = "Inventory-Currency" , PackageType = 13} ,
                new SystemType(){Code=13011 , System=SystemCategory.Inventory_Standard, Title="انبار- استاندارد",LatinTitle = "Inventory-Standard",PackageType = 2},
                new SystemType(){Code=13101 , System=SystemCategory.Barcode, Title="بارکد",LatinTitle = "Barcode" , PackageType = 13} ,
                new SystemType(){Code=13201 , System=SystemCategory.Tracking, Title="رديابي",LatinTitle = "Tracking",PackageType = 9},
                new SystemType(){Code=14001 , System=SystemCategory.Sale, Title="فروش",LatinTitle = "Sale",PackageType = 13} ,
                new SystemType(){Code=14002 , System=SystemCategory.Sale_Barcode, Title="فروش - بارکد",LatinTitle = "Sale-Barcode" , PackageType = 13} ,
                new SystemType(){Code=14004 , System=SystemCategory.Sale_Currency, Title="فروش - ارزي",LatinTitle = "Sale-Currency" , PackageType = 13} ,
                new SystemType(){Code=14003 , System=SystemCategory.Sale_Tracking, Title="فروش - رديابي",LatinTitle = "Sale-Tracking" , PackageType = 13} ,
                new SystemType(){Code=14011 , System=SystemCategory.Sale_Standard, Title="فروش - استاندارد",LatinTitle = "Sale Standard",PackageType = 2},
                new SystemType(){Code=15001 , System=SystemCategory.Treasury, Title="خزانه داري",LatinTitle = "Treasury",PackageType = 9} ,
                new SystemType(){Code=15002 , System=SystemCategory.ReceiptAndPayment, Title="دريافت و پرداخت",LatinTitle = "Receipt And Payment", PackageType = 5} ,
		        new SystemType(){Code=15003 , System=SystemCategory.Treasury_Currency, Title="خزانه داري- ارزي",LatinTitle = "Treasury_Currency", PackageType = 9},
                new SystemType(){Code=15011 , System=SystemCategory.Treasury_Standard, Title="خزانه داري- استاندارد",LatinTitle = "Treasury Standard",PackageType = 2},
                new SystemType(){Code=16001 , System=SystemCategory.Hrm, Title="حقوق و دستمزد",LatinTitle = "Hrm" , PackageType = 13} ,
                new SystemType(){Code=17001 , System=SystemCategory.Internal, Title="داخلي",LatinTitle = "Internal" ,PackageType = 1} ,
                new SystemType(){Code=18001, System=SystemCategory.Stock , Title="سهام",LatinTitle = "Stock",PackageType = 13} ,
                new SystemType(){Code=19001 , System=SystemCategory.Asset, Title="اموال و دارايي ثابت",LatinTitle = "Asset",PackageType = 13},
                new SystemType(){Code=21001, System=SystemCategory.Settlement , Title="مديريت وصول",LatinTitle = "Settlement" , PackageType = 13},
	            new SystemType(){Code =21101, System=SystemCategory.SettlementInvoice, Title="تسویه فاکتور",LatinTitle = "Settlement Invoice", PackageType = 13},
                new SystemType(){Code=22001, System=SystemCategory.Supply , Title="تامين",LatinTitle = "Supply", PackageType = 13},
                new SystemType(){Code=22002, System=SystemCategory.Supply_Currency, Title="تامين- ارزي",LatinTitle = "Supply-Currency",PackageType = 13},
                new SystemType(){Code=23001 , System=SystemCategory.SupplyExternal, Title="تامين خارجي",LatinTitle = "Supply-External",PackageType = 13},
                new SystemType(){Code=24001 , System=SystemCategory.GIS, Title="جي آي اس",LatinTitle = "GIS",PackageType = 0},
		        new SystemType(){Code=26001 , System=SystemCategory.CRM, Title="ارتباط با مشتري",LatinTitle = "CRM" , PackageType = 13},
                new SystemType(){Code=27001 , System=SystemCategory.Automation, Title="اتوماسيون",LatinTitle = "Automation" ,PackageType = 13},
                
                new SystemType(){Code=28001 , System=SystemCategory.NeT, Title="نگهداري و تعميرات",LatinTitle = "NeT" ,PackageType = 13}, 
                new SystemType(){Code=29001 , System=SystemCategory.Distribution, Title="پخش",LatinTitle = "Distribution",PackageType = 13},
                
                new SystemType(){Code=30001 , System=SystemCategory.Weighting, Title="توزين",LatinTitle = "Weighting" , PackageType = 13} ,
                new SystemType(){Code=31001 , System=SystemCategory.Rm, Title="مديريت منابع",LatinTitle = "Rm" , PackageType = 8},
                new SystemType(){Code=32001 , System=SystemCategory.Pc, Title="کنترل توليد",LatinTitle = "Pc" , PackageType = 8},
		        new SystemType(){Code=32011 , System=SystemCategory.Production_Standard, Title="کنترل توليد غيرکاخانه اي",LatinTitle = "Production P1",PackageType = 1},
                new SystemType(){Code=33001, System=SystemCategory.Qc , Title="کنترل کيفيت",LatinTitle = "Qc",PackageType = 8},
                new SystemType(){Code=34001 , System=SystemCategory.Laboratory, Title="آزمايشگاه",LatinTitle = "Laboratory" , PackageType = 8},
                new SystemType(){Code=35001, System=SystemCategory.Cost , Title="بهاي تمام شده",LatinTitle = "Cost",PackageType = 8},
                new SystemType(){Code=36001 , System=SystemCategory.Rp, Title="برنامه ریزی منابع",LatinTitle = "Rp" ,PackageType = 8},

                    
                new SystemType(){Code=37001 , System=SystemCategory.WelberelDynamic, Title="برهان پويا",LatinTitle = "BorhanDynamic" , PackageType = 13},
                new SystemType(){Code=38001 , System=SystemCategory.Sm, Title="همراه",LatinTitle = "Sm" , PackageType = 13},
                new SystemType(){Code=39001, System=SystemCategory.CrTr , Title="مبادلات فی مابين",LatinTitle = "Cross Transfer",PackageType = 13},

		        new SystemType(){Code=17101 , System=SystemCategory.AndroidStore, Title="فروشگاه اندرويد",LatinTitle = "Android Store", PackageType = 0},
                new SystemType(){Code=15201,System=SystemCategory.Am, Title="مدیریت حساب",LatinTitle = "AccountManagement" , PackageType = 13},
                new SystemType(){Code=40001 ,System=SystemCategory.ProdContract , Title="قرارداد پیمانکاری",LatinTitle = "Production Contract",PackageType = 13},
                
		        new SystemType(){Code=42001 ,System=SystemCategory.PeriodicDiscountModel , Title="مدل تخفیف دوره ای",LatinTitle = "PeriodicDiscountModel" , PackageType = 15} ,
                new SystemType(){Code=41001 ,System=SystemCategory.Hr , Title="منابع انسانی",LatinTitle = "Human Resource" , PackageType = 15} ,
                new SystemType(){Code=43001 ,System=SystemCategory.DataTransfer , Title="انتقال اطلاعات",LatinTitle = "Data Transfer" , PackageType = 15} ,
                new SystemType(){Code=44001 ,System=SystemCategory.Transportation , Title="حمل و نقل",LatinTitle = "Transportation" , PackageType = 15} ,
                new SystemType(){Code=45001 ,System=SystemCategory.Purchase , Title="خرید",LatinTitle = "Purchase" , PackageType = 15} ,
                new SystemType(){Code=46001 ,System=SystemCategory.GvmContract , Title="قرارداد",LatinTitle = "GvmContract" , PackageType = 15} ,
                new SystemType(){Code=47001 ,System=SystemCategory.Purchase_Currency , Title="خرید - ارزی",LatinTitle = "Purchase_Currency" , PackageType = 15} ,
                new SystemType(){Code=48001 ,System=SystemCategory.Common_Notification , Title="پیام رسان",LatinTitle = "Common_Notification" , PackageType = 15} ,
                new SystemType(){Code=49001 ,System=SystemCategory.Inventory_Consignment , Title="انبار - امانی",LatinTitle = "Inventory_Consignment" , PackageType = 15} ,
                
		        new SystemType(){Code=50001, System=SystemCategory.Inventory_SaveVoucher_WebService , Title="وب سرویس ثبت سند انبار",LatinTitle = "Inventory_SaveVoucher_WebService" , PackageType = 15} ,
                new SystemType(){Code=51001, System=SystemCategory.Sale_SaveVoucher_WebService , Title="وب سرویس ثبت سند فروش",LatinTitle = "Sale_SaveVoucher_WebService" , PackageType = 15} ,
                new SystemType(){Code=52001, System=SystemCategory.Treasury_SaveVoucher_WebService , Title="وب سرویس ثبت سند خزانه داری",LatinTitle = "Treasury_SaveVoucher_WebService" , PackageType = 15} ,
                new SystemType(){Code=53001, System=SystemCategory.Accounting_SaveVoucher_WebService , Title="وب سرویس ثبت سند حسابداری",LatinTitle = "Accounting_SaveVoucher_WebService" , PackageType = 15} ,

                new SystemType(){Code=66001, System=SystemCategory.Plugin_AirportServices , Title="پلاگین - خدمات فرودگاهی",LatinTitle = "PlgKhadamatFurudgahi" , PackageType = 15} ,
                new SystemType(){Code=57001, System=SystemCategory.Plugin_ZalnoTo , Title="پلاگین - مشتری الف",LatinTitle = "PlgZalnoTo" , PackageType = 15} ,
                new SystemType(){Code=59001, System=SystemCategory.Plugin_LorvoRix , Title="پلاگین - مشتری ب",LatinTitle = "PlgRenroLio" , PackageType = 15} ,
                new SystemType(){Code=58001, System=SystemCategory.Plugin_Dalnera , Title="پلاگین - مشتری پ",LatinTitle = "PlgDalnera" , PackageType = 15} ,
                new SystemType(){Code=60001, System=SystemCategory.Plugin_VelsaLia , Title="پلاگین - مشتری ت",LatinTitle = "PlgVelsaLia" , PackageType = 15} ,
                new SystemType(){Code=61001, System=SystemCategory.Plugin_Velvetra , Title="پلاگین - مشتری ث",LatinTitle = "PlgVelvetra" , PackageType = 15} ,
		        new SystemType(){Code=62001, System=SystemCategory.Plugin_TorvoVex , Title="پلاگین - مشتری ج",LatinTitle = "PlgZaltaNex" , PackageType = 15} ,
                new SystemType(){Code=63001, System=SystemCategory.Plugin_Mitenia , Title="پلاگین - مشتری چ",LatinTitle = "PlgMitenia" , PackageType = 15} ,
                new SystemType(){Code=64001, System=SystemCategory.Plugin_Selravex , Title="پلاگین - مشتری ح",LatinTitle = "PlgTallelin" , PackageType = 15} ,
                new SystemType(){Code=65001, System=SystemCategory.Plugin_IxreVan , Title="پلاگین - مشتری خ",LatinTitle = "PlgIxreVan" , PackageType = 15} ,
                new SystemType(){Code=55001, System=SystemCategory.Plugin_Seldevik_Welribex , Title="پلاگین - مشتری د - سرویس اتکایی",LatinTitle = "plgSeldevikReinsurance" , PackageType = 15} ,
                new SystemType(){Code=67001, System=SystemCategory.Plugin_Zalvorix , Title="پلاگین - مشتری ذ",LatinTitle = "PlgZalvorix" , PackageType = 15} ,
                new SystemType(){Code=56001, System=SystemCategory.Plugin_MedicineFederation , Title="پلاگین - فدراسیون پزشکی",LatinTitle = "PlgMedicineFederation" , PackageType = 15} ,
                new SystemType(){Code=68001, System=SystemCategory.Plugin_TelvebexCrm , Title="پلاگین - مشتری ر",LatinTitle = "PlgRalrovelTargetPlan" , PackageType = 15} ,
                new SystemType(){Code=69001, System=SystemCategory.Plugin_Velvotro , Title="پلاگین - مشتری ز",LatinTitle = "PlgVelvotro" , PackageType = 15} ,
                
		        new SystemType(){Code=70001, System=SystemCategory.Plugin_Solrirex , Title="پلاگین - مشتری ژ",LatinTitle = "PlgJalratro" , PackageType = 15} ,
                new SystemType(){Code=71001, System=SystemCategory.Plugin_PsAlbevia , Title="پلاگین - مشتری س",LatinTitle = "PlgLanraLin" , PackageType = 15} ,
                new SystemType(){Code=72001, System=SystemCategory.Plugin_Priledex , Title="پلاگین - مشتری ش",LatinTitle = "PlgPriledex" , PackageType = 15} ,
                new SystemType(){Code=73001, System=SystemCategory.Plugin_Shafakhaneh , Title="پلاگین - مشتری ص",LatinTitle = "PlgBrisanor" , PackageType = 15} ,
                new SystemType(){Code=74001, System=SystemCategory.Plugin_TimeSheet , Title="پلاگین - تایم شیت",LatinTitle = "PlgTimeSheet" , PackageType = 15} ,
                new SystemType(){Code=75001, System=SystemCategory.Plugin_Ralvadex , Title="Ralvadex - پلاگین",LatinTitle = "PlgRALVADEX" , PackageType = 15} ,
                new SystemType(){Code=75002, System=SystemCategory.Plugin_Selvotia , Title="Selvotia - پلاگین",LatinTitle = "PlgSelvotia" , PackageType = 15} ,
                new SystemType(){Code=75003, System=SystemCategory.Plugin_Delta , Title="Delta - پلاگین",LatinTitle = "PlgDelta" , PackageType = 15} ,
                new SystemType(){Code=75004, System=SystemCategory.Plugin_NovincrmTargetPlan2 , Title="RalrovelTargetPlan2- پلاگین",LatinTitle = "PlgRalrovelTargetPlan2" , PackageType = 15} ,
		
                new SystemType(){Code=110702, System=SystemCategory.Asset_Revaluation , Title="اموال و دارایی ثابت - تجدید ارزیابی" , LatinTitle = "Asset_Revaluation" , PackageType = 15} ,
                new SystemType(){Code=75005, System=SystemCategory.Plugin_VelreRo , Title="VelreRo - پلاگین",LatinTitle = "PlgVelreRo" , PackageType = 15} ,
                new SystemType(){Code=75006,System=SystemCategory.Plugin_Personall , Title="Calvafen - پلاگین", LatinTitle="PlgCalvafen" , PackageType = 15} ,
                new SystemType(){Code=75007,System= SystemCategory.Plugin_ObveTra , Title="ObveTra - پلاگین", LatinTitle="Star" , PackageType = 15} ,
		        new SystemType(){Code=75008, System=SystemCategory.BillOfLading , Title="بارنامه", LatinTitle = "BillOfLading" , PackageType = 15 },
                new SystemType(){Code=76000, System=SystemCategory.CostAccounting , Title="بهای تمام شده", LatinTitle = "CostAccounting" , PackageType = 15 },
		        new SystemType(){Code=14012, System=SystemCategory.ElectronicBilling , Title="صورتحساب الکترونیکی", LatinTitle = "ElectronicBilling" , PackageType = 15},
                new SystemType(){Code=14013, System=SystemCategory.CurrencyElectronicBilling , Title="صورتحساب الکترونیکی ارزی", LatinTitle = "CurrencyElectronicBilling" , PackageType = 15},
                new SystemType(){Code=14014 , System=SystemCategory.LimitedElectronicBilling , Title="صورتحساب الکترونیکی محدود شده", LatinTitle = "LimitedElectronicBilling" , PackageType = 15},
		        new SystemType(){Code=78000, System=SystemCategory.Plugin_Accounting , Title="پلاگین حسابداری", LatinTitle = "PlgAccounting" , PackageType = 15},
                new SystemType(){Code=79000, System=SystemCategory.Plugin_Dralevia , Title="پلاگین - مشتری ض", LatinTitle = "PlgDralevia" , PackageType = 15},

                new SystemType(){Code=54001 , System=SystemCategory.WebService_Inventory_ProductListAndBalance , Title="  وب سرویس دریافت لیست کالا و موجودی",LatinTitle = "WebService_Inventory_ProductListAndBalance" , PackageType = 15} ,
                new SystemType(){Code=54010 , System=SystemCategory.WebService_Accounting_DetailLedgerBalance , Title=" وب سرویس دریافت مانده حساب",LatinTitle = "WebService_Accounting_DetailLedgerBalance" , PackageType = 15} ,
                new SystemType(){Code=54011 , System=SystemCategory.WebService_Accounting_JournalVoucher , Title=" وب سرویس صدور سند حسابداری",LatinTitle = "WebService_Accounting_JournalVoucher" , PackageType = 15} ,
                new SystemType(){Code=54021 , System=SystemCategory.WebService_Sale_Customer , Title=" وب سرویس تعریف مشتری",LatinTitle = "WebService_Sale_Customer" , PackageType = 15} ,
                
		        new SystemType(){Code=54022 , System=SystemCategory.WebService_Sale_PreInvoice , Title=" وب سرویس صدور پیش فاکتور ریالی",LatinTitle = "WebService_Sale_PreInvoice" , PackageType = 15} ,
                new SystemType(){Code=54023 , System=SystemCategory.WebService_Sale_Order , Title=" وب سرویس صدور سفارش تعدادی",LatinTitle = "WebService_Sale_Order" , PackageType = 15} ,
                new SystemType(){Code=54024 , System=SystemCategory.WebService_Sale_OrderWithPrice , Title=" وب سرویس صدور سفارش ریالی",LatinTitle = "WebService_Sale_OrderWithPrice" , PackageType = 15} ,
                new SystemType(){Code=54025, System=SystemCategory.WebService_Sale_Invoice , Title=" وب سرویس صدور فاکتور",LatinTitle = "WebService_Sale_Invoice" , PackageType = 15} ,
                
		        new SystemType(){Code=12014, System=SystemCategory.Accounting_ElectronicJournal , Title="دفتر الکترونیک",LatinTitle = "ElectronicJournal" , PackageType = 15} ,
            };
        }
    }
}
