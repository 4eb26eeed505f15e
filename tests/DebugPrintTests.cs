/*
 * Captures console output while DebugPrintProperties runs, then looks for the title and width
 * lines among the printed ones.
 */
using System;
using System.IO;
using Xunit;

namespace CSVTools.Tests
{
	/// <summary>
	/// DebugPrintProperties writes the public fields as name=value lines.
	/// </summary>
	public class DebugPrintTests
	{
		[Fact]
		public void PrintsPublicFields()
		{
			TextWriter original = Console.Out;
			StringWriter captured = new StringWriter();
			Console.SetOut(captured);
			try
			{
				new GraphParams { title = "Frame times", width = 640 }.DebugPrintProperties();
			}
			finally
			{
				// Restored in finally, so a throw still returns later output to the real console.
				Console.SetOut(original);
			}
			string[] lines = captured.ToString().Split(Environment.NewLine);
			Assert.Contains("title=Frame times", lines);
			Assert.Contains("width=640", lines);
		}
	}
}
