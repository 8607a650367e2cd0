/*
 * Enumerates service categories with explicit numbers running from 1 to 36, one per member, with
 * no gaps or repeats. Because numbering starts at 1, the default value 0 matches no member, so an
 * unset field holds 0 rather than any category.
 */
namespace ObvaNo.Framework.WcfUtil
{
    public enum ServiceCategoryType
    {
		Common						= 1,
		Security					= 2,
		Report						= 3,
		Treasury					= 4,
		Accounting					= 5,
		FinancialStatement			= 6,
        AccountAggregation          = 7,
		Inventory					= 8,
		Tracking					= 9,
		Sale						= 10,
		Internal					= 11,
        Stock                       = 12,
		Asset						= 13,
		Supply						= 14,
        Weighting                   = 15,
        NeT                         = 16,
		Distribution				= 17,
		Salary						= 18,
		Production					= 19,
		Rm							= 20,
		Pc							= 21,
		CRM							= 22,
        Qc							= 23,
		Cost						= 24,
		Rp							= 25,
		BorhanDynamic				= 26,
		Sm							= 27,
		Laboratory					= 28,
		Am							= 29,
		ProdContract				= 30,
		Hr							= 31,
		Transportation				= 32,
		DataTransfer				= 33,
		Purchase					= 34,
        GvmContract                 = 35,
        CostAccounting              = 36
	}
}
