/*
 * Holds one payment-calculation outcome: the financed amount, rates, advance and deferral
 * settings, term, points, payment and messages. Two flags are derived from stored values, and
 * AdjustForBlindDiscount fills the final financed and discount amounts from the blind-discount
 * code and value.
 */
namespace CustomerCalculator.Shared
{
	public class CalculationResult
	{
		public double AmountFinanced { get; set; }
		public double BuyRate { get; set; }
		public string? AdvanceCode { get; set; }

		public int NumberAdvances { get; set; }

		public double AdvanceAmount { get; set; }

		public string? DeferralCode { get; set; }

		public int DeferralMonths { get; set; }

		public double DeferralAmount { get; set; }

		public string? ProductCode { get; set; }
		public double FinalPayment { get; set; }

		/// <summary>
		/// True for values under 35, so a FinalPayment of 10 counts as a percent and 500 does not.
		/// </summary>
		public bool FinalPaymentIsPercent => 35 > FinalPayment;

		public int Term { get; set; }

		public double Points { get; set; }

		public double Profit { get; set; }

		/// <summary>
		/// Same split with a threshold of 20: a Profit of 3 counts as a percent, 250 does not.
		/// </summary>
		public bool ProfitIsPercent => 20 > Profit;

		public double CustomerRate { get; set; }

		public double StreamRate { get; set; }

		public double PaymentAmount { get; set; }

		public double VendorPointsAdded { get; set; }

		public TermType? CalcTermType { get; set; }

		public string? BlindDiscountCode { get; set; }
		public double BlindDiscountValue { get; set; }
		public double FinalAmountFinancedAmount { get; set; }
		public double FinalDiscountAmount { get; set; }
		public double TotalVendorPoints { get; set; }

		public double TotalSalesRepPoints { get; set; }

		public string ErrorMsg { get; set; } = string.Empty;

		public string WarningMsg { get; set; } = string.Empty;

		public int Option { get; set; }
		public double? Value { get; set; }
		public bool AddDeferralToTerm { get; set; }

		public bool AddFinalPaymentToTerm { get; set; }
		public string? CalculationTypeCode { get; set; }




		/// <summary>
		/// Sets FinalAmountFinancedAmount and FinalDiscountAmount from BlindDiscountCode. Negative
		/// values are first raised to 0, and a null or blank code leaves both final fields
		/// unchanged.
		/// </summary>
		public void AdjustForBlindDiscount()
		{
			if (BlindDiscountValue < 0)
			{
				BlindDiscountValue = 0;
			}

			if (!string.IsNullOrWhiteSpace(BlindDiscountCode))
			{
				switch (BlindDiscountCode)
				{
					// Percent: with 10,000 financed and a value of 5, the final amount is 9,500
					// and the discount 500.
					case "DP":
						FinalAmountFinancedAmount = AmountFinanced * ((100 - BlindDiscountValue) / 100);
						FinalDiscountAmount = AmountFinanced * (BlindDiscountValue / 100);
						break;

					// The value is taken directly as the discount amount, while the financed
					// amount stays whole.
					case "CR":
						FinalAmountFinancedAmount = AmountFinanced;
						FinalDiscountAmount = BlindDiscountValue;
						break;

					// Fixed amount: the value is capped at AmountFinanced, so 12,000 against
					// 10,000 gives a final amount of 0, never a negative one.
					case "FA":
						if (BlindDiscountValue > AmountFinanced)
						{
							BlindDiscountValue = AmountFinanced;
						}

						FinalAmountFinancedAmount = AmountFinanced - BlindDiscountValue;
						FinalDiscountAmount = BlindDiscountValue;
						break;

					// Unrecognised codes keep the full amount with no discount.
					default:
						FinalAmountFinancedAmount = AmountFinanced;
						FinalDiscountAmount = 0;
						break;
				}
			}
		}
	}
}
