/*
 * Pairs a mandatory IdentificationOfTheTypeOfSet code with one mandatory IdentificationNumber and
 * up to eight optional ones, C206_2 to C206_9, at Orders 3 to 10.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class GIR : ISegment
{
    /// <summary>
    /// Members carry explicit values 0 to 9. Zero is the EmptyValue member, which the EmptyValue(0)
    /// attribute also names, and F7297 holds it until assigned.
    /// </summary>
    [ShowHashCode, EmptyValue(0)]
    public enum IdentificationOfTheTypeOfSet
    {
        //Type of set to which the identity number belongs
        EmptyValue = 0,
        Product = 1,
        Licence = 2,
        Package = 3,
        VehicleReferenceSet = 4,
        SourceDatabase = 5,
        TargetDatabase = 6,
        ValueList = 7,
        Contract = 8,
        FinancialSecurity = 9,
    }

    [Mandatory, Order(1)]
    public IdentificationOfTheTypeOfSet F7297 { get; set; }

    /// <summary>
    /// C206_1 is the only mandatory number, and the optional ones follow it in suffix order.
    /// </summary>
    [Mandatory, Order(2)]
    public IdentificationNumber C206_1 { get; set; }

    [Optional, Order(3)]
    public IdentificationNumber C206_2 { get; set; }

    [Optional, Order(4)]
    public IdentificationNumber C206_3 { get; set; }

    [Optional, Order(5)]
    public IdentificationNumber C206_4 { get; set; }

    [Optional, Order(6)]
    public IdentificationNumber C206_5 { get; set; }

    [Optional, Order(7)]
    public IdentificationNumber C206_6 { get; set; }

    [Optional, Order(8)]
    public IdentificationNumber C206_7 { get; set; }

    [Optional, Order(9)]
    public IdentificationNumber C206_8 { get; set; }

    [Optional, Order(10)]
    public IdentificationNumber C206_9 { get; set; }
}
