/*
 * Lists three modes for how event text is shown.
 */
namespace CSVTools;

public enum ShowEventTextMode
{
    Hide,
    ShowAuto,
    ShowAll,
}
