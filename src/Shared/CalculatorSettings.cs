/*
 * Carries what the calculator page needs for one vendor code: whether the code was valid,
 * co-branding and logo placement, sidebar HTML, an apply link, the term types and vendor contacts
 * to offer, and the finance-amount form state.
 */
#nullable enable
using CustomerCalculator.Shared.SpResults;
using CustomerCalculator.Shared.ViewModels;
using System.Collections.Generic;

namespace CustomerCalculator.Shared
{
	public class CalculatorSettings
	{
		public bool ValidCode { get; set; }
		public bool CoBrand { get; set; }
		public string? VendorName { get; set; }
		public string? LogoImagePath { get; set; }
		public int? LogoTop { get; set; }
		public int? LogoRight { get; set; }
		public int? LogoHeight { get; set; }
		public int? LogoWidth { get; set; }
		public string? SideBarTopHtml { get; set; }
		public string? SideBarBottomHtml { get; set; }

		public string? ApplyNowUrl { get; set; }

		public List<TermType>? TermTypes { get; set; }

		public List<VendorContact>? VendorContacts { get; set; }

		public FinanceAmountViewModel? FinanceAmountViewModel { get; set; }
	}
}
