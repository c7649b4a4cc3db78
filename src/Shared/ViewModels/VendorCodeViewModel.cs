/*
 * Carries an entered vendor code and a validity flag that starts true.
 */
namespace CustomerCalculator.Shared.ViewModels
{
	public class VendorCodeViewModel
	{
		public bool CodeIsValid { get; set; } = true;
		public string? Code { get; set; }
	}
}
