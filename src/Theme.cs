/*
 * Builds the colour set used to draw a graph from a theme name. The names "light" and "pink" are
 * matched exactly and pick their own palettes; any other name, including an empty string, gets the
 * dark palette. Each branch sets the background, line, text, gridline, budget and event colours
 * and a 16-entry base palette. The loop after the branches then expands that palette into 32 graph
 * colours, repeating it at lower opacity.
 */
namespace CSVTools
{
	public class Theme
	{
		public Theme(string Name)
		{

			// Always 32 slots; the loop at the end of the constructor fills every one.
			GraphColours = new CSVStats.Colour[32];

			// Each branch below assigns a palette, so the expansion loop never sees null.
			uint[] HexColours = null;

			if (Name == "light")
			{
				BackgroundColour = new CSVStats.Colour(255, 255, 255);
				BackgroundColourCentre = new CSVStats.Colour(255, 255, 255);
				LineColour = new CSVStats.Colour(0, 0, 0);

				HexColours = [0x000000C0, 0x008000C0, 0x00FF4000, 0x00C00000, 0x004040A0, 0x00008080, 0x00200080, 0x00408060, 0x00008040, 0x0000008C, 0x0060A880, 0x00325000, 0x00A040A0, 0x00808000, 0x00005050, 0x00606060];
				TextColour = new CSVStats.Colour(0, 0, 0);
				MediumTextColour = new CSVStats.Colour(64, 64, 64);			//medium grey
				MinorTextColour = new CSVStats.Colour(128, 128, 128);		//grey
				AxisLineColour = new CSVStats.Colour(128, 128, 128);			//grey
				MajorGridlineColour = new CSVStats.Colour(128, 128, 128);	//grey
				MinorGridlineColour = new CSVStats.Colour(160, 160, 160);	//grey
				BudgetLineColour = new CSVStats.Colour(0, 196, 0);			//dark green
				EventTextColour = new CSVStats.Colour(0u, 1.0f);               // Black
				BudgetLineThickness = 1;

			}
			else if (Name == "pink")
			{
				BackgroundColour = new CSVStats.Colour(255, 128, 128);
				BackgroundColourCentre = new CSVStats.Colour(255, 255, 255);
				LineColour = new CSVStats.Colour(0, 0, 0);

				HexColours = [0x008080FF, 0x00FF8C8C, 0x00FFFF8C, 0x0020C0C0, 0x00808000, 0x00FF8C8C, 0x0020FF8C, 0x00408060, 0x00FF8040, 0x00FFFF8C, 0x0060008C, 0x003250FF, 0x00008000, 0x008C8CFF, 0x00FF5050, 0x00606060];
				TextColour = new CSVStats.Colour(0, 0, 0);
				MediumTextColour = new CSVStats.Colour(192, 192, 192);		//grey
				MinorTextColour = new CSVStats.Colour(128, 128, 128);		//grey
				AxisLineColour = new CSVStats.Colour(128, 128, 128);			//grey
				MajorGridlineColour = new CSVStats.Colour(128, 128, 128);	//grey
				MinorGridlineColour = new CSVStats.Colour(160, 160, 160);	//grey
				BudgetLineColour = new CSVStats.Colour(0, 196, 0);			//dark green
				EventTextColour = new CSVStats.Colour(0u, 1.0f);               // Black
				BudgetLineThickness = 1;

			}
			else
			{
				BackgroundColour = new CSVStats.Colour(16, 16, 16);
				BackgroundColourCentre = new CSVStats.Colour(80, 80, 80);
				LineColour = new CSVStats.Colour(255, 255, 255);

				HexColours = [0x000080FF, 0x0066CDFF, 0x00FF6600, 0x00FFFF8C, 0x0060F060, 0x00FFFF00, 0x0099CC00, 0x00CC6600, 0x00CC3300, 0x00CCFF66, 0x0060008C, 0x003250FF, 0x00008000, 0x0011BBBB, 0x00FF5050, 0x00606060];
				for (var g = 0; g < HexColours.Length; g++)
				{
					GraphColours[g] = new CSVStats.Colour(HexColours[g], 1.0f);
				}
				TextColour = new CSVStats.Colour(255, 255, 255);			//white
				MediumTextColour = new CSVStats.Colour(192, 192, 192);		//grey
				MinorTextColour = new CSVStats.Colour(128, 128, 128);		//grey
				AxisLineColour = new CSVStats.Colour(128, 128, 128);			//grey
				MajorGridlineColour = new CSVStats.Colour(128, 128, 128);	//grey
				MinorGridlineColour = new CSVStats.Colour(96, 96, 96);		//grey
				BudgetLineColour = new CSVStats.Colour(128, 255, 128);		//green
				// The only theme whose event text is translucent; light and pink use opaque black.
				EventTextColour = new CSVStats.Colour(255, 255, 255, 0.75f);               // Translucent White
				BudgetLineThickness = 0.5f;

			}

			// Cycles through the base palette and fades each full repeat: j counts how many times
			// the palette has already been used.
			for (int i = 0; i < GraphColours.Length; i++)
			{
				int j = 0;
				if (i >= HexColours.Length)
				{
					j = i / HexColours.Length;

				}
				float opacity = 1.0f;
				// With 16 base colours, slots 0 to 15 keep opacity 1.0, and slots 16 to 31 get j =
				// 1, so opacity 0.75; slot 20, for example, reuses base entry 4 at 0.75.
				if (j > 0)
				{
					opacity = 1.0f - (j * 0.25f);
				}
				GraphColours[i] = new CSVStats.Colour(HexColours[i % HexColours.Length], opacity);
			}
		}
		public CSVStats.Colour BackgroundColour;	//(r, g, b)
		public CSVStats.Colour BackgroundColourCentre;
		public CSVStats.Colour LineColour;
		public CSVStats.Colour TextColour;
		public CSVStats.Colour MinorTextColour;       // a shade of textColour
		public CSVStats.Colour MediumTextColour;  // a shade of textColour
		public CSVStats.Colour AxisLineColour;
		public CSVStats.Colour MinorGridlineColour;
		public CSVStats.Colour MajorGridlineColour;
		public CSVStats.Colour BudgetLineColour;
		public CSVStats.Colour EventTextColour;
		/// <summary>
		/// 1 in the light and pink themes, 0.5 in the dark one.
		/// </summary>
		public float BudgetLineThickness;


		/// <summary>
		/// Holds 32 entries after construction; later entries are faded repeats of earlier ones.
		/// </summary>
		public CSVStats.Colour[] GraphColours;
	}
}
