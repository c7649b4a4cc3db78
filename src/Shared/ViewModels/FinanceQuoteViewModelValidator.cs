/*
 * Requires calculation results, a business name, and an e-mail address matching the pattern before
 * a quote is sent.
 */
using FluentValidation;

namespace CustomerCalculator.Shared.ViewModels
{
	public class FinanceQuoteViewModelValidator : AbstractValidator<FinanceQuoteViewModel>
	{
		private const string calculationMessage = "Please calculate payment amounts before sending quote.";
		private const string nameMessage = "Please enter a business name.";
		private const string emailMessage = "Please enter a valid email.";

		public FinanceQuoteViewModelValidator()
		{
			// NotNull only, so an empty results list still passes.
			this.RuleFor(fq => fq.CalculationResults).NotNull().WithMessage(calculationMessage);
			this.RuleFor(fq => fq.BusinessName).NotEmpty().WithMessage(nameMessage);
			// The pattern isn't anchored, so it only needs to occur somewhere in the text.
			this.RuleFor(fq => fq.EmailAddress).NotEmpty().WithMessage(emailMessage).Matches(@"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*").WithMessage(emailMessage);
		}
	}
}
