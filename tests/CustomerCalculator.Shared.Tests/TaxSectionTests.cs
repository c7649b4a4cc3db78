/*
 * Checks the currency-string tax figures for amounts above, at and beyond the deduction limits.
 * For 2,000,000 the expected values work out as 1,220,000 plus 60% of the remaining 780,000
 * (468,000) plus 20% of the 312,000 left (62,400), totalling 1,750,400. Cash savings are 21% of
 * that total, and lowered cost is the amount minus the savings.
 */
using CustomerCalculator.Shared.ViewModels;
using Xunit;

namespace CustomerCalculator.Shared.Tests
{
	public class TaxSectionTests
	{
		[Fact]
		public void AmountOverTheDeductionGetsBonusDepreciation()
		{
			TaxSectionViewModel tax = new TaxSectionViewModel(2000000M);

			// Both sides are formatted with ToString("C") under the same culture, so the
			// comparison does not depend on the machine's locale.
			Assert.Equal(1220000M.ToString("C"), tax.Section179Deduction);
			Assert.Equal(468000M.ToString("C"), tax.BonusDepreciation);
			Assert.Equal(1750400M.ToString("C"), tax.TotalFirstYearDeduction);
			Assert.Equal(367584M.ToString("C"), tax.CashSavings);
			Assert.Equal(1632416M.ToString("C"), tax.LoweredCost);
		}

		[Fact]
		public void AmountUpToTheDeductionIsDeductedWhole()
		{
			// When the amount equals the deduction nothing remains, so bonus depreciation is 0 and
			// the total equals the deduction.
			TaxSectionViewModel tax = new TaxSectionViewModel(1220000M);

			Assert.Equal(1220000M.ToString("C"), tax.Section179Deduction);
			Assert.Equal(1220000M.ToString("C"), tax.TotalFirstYearDeduction);
			Assert.Equal(0M.ToString("C"), tax.BonusDepreciation);
		}

		[Fact]
		public void AmountOverThePhaseOutLimitReducesTheDeduction()
		{
			TaxSectionViewModel tax = new TaxSectionViewModel(3500000M);

			// Here the deduction is 450,000 below the full 1,220,000. The total is 770,000 +
			// 1,638,000 (60% of 2,730,000) + 218,400 (20% of the remaining 1,092,000).
			Assert.Equal(770000M.ToString("C"), tax.PhaseOutDeduction);
			Assert.Equal(770000M.ToString("C"), tax.Section179Deduction);
			Assert.Equal(2626400M.ToString("C"), tax.TotalFirstYearDeduction);
		}
	}
}
