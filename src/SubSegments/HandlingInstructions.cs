/*
 * Models four Optional components, the first typed by a nested enum with four members.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class HandlingInstructions : SubSegmentBase
{
    /// <summary>
    /// As a non-nullable enum, F4079 holds BIG, the first member, even when it is never set.
    /// </summary>
    [Order(1), Optional]
    public HandlingInstructionsType F4079 { get; set; }
    [Order(2), Optional]
    public string F1131 { get; set; }
    [Order(3), Optional]
    public string F3055 { get; set; }
    [Order(4), Optional]
    public string F4078 { get; set; }

    public enum HandlingInstructionsType
    {
        BIG, CRU, EAT, HWC
    }
}
