/*
 * Checks that the vendor code validator reports exactly one message: required for an empty code,
 * invalid for a code marked not valid.
 */
using CustomerCalculator.Shared.ViewModels;
using FluentValidation.Results;
using Xunit;

namespace CustomerCalculator.Shared.Tests
{
	public class VendorCodeTests
	{
		[Theory]
		[InlineData("", true, "Vendor code is required.")]
		[InlineData("ACME", false, "Vendor code is invalid.")]
		public void MissingOrInvalidCodeFailsWithItsMessage(string code, bool codeIsValid, string message)
		{
			ValidationResult result = new VendorCodeViewModelValidator().Validate(new VendorCodeViewModel { Code = code, CodeIsValid = codeIsValid });

			Assert.Equal(message, Assert.Single(result.Errors).ErrorMessage);
		}

		[Fact]
		public void ValidCodePasses()
		{
			// A code with CodeIsValid left at its default passes.
			Assert.True(new VendorCodeViewModelValidator().Validate(new VendorCodeViewModel { Code = "ACME" }).IsValid);
		}
	}
}
