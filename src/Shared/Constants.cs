/*
 * Shared defaults: the app-relative logo folder, and the term of 48 that FinanceQuoteViewModel
 * applies to over-limit quotes.
 */
namespace CustomerCalculator.Shared
{
	public static class Constants
	{
		public const string DefaultLogoPath = @"~/Images/";

		public const int DefaultTerm = 48;
	}
}
