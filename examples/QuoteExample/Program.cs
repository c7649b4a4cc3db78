/*
 * Console example that turns command-line input into a printed finance quote. It validates the
 * amount, applies a 2 percent blind discount to one calculation result, and builds a quote with
 * one fixed sales rep, which is validated in turn. It then prints the quote's derived names, limit
 * status, term and recipients, followed by the tax figures for the same amount. The exit code is 2
 * for a usage error, 1 for any validation failure and 0 on success.
 */
using CustomerCalculator.Shared;
using CustomerCalculator.Shared.SpResults;
using CustomerCalculator.Shared.ViewModels;
using FluentValidation.Results;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace QuoteExample
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			// The amount, business name and email are required; the full name is optional.
			if (args.Length < 3)
			{
				Console.Error.WriteLine("usage: QuoteExample <amount> <business name> <email> [full name]");
				return 2;
			}

			// Fixes the culture so the C currency format in the messages below prints US dollar
			// formatting whatever the machine's settings are.
			CultureInfo.CurrentCulture = new CultureInfo("en-US");

			// The quote built below reads this maximum. The tests show that an amount above it
			// marks a quote over limit with a term of 48.
			FinanceAmountViewModel financeAmount = new FinanceAmountViewModel { FinanceAmount = args[0], MaxFinanceAmount = 250000M };
			// Rejects text that does not parse, which FinanceAmountValue reads as 0, and any
			// amount under $500.
			ValidationResult amountResult = new FinanceAmountViewModelValidator().Validate(financeAmount);
			if (!amountResult.IsValid)
			{
				amountResult.Errors.ForEach(error => Console.WriteLine(error.ErrorMessage));
				return 1;
			}

			// Code DP takes the value as a percent of AmountFinanced, so 10000 entered gives a 200
			// discount and 9800 financed.
			CalculationResult result = new CalculationResult { AmountFinanced = (double)financeAmount.FinanceAmountValue, Term = Constants.DefaultTerm, BlindDiscountCode = "DP", BlindDiscountValue = 2 };
			// Must run before the Final amounts are read, because it sets them.
			result.AdjustForBlindDiscount();
			Console.WriteLine($"Amount financed: {result.FinalAmountFinancedAmount:C} after a {result.FinalDiscountAmount:C} discount");

			VendorContact salesRep = new VendorContact { id = 1, first_name = "Sam", last_name = "Rep", email_addr = "sam.rep@vendor.example" };
			// SalesRepId must match this contact's id ("1") for the quote to resolve its
			// VendorContact and put its email on the distribution list.
			FinanceQuoteViewModel quote = new FinanceQuoteViewModel(financeAmount, new List<CalculationResult> { result }, new List<VendorContact> { salesRep })
			{
				BusinessName = args[1],
				EmailAddress = args[2],
				FullName = args.Length > 3 ? args[3] : null,
				SalesRepId = salesRep.id.ToString(),
			};
			// Fails if the calculation results are null, the business name is empty or the email
			// is malformed.
			ValidationResult quoteResult = new FinanceQuoteViewModelValidator().Validate(quote);
			if (!quoteResult.IsValid)
			{
				quoteResult.Errors.ForEach(error => Console.WriteLine(error.ErrorMessage));
				return 1;
			}

			// The full name is split at its last space. Term stays null unless the amount is over
			// the limit.
			Console.WriteLine($"Quote for first name '{quote.FirstName}', last name '{quote.LastName}': over limit {quote.OverLimit}, term {quote.Term}, sent to {quote.EmailDistributionList}");

			// Each property is a currency-formatted string.
			TaxSectionViewModel tax = new TaxSectionViewModel(financeAmount.FinanceAmountValue);
			Console.WriteLine($"Section 179 deduction: {tax.Section179Deduction}");
			Console.WriteLine($"Bonus depreciation: {tax.BonusDepreciation}");
			Console.WriteLine($"Phase-out deduction: {tax.PhaseOutDeduction}");
			Console.WriteLine($"Total first year deduction: {tax.TotalFirstYearDeduction}");
			Console.WriteLine($"Cash savings: {tax.CashSavings}");
			Console.WriteLine($"Lowered cost: {tax.LoweredCost}");
			return 0;
		}
	}
}
