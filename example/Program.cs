using System;
using CSVTools;

namespace Example
{
	/// <summary>
	/// A caller of the library: finalizes a few graph settings, prints them, builds their theme and
	/// names the source CSV.
	/// </summary>
	class Program
	{
		static void Main()
		{
			GraphParams p = new GraphParams { title = "Frame times", stacked = true, stackTotalStat = "GPU/Total", themeName = "Dark", maxY = 0 };
			p.FinalizeSettings();
			Console.WriteLine("version " + CsvToSvgLibVersion.Get());
			Console.WriteLine($"stackTotalStat={p.stackTotalStat} statNames={string.Join(",", p.statNames)} themeName={p.themeName} maxY={p.maxY}");
			p.DebugPrintProperties();

			Theme theme = new Theme(p.themeName);
			CSVStats.Colour background = theme.BackgroundColour;
			CSVStats.Colour first = theme.GraphColours[0];
			Console.WriteLine($"background {background.r},{background.g},{background.b} first graph colour {first.r},{first.g},{first.b}");

			CsvInfo info = new CsvInfo(new CSVStats.CsvStats(), "frametimes.csv");
			Console.WriteLine("source " + info.filename);
		}
	}
}
