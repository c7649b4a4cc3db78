/*
 * String codes for entity types, kept as constants so each code has one spelling instead of
 * retyped literals.
 */
namespace CustomerCalculator.Shared
{
	public static class EntityType
	{
		public const string EnduserId = "ENDUSER_ID";
		public const string VendorContact = "VENDORCONTACT";
		public const string Vendor = "VENDOR";
		public const string VendorId = "VENDOR_ID";
		public const string WebQuoteId = "WEBQUOTE_ID";
		public const string WebUserId = "WEBUSER_ID";
	}
}
