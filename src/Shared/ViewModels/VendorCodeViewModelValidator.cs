/*
 * Requires a vendor code, and reports a non-blank code as invalid only when CodeIsValid has been
 * set false.
 */
using FluentValidation;

namespace CustomerCalculator.Shared.ViewModels
{
	public class VendorCodeViewModelValidator : AbstractValidator<VendorCodeViewModel>
	{
		public VendorCodeViewModelValidator()
		{
			this.RuleFor(vc => vc.Code).NotEmpty().WithMessage("Vendor code is required.");

			When(vc => !string.IsNullOrWhiteSpace(vc.Code), () =>
			{
				// Only reads the flag; the code text itself is never checked here.
				this.RuleFor(vc => vc.Code).Custom((code, context) =>
				{
					if (!context.InstanceToValidate.CodeIsValid)
					{
						context.AddFailure("Vendor code is invalid.");
					}
				});
			});
		}
	}
}
