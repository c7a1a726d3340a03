/*
 * Converts a qualifier, a date value and a format code to and from one raw string, using the
 * yyyyMMddHHmm pattern for format 203 and yyyyMMdd for any other code in both directions.
 */
using System;
using System.Globalization;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class DateTimePeriodQualifier : SubSegmentBase
{
    [Ignore]
    public override bool IsManual => true;

    /// <summary>
    /// F2005 and F2379 start as OrderDate and CCYYMMDD, and they keep those values when the input
    /// lacks those parts or they fail to parse.
    /// </summary>
    [Mandatory]
    public DateType F2005 { get; set; } = DateType.OrderDate;

    [Mandatory]
    public DateTime F2380 { get; set; }

    [Mandatory]
    public DataFormat F2379 { get; set; } = DataFormat.CCYYMMDD;

    public override void Parse(IRawDocument document, string str)
    {
        string[] parts = str.Tokenize(document.DataElementSeparator);

        // With fewer than two parts nothing is assigned, so the instance keeps its earlier values.
        if (parts.Length > 1)
        {
            // 10 Qualifier 1 Mandatory conditional type(an..3)
            if (int.TryParse(parts[0], out int qualifier))
            {
                // Any integer is cast, including codes that DateType does not list.
                F2005 = (DateType)qualifier;
            }

            // 12 Qualifier for format 1 Optional conditional type(an..3) 
            if (parts.Length > 2 && int.TryParse(parts[2], out int formatCode))
            {
                // The format is read before the date because the date pattern depends on it; for
                // example, a third part of 203 requires 12 digits, so an 8-digit value then leaves
                // F2380 unchanged.
                F2379 = (DataFormat)formatCode;
            }

            // 11 Date or time or period value 1 Mandatory conditional type(an..35)
            if (DateTime.TryParseExact(
                s: parts[1],
                format: F2379 == DataFormat.CCYYMMDDHHMM ? "yyyyMMddHHmm" : "yyyyMMdd",
                provider: CultureInfo.InvariantCulture,
                style: DateTimeStyles.None,
                out DateTime value))
            {
                F2380 = value;
            }
        }
    }

    public override string ToString(IRawDocument document)
    {
        // Always writes all three elements, including the format code, even when the parsed input
        // had only two.
        return string.Format("{0}{1}{2}{3}{4}",
            (int)F2005,
            document.DataElementSeparator,
            F2380.ToString(
                F2379 == DataFormat.CCYYMMDDHHMM ? "yyyyMMddHHmm" : "yyyyMMdd",
                CultureInfo.InvariantCulture
            ),
            document.DataElementSeparator,
            (int)F2379);
    }

    public enum DateType
    {
        DeliveryDateFixed = 2,
        DespatchDateTime = 11,
        EstimatedDeliveryDateTime = 17,
        ExpiryDate = 36,
        DeliveryDateLatest = 63,
        DeliveryDateEarliest = 64,
        ProductionOrManufactureDate = 94,
        TransportMeansArrivalDateTimeEstimated = 132,
        TransportMeansDepartureDateTimeEstimated = 133,
        OrderDate = 137,
        TransportMeansDepartureDateTimeScheduled = 189,
        TransportMeansArrivalDateTimeScheduled = 232,
        BestBeforeDate = 361
    }

    public enum DataFormat
    {
        CCYYMMDD = 102,
        CCYYMMDDHHMM = 203
    }
}
