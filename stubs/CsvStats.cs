// Stand-in for the separate CSVStats library, which no registry serves. It holds only what
// src/ uses: the CsvStats type that CsvInfo stores and the Colour that Theme builds.
namespace CSVStats
{
	/// <summary>
	/// Loaded statistics of one CSV file. src/ only stores it, so it has no members here.
	/// </summary>
	public class CsvStats
	{
	}

	/// <summary>
	/// One colour: r, g and b from 0 to 255 and alpha from 0 to 1.
	/// </summary>
	public class Colour
	{
		public Colour(int rIn, int gIn, int bIn, float alphaIn = 1.0f)
		{
			r = rIn;
			g = gIn;
			b = bIn;
			alpha = alphaIn;
		}
		/// <summary>
		/// Takes the colour from a 0x00RRGGBB value, so 0x00FF4000 is r 255, g 64, b 0.
		/// </summary>
		public Colour(uint hex, float alphaIn) : this((int)((hex >> 16) & 0xFF), (int)((hex >> 8) & 0xFF), (int)(hex & 0xFF), alphaIn)
		{
		}
		public int r;
		public int g;
		public int b;
		public float alpha;
	}
}
