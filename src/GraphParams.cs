using System;
using System.Collections.Generic;
using System.Reflection;

namespace CSVTools
{
	/// <summary>
	/// All the properties to generate a graph
	/// </summary>
	public class GraphParams
	{
		/// <summary>
		/// When non-empty, only these columns are drawn. FinalizeSettings may append the
		/// lower-cased stackTotalStat here.
		/// </summary>
		public List<string> statNames = [];			// List<String> of the columns we want to ONLY output
		public int width = 1800;   // logical document width
		public int height = 550;   // logical document height
		public string title = "";   // Title for the graph
		public List<string> ignoreStats = [];	// List<String> of stat columns to ignore
		public int colorOffset = 0;   // Colour scheme offset to start from
		public bool smooth = false;   // Smooth lines
		public bool graphOnly = false;   // Only draw the graph lines & title, no axis, tags, etc. (for overlays)
		public bool interactive = false;   // Interactive (hover to see event names)
		public float compression = 0.0f;    // Control the amount of markers (text boxes for events)

		public bool stacked = false;	// Draw stats as filled, starting at 0 and ending at stat value
		public bool stackedUnsorted = false;	// If true, don't sort the stacked stats by averages

		public bool percentileTop90 = false;	//stacked, but limited to the highest 90 values
		public bool percentileTop99 = false;	//stacked, but limited to the highest 99 values

		public bool percentile = false;	// How far along the results each one is instead of over time

		public string startEvent;	//mark where the event starts' average on the graph
		public int startEventOffset = 0;		// if the event name isn't exact, search +/-frames for that event

		public string endEvent;	//mark where the event ends' average on the graph
		public int endEventOffset = 0;		// if the event name isn't exact, search +/-frames for that event

		public List<string> showEventNames = [];	//List<string> of events to draw at the top of the graph
		public ShowEventTextMode showEventNameTextMode = ShowEventTextMode.ShowAuto;

		public List<string> highlightEventRegions = [];	//List<marker@startframe@endframe@red@green@blue> of regions to highlight between events

		public float smoothKernelPercent = 2.0f;	// Controls the amount of smoothing - percent of the csvsize to smooth across
		/// <summary>
		/// Any positive value here makes FinalizeSettings zero smoothKernelPercent, so only one
		/// smoothing size is in effect.
		/// </summary>
		public int smoothKernelSize = -1;		// if != -1, use this instead of smoothKernelPercent

		/// <summary>
		/// -100000 is the "not set" sentinel. FinalizeSettings also resets any value of zero or
		/// below to it, so the maximum Y is taken from the data.
		/// </summary>
		public float maxY = -100000;	//defaults to max Y value we encounter in the CSVs
		/// <summary>
		/// Left at zero, FinalizeSettings replaces it with 8000000.
		/// </summary>
		public float maxAutoMaxY;

		/// <summary>
		/// Same sentinel as maxY. FinalizeSettings turns zero or negative values back into it.
		/// </summary>
		public float maxX = -100000;		//defaults to rowCount
		public float minX = -100000;		//defaults to 0
		public float minY = -100000;		//defaults to 0

		public float budget = float.MaxValue;
		public float lineThickness = 1.0f;
		public float threshold = -float.MaxValue;		//filter out
		public float averageThreshold = -float.MaxValue;       //filter out the averages if they are less than
		public bool showMetadata = true;
		/// <summary>
		/// Built from the version at construction time, so every new GraphParams starts with this
		/// text unless it is overwritten.
		/// </summary>
		public string embedText = "Created with CSVtoSVG " + CsvToSvgLibVersion.Get();			// if not empty, add this string in quotes as a custom property *after* the metadata
		public string uniqueId = "ID";			// if not empty, and need to generate unique identifiers for items in SVG file / css...

		public float legendAverageThreshold = -float.MaxValue;      // Only show legend entries with average at least this value
		public List<string> customLegendNames = [];	//names used in the legend instead of stat names taken from the header of the CSVs
		public bool showAverages = false;	//put computed averages in the stat legend 
		public bool showTotals = false;	//put computed totals in the stat legend 
		public bool snapToPeaks = true;		//pops it to the nearest maxima / minima
		public int frameOffset = 0;
		public int maxHierarchyDepth = -1;
		public char hierarchySeparator = '/';
		public List<string> hideStatPrefixes = [];
		public bool bSmoothMultithreaded = true;
		public List<string> csvColors = [];	//List<string> of colors to be used for each of the stats
		public string stackTotalStat = "";	// If set, draws a line showing the total from the stack at any point. It the stat isn't otherwise present, is not shown as a filled area.
		public string themeName = ""; //Named theme, light, dark, pink, or none
		public bool bFixedPointGraphs = true;
		public float fixedPointPrecisionScale = 2;
		public bool forceLegendSort = false;
		public int lineDecimalPlaces = 3;
		public bool bPerfLog = false;
		public float statMultiplier = 1.0f;
		public string minFilterStatName;
		public float minFilterStatValue = -float.MaxValue;
		public bool filterOutZeros = false;
		public bool discardLastFrame = true;   // The last frame might have incomplete stats

		/// <summary>
		/// Makes FinalizeSettings run once per instance. Without it, a second call would append
		/// stackTotalStat to statNames again.
		/// </summary>
		bool bFinalized = false;
		/// <summary>
		/// Checks incompatible options and normalises settings before drawing. Later calls return
		/// at once. Throws when percentile is combined with stacked or interactive.
		/// </summary>
		public void FinalizeSettings()
		{
			if (bFinalized)
			{
				return;
			}

			// This test runs before percentileTop90/99 switch percentile on, so it sees only the
			// percentile flag as it was set.
			if (this.percentile)
			{
				if (this.stacked || this.interactive)
				{
					throw new Exception("Warning: percentile graph not compatible with stacked & interactive");
				}
			}
			if (this.stacked)
			{
				// The total stat is lower-cased and added to the requested columns so its data is
				// loaded even when it was not listed.
				if (this.stackTotalStat != "")
				{
					this.stackTotalStat = this.stackTotalStat.ToLower();
					this.statNames.Add(this.stackTotalStat);
				}
			}

			// The top-90 and top-99 modes are percentile graphs, so either flag implies
			// percentile.
			if (this.percentileTop99 || this.percentileTop90)
			{
				this.percentile = true;
			}

			// Theme matching compares against lower-case names, so "Dark" and "dark" give the same
			// theme. A null themeName throws here.
			this.themeName = this.themeName.ToLower();

			if (this.maxX <= 0) { this.maxX = -100000; }
			if (this.maxY <= 0) { this.maxY = -100000; }

			if (this.maxAutoMaxY <= 0) { this.maxAutoMaxY = 8000000; }

			// For example, smoothKernelSize 15 with the default 2% gives a fixed 15-sample kernel
			// and a percent of 0.
			if (this.smoothKernelSize > 0 )
			{
				this.smoothKernelPercent = 0;
			}
			bFinalized = true;
		}
		/// <summary>
		/// Writes a name=value line to the console for each public field of this instance.
		/// </summary>
		public void DebugPrintProperties()
    {
        foreach (FieldInfo field in GetType().GetFields())
        {
            Console.WriteLine($"{field.Name}={field.GetValue(this)}");
        }
    }
	}
}
