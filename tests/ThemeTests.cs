/*
 * Builds themes by name and checks their background and the 32 graph colours made from a 16-colour
 * palette.
 */
using Xunit;

namespace CSVTools.Tests
{
	/// <summary>
	/// Which colours a theme name gives, and how the 16-colour palettes fill 32 slots.
	/// </summary>
	public class ThemeTests
	{
		/// <summary>
		/// Names match case-sensitively: "", "none" and "Light" all fall back to a 16,16,16
		/// background.
		/// </summary>
		[Theory]
		[InlineData("light", 255, 255, 255)]
		[InlineData("pink", 255, 128, 128)]
		[InlineData("", 16, 16, 16)]
		[InlineData("none", 16, 16, 16)]
		[InlineData("Light", 16, 16, 16)]
		public void NameChoosesBackground(string name, int r, int g, int b)
		{
			CSVStats.Colour background = new Theme(name).BackgroundColour;
			Assert.Equal((r, g, b), (background.r, background.g, background.b));
		}

		[Fact]
		public void PaletteFillsThirtyTwoSlotsRepeatingAtThreeQuarters()
		{
			CSVStats.Colour[] dark = new Theme("dark").GraphColours;
			// The first slot of the first pass keeps full alpha.
			Assert.Equal((0, 128, 255, 1.0f), (dark[0].r, dark[0].g, dark[0].b, dark[0].alpha));

			CSVStats.Colour[] light = new Theme("light").GraphColours;
			Assert.Equal(32, light.Length);
			Assert.Equal((255, 64, 0, 0.75f), (light[18].r, light[18].g, light[18].b, light[18].alpha));
			// Slots 16 to 31 repeat slots 0 to 15 with alpha 0.75, so slot 18 copies slot 2.
			for (int i = 16; i < 32; i++)
			{
				Assert.Equal((light[i - 16].r, light[i - 16].g, light[i - 16].b, 0.75f), (light[i].r, light[i].g, light[i].b, light[i].alpha));
			}
		}
	}
}
