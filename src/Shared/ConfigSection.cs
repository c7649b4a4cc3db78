/*
 * Holds the configuration key name for the logo image path.
 */
namespace CustomerCalculator.Shared
{
	public static class ConfigSection
	{
		public const string LogoImagePath = "LogoImagePath";
	}
}
