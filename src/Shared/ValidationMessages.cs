/*
 * Fragments with built-in spaces, joined around a field name into messages.
 */
namespace CustomerCalculator.Shared
{
	public static class ValidationMessage
	{
		public const string PleaseEnter = @"Please enter a ";
		public const string RequiredSuffix = @" is required.";
		public const string InvalidSuffix = @" is invalid.";
	}
}
