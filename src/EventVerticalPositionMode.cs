namespace CSVTools;

/// <summary>
/// How to place events vertically on the graph.
/// </summary>
public enum EventVerticalPositionMode
{
    /// <summary>
    /// Scale them per event with space that fits their text, relative to the other events.
    /// </summary>
    RelativeFitText,

    /// <summary>
    /// Scale them per event with space that fits their text, relative to the height of the chart.
    /// </summary>
    ChartFitText,

    /// <summary>
    /// Scale them based on the value on the second vertical axis of the graph, relative to the min and max values of that axis.
    /// </summary>
    ValueComparedToAxis
}
