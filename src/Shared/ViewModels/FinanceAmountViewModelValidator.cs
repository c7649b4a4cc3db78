/*
 * Rejects a finance amount below 500; since an unparseable entry reads as 0, it fails the same
 * rule.
 */
using FluentValidation;

namespace CustomerCalculator.Shared.ViewModels
{
	public class FinanceAmountViewModelValidator : AbstractValidator<FinanceAmountViewModel>
	{
		public FinanceAmountViewModelValidator()
		{
			this.RuleFor(fq => fq.FinanceAmountValue).GreaterThanOrEqualTo(500M).WithMessage("Please enter a valid dollar amount of at least $500.00 you wish to finance.");
		}
	}
}
