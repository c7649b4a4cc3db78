/*
 * Describes one term option: its codes and descriptions, a term and a start-to-end range, and the
 * sales-rep points, vendor points, buy rate and final-payment percentage it carries, all as
 * decimals.
 */
using System;

namespace CustomerCalculator.Shared
{
	public class TermType
	{
		public int Id { get; set; }

		public string? TermTypeCode { get; set; }

		public string? ShortDescription { get; set; }

		public string? LongDescription { get; set; }

		public string? VendorDisplayDescription { get; set; }

		public int Term { get; set; }

		public int TermRangeStart { get; set; }

		public int TermRangeEnd { get; set; }

		public decimal SalesRepPoints { get; set; }
		public decimal VendorPoints { get; set; }
		public decimal BuyRate { get; set; }
		public decimal FinalPaymentPercentage { get; set; }

		public DateTime CreateDate { get; set; }
	}
}
