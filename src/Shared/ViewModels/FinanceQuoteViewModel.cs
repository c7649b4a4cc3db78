/*
 * Builds the quote request sent after calculation. The constructor copies the amount, user, vendor
 * and e-mail lists from the finance-amount form and marks the quote as over limit when it exceeds
 * the maximum. Read-only properties then derive the chosen sales contact, a first and last name
 * from one full-name field, and a semicolon-separated recipient list.
 */
using CustomerCalculator.Shared.SpResults;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CustomerCalculator.Shared.ViewModels
{
	public class FinanceQuoteViewModel
	{
		private const string defaultFirstName = @"iCalcPayment User";
		private const string defaultLastName = @"";

		private readonly char[] nameSeperators = new char[1] { ' ' };


		public List<CalculationResult>? CalculationResults { get; set; }

		public decimal? FinanceAmount { get; set; }
		public int? Term { get; set; }
		public string? BusinessName { get; set; }
		public string? EmailAddress { get; set; }
		public string? FullName { get; set; }
		public string? BusinessPhone { get; set; }

		public string? CellPhone { get; set; }
		public string? SalesRepId { get; set; }
		public List<VendorContact>? VendorContacts { get; set; }

		/// <summary>
		/// Matches SalesRepId against each contact's id as text. It is null when there are no
		/// contacts or no match, and SingleOrDefault throws if two contacts share that id.
		/// </summary>
		public VendorContact? VendorContact => VendorContacts?.SingleOrDefault((vc) => SalesRepId == vc.id.ToString());

		/// <summary>
		/// Splits at the last space, so "Mary Ann Smith" gives "Mary Ann". A name without spaces is
		/// returned whole, and a blank name gives the default user label.
		/// </summary>
		public string FirstName
		{
			get
			{
				string result = defaultFirstName;
				if (!string.IsNullOrWhiteSpace(FullName))
				{
					int position = FullName.LastIndexOfAny(nameSeperators);
					if (position >= 0)
					{
						result = FullName.Substring(0, position);
					}
					else
					{
						result = FullName;
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Text after the last space, so "Mary Ann Smith" gives "Smith", while a one-word or blank
		/// name gives an empty string.
		/// </summary>
		public string LastName
		{
			get
			{
				string result = defaultLastName;
				if (!string.IsNullOrWhiteSpace(FullName))
				{
					int position = FullName.LastIndexOfAny(nameSeperators);
					if (position >= 0)
					{
						result = FullName.Substring(position + 1);
					}
				}
				return result;
			}
		}
		public int PrimaryWebUserId { get; set; }
		public int SecondaryWebUserId { get; set; }
		public string Source => "ICALCPAYMENT";
		public bool OverLimit { get; set; }
		public int EnduserId { get; set; }
		public int VendorId { get; set; }
		public string? PrimaryQueryType { get; set; }
		public string? NordeliaBccEmailList { get; set; }
		public string? NordeliaEmailList { get; set; }
		public string? VendorEmailList { get; set; }

		public string EmailDistributionList
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				if (this.VendorContact != null && !string.IsNullOrWhiteSpace(this.VendorContact.email_addr))
				{
					sb.Append(CleanEmailString(this.VendorContact.email_addr));
				}

				if (!string.IsNullOrWhiteSpace(this.NordeliaBccEmailList))
				{
					sb.Append(CleanEmailString(";" + this.NordeliaBccEmailList));
				}

				if (!string.IsNullOrWhiteSpace(this.NordeliaEmailList))
				{
					sb.Append(CleanEmailString(";" + this.NordeliaEmailList));
				}

				if (!string.IsNullOrWhiteSpace(this.VendorEmailList))
				{
					sb.Append(CleanEmailString(";" + this.VendorEmailList));
				}
				return sb.ToString();
			}
		}

		public FinanceQuoteViewModel()
		{
		}

		public FinanceQuoteViewModel(FinanceAmountViewModel financeAmount, List<CalculationResult> results, List<VendorContact> vendorContacts)
		{
			this.FinanceAmount = financeAmount.FinanceAmountValue;
			this.CalculationResults = results;
			this.PrimaryWebUserId = financeAmount.PricingCalculatorWebUserId;
			// The lifted decimal comparison is false when MaxFinanceAmount is null. Only an
			// over-limit quote gets the default term; otherwise Term is left null.
			this.OverLimit = (financeAmount.MaxFinanceAmount != null) && (financeAmount.FinanceAmountValue > financeAmount.MaxFinanceAmount);
			if (this.OverLimit)
			{
				this.Term = Constants.DefaultTerm;
			}
			this.EnduserId = financeAmount.EnduserId;
			this.VendorId = financeAmount.VendorId;
			this.PrimaryQueryType = financeAmount.PrimaryQueryType;
			this.VendorContacts = vendorContacts;
			this.NordeliaBccEmailList = financeAmount.NordeliaBccEmailList;
			this.NordeliaEmailList = financeAmount.NordeliaEmailList;
			this.VendorEmailList = financeAmount.VendorEmailList;
		}

		/// <summary>
		/// Turns spaces and commas into semicolons, then one pass collapses the doubled semicolons
		/// left by ", " separators.
		/// </summary>
		private string CleanEmailString(string email)
		{
			return email.Replace(" ", ";").Replace(",", ";").Replace(";;", ";");
		}


	}
}
