/*
 * Checks how FinanceQuoteViewModel copies values from the finance amount, decides the over-limit
 * status and term, splits the full name, and assembles the semicolon-joined email distribution
 * list from the selected sales rep and the configured lists.
 */
using CustomerCalculator.Shared.SpResults;
using CustomerCalculator.Shared.ViewModels;
using System.Collections.Generic;
using Xunit;

namespace CustomerCalculator.Shared.Tests
{
	public class FinanceQuoteTests
	{
		/// <summary>
		/// Shared by all tests and never modified. Ids 7 and 8 let SalesRepId select a contact.
		/// </summary>
		private static readonly List<VendorContact> contacts = new List<VendorContact>
		{
			new VendorContact { id = 7, email_addr = "rep@vendor.com" },
			new VendorContact { id = 8, email_addr = "other@vendor.com" },
		};

		/// <summary>
		/// The positional arguments reappear on the quote: 11 as PrimaryWebUserId, 13 as EnduserId,
		/// 14 as VendorId and the query type as PrimaryQueryType. The last three strings are the
		/// bcc list, a comma-separated list and the vendor list.
		/// </summary>
		private static FinanceAmountViewModel Amount(string amount, decimal? maxFinanceAmount)
		{
			return new FinanceAmountViewModel(11, 12, maxFinanceAmount, false, false, 0M, 13, 14, "VENDOR", "bcc@nordelia.com", "sales@nordelia.com, desk@nordelia.com", "office@vendor.com")
			{
				FinanceAmount = amount,
			};
		}

		[Fact]
		public void QuoteCarriesTheFinanceAmountAndItsLists()
		{
			List<CalculationResult> results = new List<CalculationResult> { new CalculationResult() };

			FinanceQuoteViewModel quote = new FinanceQuoteViewModel(Amount("$25,000", 250000M), results, contacts) { SalesRepId = "7" };

			Assert.Equal(25000M, quote.FinanceAmount);
			// Assert.Same requires the quote to keep the very list it was given.
			Assert.Same(results, quote.CalculationResults);
			Assert.Equal((11, 13, 14, "VENDOR"), (quote.PrimaryWebUserId, quote.EnduserId, quote.VendorId, quote.PrimaryQueryType));
			Assert.False(quote.OverLimit);
			Assert.Null(quote.Term);
			Assert.Same(contacts[0], quote.VendorContact);
			// The order is the rep's email, the bcc list, each address of the comma-separated list
			// with the spaces dropped, and then the vendor list.
			Assert.Equal("rep@vendor.com;bcc@nordelia.com;sales@nordelia.com;desk@nordelia.com;office@vendor.com", quote.EmailDistributionList);
		}

		[Fact]
		public void AmountOverTheMaximumIsOverLimitAtTerm48()
		{
			// 250000.01 is one cent over the maximum. A null maximum, or one never passed, is
			// never exceeded.
			FinanceQuoteViewModel over = new FinanceQuoteViewModel(Amount("250000.01", 250000M), new List<CalculationResult>(), contacts);
			FinanceQuoteViewModel noMaximum = new FinanceQuoteViewModel(Amount("9999999", null), new List<CalculationResult>(), contacts);
			FinanceQuoteViewModel maximumNotPassed = new FinanceQuoteViewModel(new FinanceAmountViewModel { FinanceAmount = "9999999" }, new List<CalculationResult>(), contacts);

			Assert.True(over.OverLimit);
			Assert.Equal(48, over.Term);
			Assert.False(noMaximum.OverLimit || maximumNotPassed.OverLimit);
			// The ?? makes this pass only if both terms are null.
			Assert.Null(noMaximum.Term ?? maximumNotPassed.Term);
		}

		/// <summary>
		/// With no space, the whole name is the first name and the last name is empty. An empty
		/// name falls back to a fixed default first name.
		/// </summary>
		[Theory]
		[InlineData("Mary Ann Smith", "Mary Ann", "Smith")]
		[InlineData("Cher", "Cher", "")]
		[InlineData("", "iCalcPayment User", "")]
		public void FullNameIsSplitAtItsLastSpace(string fullName, string firstName, string lastName)
		{
			FinanceQuoteViewModel quote = new FinanceQuoteViewModel { FullName = fullName };

			Assert.Equal((firstName, lastName), (quote.FirstName, quote.LastName));
		}

		[Fact]
		public void DistributionListSkipsAnUnknownSalesRepAndEmptyLists()
		{
			// Id 99 matches no contact, yet its empty slot still leaves a leading semicolon. The
			// space-separated list is split into separate addresses, and the whitespace-only
			// vendor list adds nothing.
			FinanceQuoteViewModel quote = new FinanceQuoteViewModel { VendorContacts = contacts, SalesRepId = "99", NordeliaEmailList = "a@nordelia.com b@nordelia.com", VendorEmailList = " " };

			Assert.Null(quote.VendorContact);
			Assert.Equal(";a@nordelia.com;b@nordelia.com", quote.EmailDistributionList);
			Assert.Equal(";bcc@nordelia.com", new FinanceQuoteViewModel { NordeliaBccEmailList = "bcc@nordelia.com" }.EmailDistributionList);
		}
	}
}
