/*
 * Checks that FinanceQuoteViewModelValidator accepts a minimal complete quote and rejects each
 * missing or malformed field with only that field's message.
 */
using CustomerCalculator.Shared.ViewModels;
using FluentValidation.Results;
using System.Collections.Generic;
using Xunit;

namespace CustomerCalculator.Shared.Tests
{
	public class FinanceQuoteValidatorTests
	{
		/// <summary>
		/// This is the smallest quote that passes. An empty results list counts as present; only
		/// null is rejected.
		/// </summary>
		private static FinanceQuoteViewModel Quote()
		{
			return new FinanceQuoteViewModel { CalculationResults = new List<CalculationResult>(), BusinessName = "Acme Paving", EmailAddress = "pat@acme.com" };
		}

		[Fact]
		public void FullQuotePasses()
		{
			Assert.True(new FinanceQuoteViewModelValidator().Validate(Quote()).IsValid);
		}

		[Theory]
		[InlineData(nameof(FinanceQuoteViewModel.CalculationResults), null, "Please calculate payment amounts before sending quote.")]
		[InlineData(nameof(FinanceQuoteViewModel.BusinessName), "", "Please enter a business name.")]
		[InlineData(nameof(FinanceQuoteViewModel.EmailAddress), "", "Please enter a valid email.")]
		[InlineData(nameof(FinanceQuoteViewModel.EmailAddress), "pat at acme", "Please enter a valid email.")]
		public void EachMissingOrIllFormedFieldFailsWithItsMessage(string property, string? value, string message)
		{
			FinanceQuoteViewModel quote = Quote();
			// Overwrites the one property named by the case, by reflection, leaving the rest
			// valid.
			typeof(FinanceQuoteViewModel).GetProperty(property)!.SetValue(quote, value);

			ValidationResult result = new FinanceQuoteViewModelValidator().Validate(quote);

			Assert.NotEmpty(result.Errors);
			// Every error must name the changed property with the expected message, so an empty
			// email gives only the valid-email message and no other.
			Assert.All(result.Errors, failure => Assert.Equal((property, message), (failure.PropertyName, failure.ErrorMessage)));
		}
	}
}
