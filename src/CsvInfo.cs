/*
 * Pairs a CSVStats.CsvStats object with a file name, both stored as passed.
 */
namespace CSVTools
{
	public class CsvInfo
	{
		public CSVStats.CsvStats stats;
		public string filename;
		public CsvInfo(CSVStats.CsvStats csvStatsIn, string csvFilenameIn)
		{
			stats = csvStatsIn;
			filename = csvFilenameIn;
		}
	};
}
