/*
 * Looks up localized caption text by key across many package resource assemblies. The public
 * GetString walks a fixed list of package names. For each one it loads a Captions resource class
 * by assembly-qualified name through reflection, reads that class's static ResourceManager
 * property and asks it for the key in the requested culture, and the first non-null value wins. A
 * missing assembly, type, property or key counts as not found, and a key found nowhere yields an
 * empty string. Instance gives a shared object bound to the culture read from Settings when it is
 * first used.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace ObvaNo.Utility
{
    public class CaptionManager : ICaptionManager
    {
        /// <summary>
        /// Backing field for Instance; it is filled on first read and kept for the life of the
        /// process.
        /// </summary>
        private static CaptionManager instance;
        public CultureInfo Culture { get; set; }
        
        /// <summary>
        /// new CultureInfo throws for a name the runtime doesn't know, so a bad culture name fails
        /// here rather than at lookup time.
        /// </summary>
        public CaptionManager(string cultureName)
        {
            this.Culture = new CultureInfo(cultureName);
        }
        public CaptionManager(CultureInfo culture)
        {
            this.Culture = culture;
        }
        /// <summary>
        /// Reads Settings.CurrentCulture once, at construction; later changes to that setting don't
        /// reach an existing object unless Culture is set again.
        /// </summary>
        public CaptionManager() : this(Settings.CurrentCulture)
        {
        }

        /// <summary>
        /// Package names put into the assembly and type names; the lookup order comes from the
        /// chain in GetString(name, culture), not from the order of these declarations.
        /// </summary>
        const string TreasuryPackageName = "Treasury";
        const string CommonPackageName = "Common";
        const string InventoryPackageName = "Inventory";
        const string SalePackageName = "Sale";
        const string AccountingPackageName = "Accounting";
        const string AssetPackageName = "Asset";
        const string DistributionPackageName = "Distribution";
        const string MaintenancePackageName = "Maintenance";
        const string ReportPackageName = "Report";
        const string SecurityPackageName = "Security";
        const string SettlementPackageName = "Settlement";
        const string StockPackageName = "Stock";
        const string SupplyPackageName = "Supply";
        const string TrackingPackageName = "Tracking";
        const string WeightingPackageName = "Weighting";
        const string InternalPackageName = "Internal";
        const string SalaryPackageName = "Salary";
        const string ProductionPackageName = "Production";
        const string ResourceManagementPackageName = "ResourceManagement";
        const string CRMPackageName = "CRM";
        const string NeTPackageName = "NeT";
        const string BorhanDynamicPackageName = "BorhanDynamic";
        const string AccountAggregationPackageName = "AccountAggregation";
        const string FinancialStatementPackageName = "FinancialStatement";
        const string LaboratoryPackageName = "Laboratory";
        const string QcPackageName = "Qc";
        const string CostPackageName = "Cost";
        const string RpPackageName = "Rp";
        const string PcPackageName = "Pc";
        const string RmPackageName = "Rm";
        const string InvoiceSupplyPackageName = "InvoiceSupply";
        const string SmPackageName = "Sm";
        const string ProdContractPackageName = "ProdContract";
        const string TransportationPackageName = "Transportation";
        const string PurchasePackageName = "Purchase";
        const string AmPackageName = "Am";
        const string GvmContractPackageName = "GvmContract";
        const string CostAccountingPackageName = "CostAccounting";

        /// <summary>
        /// The shared object is built by the parameterless constructor on first read, so it keeps
        /// the culture that was current at that moment; setting Culture on it changes lookups for
        /// every caller sharing it.
        /// </summary>
        public static ICaptionManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new CaptionManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Looks the key up in this object's Culture and turns any exception into an empty string,
        /// so the result is never null.
        /// </summary>
        public string GetString(string name)
        {
            try
            {
                return GetString(name, Culture);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// For "Sale" this loads type ObvaNo.Sale.Utility.Resources.Captions from assembly
        /// ObvaNo.Sale.Utility. A null result means "not here" and lets the caller try the next
        /// package. Load and reflection errors are turned into null as well.
        /// </summary>
        private static String GetString(String name, CultureInfo culture, String packageName)
        {
            try
            {
                var captionType = Type.GetType(string.Format("ObvaNo.{0}.Utility.Resources.Captions,ObvaNo.{0}.Utility", packageName));
                if (null == captionType) return null;
                var prop = captionType.GetProperty("ResourceManager");
                if (null == prop) return null;
                // ResourceManager is a static property, so its getter is invoked with a null
                // target and no arguments.
                ResourceManager captionResource = (ResourceManager)prop.GetGetMethod().Invoke(null, null);
                // ResourceManager.GetString falls back through the culture's parents to the
                // neutral resources and returns null only when none of them has the key, which
                // sends the caller on to the next package.
                var value = captionResource.GetString(name, culture);
                if (null == value) return null;
                return value.ToString();
            }
            catch { return null; }
        }
        /// <summary>
        /// With isNewProjectModel the assembly name drops the ".Utility" suffix: "Sale" gives type
        /// ObvaNo.Sale.Utility.Resources.Captions in assembly ObvaNo.Sale.
        /// </summary>
        private static String GetString(String name, CultureInfo culture, String packageName,bool isNewProjectModel)
        {
            if (isNewProjectModel)
            {
                try
                {
                    var captionType = Type.GetType(string.Format("ObvaNo.{0}.Utility.Resources.Captions,ObvaNo.{0}", packageName));
                    if (null == captionType) return null;
                    var prop = captionType.GetProperty("ResourceManager");
                    if (null == prop) return null;
                    ResourceManager captionResource = (ResourceManager)prop.GetGetMethod().Invoke(null, null);
                    var value = captionResource.GetString(name, culture);
                    if (null == value) return null;
                    return value.ToString();
                }
                catch { return null; }
            }
            else
            {
                // Otherwise the lookup uses the assembly name that keeps the .Utility suffix.
                return GetString(name, culture, packageName);
            }
        }
        /// <summary>
        /// Every call repeats the reflection load for each package it probes until one answers, so
        /// a key found in none of them costs a probe of all 36 packages. If two packages hold the
        /// same key, the one earlier in the chain wins: a Common caption hides an Accounting
        /// caption of the same name.
        /// </summary>
        public string GetString(String name, CultureInfo culture)
        {
            try
            {
                // Starts at null so the first probe always runs; each later line runs only while
                // nothing has been found.
                String value = null;

                if (null == value) value = GetString(name, culture, CommonPackageName,true);
                if (null == value) value = GetString(name, culture, AccountingPackageName, true);
                if (null == value) value = GetString(name, culture, InventoryPackageName, true);
                if (null == value) value = GetString(name, culture, SalePackageName, true);
                if (null == value) value = GetString(name, culture, TreasuryPackageName, true);
                if (null == value) value = GetString(name, culture, AssetPackageName, true);
                if (null == value) value = GetString(name, culture, DistributionPackageName, true);
                if (null == value) value = GetString(name, culture, ReportPackageName, true);
                if (null == value) value = GetString(name, culture, SecurityPackageName, true);
                if (null == value) value = GetString(name, culture, StockPackageName, true);
                if (null == value) value = GetString(name, culture, SupplyPackageName, true);
                if (null == value) value = GetString(name, culture, TrackingPackageName, true);
                if (null == value) value = GetString(name, culture, WeightingPackageName, true);
                if (null == value) value = GetString(name, culture, InternalPackageName, true);
                if (null == value) value = GetString(name, culture, SalaryPackageName, true);
                if (null == value) value = GetString(name, culture, ProductionPackageName, true);
                if (null == value) value = GetString(name, culture, ResourceManagementPackageName, true);
                if (null == value) value = GetString(name, culture, CRMPackageName, true);
                if (null == value) value = GetString(name, culture, NeTPackageName, true);
                if (null == value) value = GetString(name, culture, BorhanDynamicPackageName, true);
                if (null == value) value = GetString(name, culture, AccountAggregationPackageName, true);
                if (null == value) value = GetString(name, culture, FinancialStatementPackageName, true);
                if (null == value) value = GetString(name, culture, LaboratoryPackageName, true);
                if (null == value) value = GetString(name, culture, QcPackageName, true);
                if (null == value) value = GetString(name, culture, CostPackageName, true);
                if (null == value) value = GetString(name, culture, RpPackageName, true);
                if (null == value) value = GetString(name, culture, PcPackageName, true);
                if (null == value) value = GetString(name, culture, RmPackageName, true);
                if (null == value) value = GetString(name, culture, InvoiceSupplyPackageName, true);
                if (null == value) value = GetString(name, culture, SmPackageName, true);
                if (null == value) value = GetString(name, culture, ProdContractPackageName, true);
                if (null == value) value = GetString(name, culture, TransportationPackageName, true);
                if (null == value) value = GetString(name, culture, PurchasePackageName, true);
                if (null == value) value = GetString(name, culture, AmPackageName, true);
                if (null == value) value = GetString(name, culture, GvmContractPackageName, true);
                if (null == value) value = GetString(name, culture, CostAccountingPackageName, true);
                // A key found in no package becomes an empty string rather than null.
                if (null == value) value = string.Empty;

                return value;
            }
            catch (Exception ex)
            {
                // Each probe already catches its own errors, so this handler covers failures
                // outside them; the error is logged and the caller still gets an empty string.
                ObvaNo.Utility.Log.Logger.Instance.ErrorLog("ObvaNo.Utility.ConnectionManager.GetString() : " + ex.ToString(), "");
                return string.Empty;
            }
        }
    }
}
