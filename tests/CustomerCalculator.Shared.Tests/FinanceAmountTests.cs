/*
 * Checks that FinanceAmountViewModel parses typed dollar text and that its validator enforces the
 * $500 minimum, which is inclusive.
 */
using CustomerCalculator.Shared.ViewModels;
using FluentValidation.Results;
using Xunit;

namespace CustomerCalculator.Shared.Tests
{
	public class FinanceAmountTests
	{
		/// <summary>
		/// The exact text the validator must return, so rewording the message breaks this test.
		/// </summary>
		private const string minimumMessage = "Please enter a valid dollar amount of at least $500.00 you wish to finance.";

		[Fact]
		public void TypedDollarAmountIsReadAndPasses()
		{
			// The dollar sign and thousands separator are accepted; this parses to 25000.
			FinanceAmountViewModel financeAmount = new FinanceAmountViewModel { FinanceAmount = "$25,000.00" };

			Assert.Equal(25000M, financeAmount.FinanceAmountValue);
			Assert.True(new FinanceAmountViewModelValidator().Validate(financeAmount).IsValid);
		}

		[Fact]
		public void AmountsUnderTheMinimumFailWithItsMessage()
		{
			FinanceAmountViewModelValidator validator = new FinanceAmountViewModelValidator();
			FinanceAmountViewModel notANumber = new FinanceAmountViewModel { FinanceAmount = "lots" };
			// $499.99 must produce exactly one error, so no second rule fires alongside the
			// minimum.
			ValidationResult underMinimum = validator.Validate(new FinanceAmountViewModel { FinanceAmount = "$499.99" });

			Assert.Equal(0M, notANumber.FinanceAmountValue);
			Assert.False(validator.Validate(notANumber).IsValid);
			Assert.Equal(minimumMessage, Assert.Single(underMinimum.Errors).ErrorMessage);
			Assert.True(validator.Validate(new FinanceAmountViewModel { FinanceAmount = "500" }).IsValid);
		}
	}
}
