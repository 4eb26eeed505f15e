/*
 * Checks the version string and what FinalizeSettings rejects, lower-cases, sets and keeps in
 * GraphParams.
 */
using System;
using Xunit;

namespace CSVTools.Tests
{
	/// <summary>
	/// The version text and the rules FinalizeSettings applies to GraphParams.
	/// </summary>
	public class GraphParamsTests
	{
		[Fact]
		public void VersionIsCarriedIntoEmbedText()
		{
			Assert.Equal("3.67", CsvToSvgLibVersion.Get());
			Assert.EndsWith("3.67", new GraphParams().embedText);
		}

		[Fact]
		public void PercentileWithStackedOrInteractiveThrows()
		{
			// Percentile output cannot be combined with stacked or interactive graphs, so either
			// pair throws.
			Assert.Throws<Exception>(() => new GraphParams { percentile = true, stacked = true }.FinalizeSettings());
			Assert.Throws<Exception>(() => new GraphParams { percentile = true, interactive = true }.FinalizeSettings());
		}

		[Fact]
		public void StackTotalStatIsLowerCasedAndAddedOnce()
		{
			GraphParams p = new GraphParams { stacked = true, stackTotalStat = "GPU/Total" };
			// Called twice to show that a second call neither changes the name again nor adds the
			// total stat to statNames a second time.
			p.FinalizeSettings();
			p.FinalizeSettings();
			Assert.Equal("gpu/total", p.stackTotalStat);
			Assert.Equal(["gpu/total"], p.statNames);
		}

		[Fact]
		public void PercentileTopTurnsPercentileOnAfterTheStackedCheck()
		{
			// top90 is stacked yet does not throw, so the percentile conflict check runs before
			// percentileTop90 turns percentile on.
			GraphParams top90 = new GraphParams { percentileTop90 = true, stacked = true };
			GraphParams top99 = new GraphParams { percentileTop99 = true };
			top90.FinalizeSettings();
			top99.FinalizeSettings();
			Assert.True(top90.percentile);
			Assert.True(top99.percentile);
		}

		[Fact]
		public void NormalisesThemeLimitsAndSmoothing()
		{
			GraphParams p = new GraphParams { themeName = "Dark", maxX = 0, maxY = 0, maxAutoMaxY = 0, smoothKernelSize = 15 };
			p.FinalizeSettings();
			Assert.Equal("dark", p.themeName);
			// A zero maxX or maxY becomes -100000 and a zero maxAutoMaxY becomes 8000000, while a
			// positive maxY such as 30 is kept.
			Assert.Equal(-100000, p.maxX);
			Assert.Equal(-100000, p.maxY);
			Assert.Equal(8000000, p.maxAutoMaxY);
			Assert.Equal(0, p.smoothKernelPercent);

			GraphParams positive = new GraphParams { maxY = 30 };
			positive.FinalizeSettings();
			Assert.Equal(30, positive.maxY);
		}
	}
}
