/*
 * Models an identifier string followed by a Mandatory qualifier enum and an Optional status enum,
 * both enums nested here.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class IdentificationNumber : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F7402 { get; set; }

    /// <summary>
    /// Non-nullable, so an unset F7405 holds AA, the first member.
    /// </summary>
    [Order(2), Mandatory]
    public IdentityNumberQualifier F7405 { get; set; }

    /// <summary>
    /// An unset F4405 holds EmptyValue (0), matching the 0 given to the EmptyValue attribute on
    /// Status.
    /// </summary>
    [Order(3), Optional]
    public Status F4405 { get; set; }

    public enum IdentityNumberQualifier
    {
        AA, AB, AC, AD, AE, AF, AG, AH, AI, AJ, AK, AL, AM, AN, AO, AP, AQ, AR, AS, AT, AU, AV, AW, AX, AY, AZ,
        BA, BB, BC, BD, BE, BF, BG, BH, BI, BJ, BK, BL, BN, BX, CN, EE, EM, IL, ML, PN, SC, VV
    }

    [ShowHashCode, EmptyValue(0)]
    public enum Status
    {
        /// <summary>
        /// Status codes run without gaps from 0 to 21.
        /// </summary>
        EmptyValue = 0,
        ToBeDone = 1,
        Done = 2,
        PassedOn = 3,
        Final = 4,
        SubjectToFinalPayment = 5,
        Minimum = 6,
        Fixed = 7,
        Maximum = 8,
        Information = 9,
        Day0Aavailable = 10,
        Day1Aavailable = 11,
        Days2Aavailable = 12,
        Days3Aavailable = 13,
        UncollectedFunds = 14,
        Nil = 15,
        NoneAdvised = 16,
        Requested = 17,
        FreeOfCharge = 18,
        Rounded = 19,
        Permanent = 20,
        Temporary = 21
    }
}
