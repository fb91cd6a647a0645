/*
 * Defines a shared array of six recognised software names.
 */
namespace LicenceApiClient
{
	public static class DefaultValues {
		public static string[] ValidSoftwareNames = {
			"FentaNia",
			"KISSmount",
			"KISSgear",
			"KISSprofile",
			"Interference",
			"KISSdeform",			
		};
	}
}
