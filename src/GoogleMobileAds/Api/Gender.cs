/*
 * Gender values offered by the ads API, starting with Unknown.
 */
namespace GoogleMobileAds.Api {
    public enum Gender {
        Unknown,
        Male,
        Female,
    }
}
