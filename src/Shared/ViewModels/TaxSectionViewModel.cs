/*
 * Works out first-year deduction figures from the amount financed in the constructor and exposes
 * them as currency strings formatted with the current culture. Which branch applies depends on
 * where the amount sits against the 1,220,000 cap and the 3,050,000 threshold.
 */
using System;

namespace CustomerCalculator.Shared.ViewModels
{
  public class TaxSectionViewModel
  {
    private static readonly decimal maxDeduction = 1220000M;
    private static readonly decimal cashSavingsFactor = 0.21M;
    private static readonly decimal section179PhaseOutAmount = 3050000M;
    private static readonly decimal bonusDepreciation = 0.6M;

    private decimal _Section179Deduction, _BonusDepreciation, _TotalFirstYearDeduction, _CashSavings, _LoweredCost, _PhaseOutDeduction, balance, after179, year1MACRS20Percent;

    public string Section179Deduction => this._Section179Deduction.ToString("C");

    public string BonusDepreciation => this._BonusDepreciation.ToString("C");

    public string TotalFirstYearDeduction => this._TotalFirstYearDeduction.ToString("C");

    public string CashSavings => this._CashSavings.ToString("C");

    public string LoweredCost => this._LoweredCost.ToString("C");

    public string PhaseOutDeduction => this._PhaseOutDeduction.ToString("C");

    public TaxSectionViewModel(decimal amountFinanced)
    {
            this.balance = amountFinanced - maxDeduction;
            // Above 3,050,000 the cap shrinks by the excess, bottoming out at 0. For 3,500,000 the
            // cap becomes 770,000, 60% of the remaining 2,730,000 adds 1,638,000, and 20% of what
            // is left adds 218,400, totalling 2,626,400.
            if (amountFinanced > section179PhaseOutAmount)
      {
                if (amountFinanced > maxDeduction)
        {
                    this._PhaseOutDeduction = maxDeduction - (amountFinanced - section179PhaseOutAmount) > Decimal.Zero ? maxDeduction - (amountFinanced - section179PhaseOutAmount) : Decimal.Zero;
                    this._Section179Deduction = this._PhaseOutDeduction;
                    this.after179 = amountFinanced - this._PhaseOutDeduction;
                    this._BonusDepreciation = this.after179 * bonusDepreciation;
                    this.year1MACRS20Percent = (this.after179 - this._BonusDepreciation) * 0.2M;
                    this._TotalFirstYearDeduction = this._BonusDepreciation + this._PhaseOutDeduction + this.year1MACRS20Percent;
        }
        else
        {
                    this._Section179Deduction = amountFinanced;
                    this._TotalFirstYearDeduction = this._Section179Deduction;
        }
      }
            else if (amountFinanced > maxDeduction)
      {
                // Between the cap and the threshold, for example 2,000,000: 1,220,000 plus 60% of
                // the 780,000 excess (468,000) plus 20% of the rest (62,400) gives 1,750,400.
                this._Section179Deduction = maxDeduction;
                this._BonusDepreciation = (amountFinanced - maxDeduction) * bonusDepreciation;
                this._TotalFirstYearDeduction = this._BonusDepreciation + maxDeduction + (this.balance - this.balance * bonusDepreciation) * 0.2M;
      }
            else
      {
                // At or below the cap, the whole amount is the deduction.
                this._Section179Deduction = amountFinanced;
                this._TotalFirstYearDeduction = this._Section179Deduction;
      }
            // Both use 0.21 of the total. For 2,000,000 that gives 367,584 saved and a lowered
            // cost of 1,632,416.
            this._CashSavings = this._TotalFirstYearDeduction * cashSavingsFactor;
            this._LoweredCost = amountFinanced - this._TotalFirstYearDeduction * cashSavingsFactor;
    }
  }
}
