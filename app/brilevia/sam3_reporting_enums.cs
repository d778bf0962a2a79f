/*
 * Lists the horizontal alignments, vertical alignments and element kinds used in report layouts.
 */
namespace brilevia;

public enum sam3_reporting_enum_align
{
    Left,
    Center,
    Right
}

public enum sam3_reporting_enum_valign
{
    Top,
    Middle,
    Bottom
}

public enum sam3_reporting_enum_elementtype
{
    TextBox,
    Panel,
    Table,
    Line
}
