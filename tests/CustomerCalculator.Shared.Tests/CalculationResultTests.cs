/*
 * Checks how AdjustForBlindDiscount sets the final amount and discount on a 10000 amount for each
 * blind discount code, and where the percent thresholds fall. The 6 passed to Assert.Equal
 * compares the doubles to six decimal places, which absorbs floating-point error.
 */
using Xunit;

namespace CustomerCalculator.Shared.Tests
{
	public class CalculationResultTests
	{
		[Fact]
		public void PercentageBlindDiscountIsTakenOffTheAmountFinanced()
		{
			CalculationResult result = new CalculationResult { AmountFinanced = 10000, BlindDiscountCode = "DP", BlindDiscountValue = 2.5 };

			result.AdjustForBlindDiscount();

			Assert.Equal(9750, result.FinalAmountFinancedAmount, 6);
			Assert.Equal(250, result.FinalDiscountAmount, 6);
		}

		/// <summary>
		/// CR records the discount but leaves the amount whole. FA subtracts a fixed sum, capped at
		/// the amount (20000 on 10000 gives 0 left and a 10000 discount). An unknown code or a
		/// negative DP value changes nothing.
		/// </summary>
		[Theory]
		[InlineData("CR", 300, 10000, 300)]
		[InlineData("FA", 300, 9700, 300)]
		[InlineData("FA", 20000, 0, 10000)]
		[InlineData("XX", 300, 10000, 0)]
		[InlineData("DP", -5, 10000, 0)]
		public void EachBlindDiscountCodeSetsItsFinalAmounts(string code, double value, double finalAmount, double discount)
		{
			CalculationResult result = new CalculationResult { AmountFinanced = 10000, BlindDiscountCode = code, BlindDiscountValue = value };

			result.AdjustForBlindDiscount();

			Assert.Equal(finalAmount, result.FinalAmountFinancedAmount, 6);
			Assert.Equal(discount, result.FinalDiscountAmount, 6);
		}

		[Fact]
		public void FinalPaymentAndProfitCountAsPercentBelowTheirThresholds()
		{
			// The thresholds are exclusive: 34.99 and 19.99 count as percents, while exactly 35
			// and 20 do not.
			Assert.True(new CalculationResult { FinalPayment = 34.99, Profit = 19.99 } is { FinalPaymentIsPercent: true, ProfitIsPercent: true });
			Assert.True(new CalculationResult { FinalPayment = 35, Profit = 20 } is { FinalPaymentIsPercent: false, ProfitIsPercent: false });
		}
	}
}
