/*
 * Plain classes that receive rows returned by stored procedures: a combined user, pricing-settings
 * and display record, a single query-type value, and vendor contacts. They carry no logic;
 * nullable types mark columns that may come back without a value.
 */
using System;

#nullable enable
namespace CustomerCalculator.Shared.SpResults
{
	/// <summary>
	/// One flat row joining several column groups, told apart by their pc, ps, eds and matdt
	/// prefixes. Edit permissions, point limits and buy rate sit beside pricing-settings text,
	/// e-mail lists, active dates, and the logo placement and HTML boxes.
	/// </summary>
	public class AppUser
	{
		public int pcId { get; set; }
		public int pcWebUserId { get; set; }
		public string? pcWebUserEntityType { get; set; }
		public int pcVendorId { get; set; }
		public int pcVendorNum { get; set; }
		public bool pcEditAdvances { get; set; }
		public bool pcEditDeferrals { get; set; }
		public bool pcEditBuyRate { get; set; }
		public bool pcEditVendorPoints { get; set; }
		public decimal pcBuyRate { get; set; }
		public decimal pcMinPoints { get; set; }
		public decimal pcMaxPoints { get; set; }
		public DateTime pcCreateDate { get; set; }
		public bool pcEditBlindDiscountPercentage { get; set; }
		public decimal? pcMaxDollarThreshold { get; set; }
		public decimal? pcMaxDollarChangePercentage { get; set; }
		public bool? pcEditCustomerRate { get; set; }
		public int psId { get; set; }
		public string? psPricingSettingsCode { get; set; }
		public string? psShortDescription { get; set; }
		public string? psLongDescription { get; set; }
		public string? psVendorDisplayDescription { get; set; }
		public bool psIsActive { get; set; }
		public DateTime psCreateDate { get; set; }
		public bool psIsTermProductSpecific { get; set; }
		public int? psEnduserId { get; set; }
		public string? psVendorEmailList { get; set; }
		public string? psNordeliaEmailList { get; set; }
		public string? psNordeliaBccEmailList { get; set; }
		public int psForWebUserId { get; set; }
		public string? psForWebUserEntityType { get; set; }
		public string? psFromEmail { get; set; }
		public int psPriority { get; set; }
		public DateTime? psActiveStartDate { get; set; }
		public DateTime? psActiveEndDate { get; set; }
		public bool psAddDeferralToTerm { get; set; }
		public int? psCreatedByWebUserId { get; set; }
		public Guid psCalculatorGuid { get; set; }
		public int edsId { get; set; }
		public string? edsWebImageLocation { get; set; }
		public string? edsDocImageLocation { get; set; }
		public string? edsQueryStringCode { get; set; }
		public string? edsHtmlTopBox { get; set; }
		public string? edsHtmlBottomBox { get; set; }
		public string? edsIntroDescription { get; set; }
		public int? edsDocTemplate { get; set; }
		public bool? edsCobrand { get; set; }
		public int? edsWebImageTop { get; set; }
		public int? edsWebImageRight { get; set; }
		public int? edsWebImageHeight { get; set; }
		public int? edsWebImageWidth { get; set; }
		public int? edsAppTypeId { get; set; }
		public string? matdtUrl { get; set; }
	}

	/// <summary>
	/// Holds a single PrimaryType string from a result row.
	/// </summary>
	public class QueryType
	{
		public string? PrimaryType { get; set; }
	}

	/// <summary>
	/// A vendor's contact. FinanceQuoteViewModel selects one by comparing its id, as text, with
	/// SalesRepId, and puts its email_addr first in the recipient list.
	/// </summary>
	public class VendorContact
	{
		public int id { get; set; }

		public int vendor_id { get; set; }

		public string? first_name { get; set; }

		public string? last_name { get; set; }

		public string? email_addr { get; set; }

		/// <summary>
		/// Kept as a string, not a bool, unlike show_in_icalcpayment.
		/// </summary>
		public string? active_flag { get; set; }

		public bool show_in_icalcpayment { get; set; }
	}
}
