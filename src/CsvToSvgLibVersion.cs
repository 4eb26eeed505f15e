/*
 * Exposes a fixed version string through the static Get method.
 */
namespace CSVTools
{
	public class CsvToSvgLibVersion
	{
		public static string Get()
		{
			return VersionString;
		}
		private static string VersionString = "3.67";
	}
}
