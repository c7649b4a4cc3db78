/*
 * Holds the finance-amount form: the typed amount as text with a parsed value, override
 * permissions and override values, limits, and the user, vendor and e-mail details that
 * FinanceQuoteViewModel copies when a quote is built.
 */
using System;

namespace CustomerCalculator.Shared.ViewModels
{
	public class FinanceAmountViewModel
	{
		public int PricingCalculatorWebUserId { get; set; }
		public int PricingSettingsId { get; set; }
		public string? FinanceAmount { get; set; }
		/// <summary>
		/// Strips "$" and parses the rest with the current culture. Text that doesn't parse, or
		/// null, yields 0, which then fails the validator's 500 minimum.
		/// </summary>
		public decimal FinanceAmountValue
		{
			get
			{
				Decimal.TryParse(this.FinanceAmount?.Replace("$", string.Empty), out decimal money);
				return money;
			}
		}
		public bool CanOverrideAdvanceCount { get; set; }
		public bool CanOverridePoints { get; set; }
		/// <summary>
		/// The default "-1" converts to -1 through AdvanceCountOverrideValue and
		/// PointsOverrideValue. Unlike FinanceAmountValue, those conversions throw on non-numeric
		/// text.
		/// </summary>
		public string AdvanceCountOverride { get; set; } = "-1";
		public string PointsOverride { get; set; } = "-1";
		public short AdvanceCountOverrideValue => Convert.ToInt16(this.AdvanceCountOverride);
		public decimal PointsOverrideValue => Convert.ToDecimal(this.PointsOverride);
		public decimal MaxPointsOverride { get; set; }

		public decimal? MaxFinanceAmount { get; set; }
		public int EnduserId { get; set; }
		public int VendorId { get; set; }
		public string? PrimaryQueryType { get; set; }
		public string? NordeliaBccEmailList { get; set; }
		public string? NordeliaEmailList { get; set; }
		public string? VendorEmailList { get; set; }

		public FinanceAmountViewModel()
		{

		}

		/// <summary>
		/// Sets everything except FinanceAmount, which comes from the form, and leaves both
		/// overrides at "-1".
		/// </summary>
		public FinanceAmountViewModel(int pricingCalculatorWebUserId, int pricingSettingsId, decimal? maxFinanceAmount, bool canOverrideAdvanceCount, bool canOverridePoints, decimal maxPointsOverride, int enduserId, int vendorId, string primaryQueryType, string nordeliaBccEmailList, string nordeliaEmailList, string vendorEmailList)
		{
			this.PricingCalculatorWebUserId = pricingCalculatorWebUserId;
			this.PricingSettingsId = pricingSettingsId;
			this.MaxFinanceAmount = maxFinanceAmount;
			this.CanOverrideAdvanceCount = canOverrideAdvanceCount;
			this.CanOverridePoints = canOverridePoints;
			this.MaxPointsOverride = maxPointsOverride;
			this.EnduserId = enduserId;
			this.VendorId = vendorId;
			this.PrimaryQueryType = primaryQueryType;
			this.NordeliaBccEmailList = nordeliaBccEmailList;
			this.NordeliaEmailList = nordeliaEmailList;
			this.VendorEmailList = vendorEmailList;

		}

	}
}
