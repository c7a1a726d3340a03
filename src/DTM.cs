/*
 * Wraps one DateTimePeriodQualifier composite and turns a date range into zero, one or two DTM
 * segments appended to a RawDocument. ConvertDateRAngeToDTM builds one segment from a date and an
 * optional time, and DateToSegments calls it for each end of the range and decides which results
 * to add.
 */
using System;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using SubSegs = Think.Edifact.D96A.Segments.SubSegments;

namespace Think.Edifact.D96A.Segments;

public class DTM : ISegment
{
    /// <summary>
    /// startType and endType qualify the begin and end segments; fixedType is used only when the
    /// two types differ and just one end has a date.
    /// </summary>
    public static void DateToSegments(RawDocument res,
        Parser.Abstraction.DateRange range,
        SubSegs.DateTimePeriodQualifier.DateType startType,
        SubSegs.DateTimePeriodQualifier.DateType endType,
        SubSegs.DateTimePeriodQualifier.DateType fixedType)
    {
        var from = ConvertDateRAngeToDTM(range.BeginDate, range.BeginTime, startType);
        var to = ConvertDateRAngeToDTM(range.EndDate, range.EndTime, endType);
        // With differing types, every end that has a date is added, begin first.
        if (startType != endType)
        {
            //Not same type, fix missing types
            if (from != null && to == null)
            {
                // Example: a begin date with no end date keeps only from, and its qualifier
                // changes from startType to fixedType.
                from.C507.F2005 = fixedType;
            }
            else if (from == null && to != null)
            {
                to.C507.F2005 = fixedType;
            }

            if (from != null)
            {
                res.Segments.Add(from);
            }
            if (to != null)
            {
                res.Segments.Add(to);
            }
        }
        else
        {
            // With equal types only one DTM is written: begin if it has a date, otherwise end.
            if (from != null)
            {
                res.Segments.Add(from);
                return;
            }
            if (to != null)
            {
                res.Segments.Add(to);
            }
        }
    }

    public static DTM ConvertDateRAngeToDTM(DateTime? date, TimeSpan? time, SubSegs.DateTimePeriodQualifier.DateType type)
    {
        // Without a date no segment is made, even when a time is given.
        if (date.HasValue)
        {
            // With a time, the time of day is added to the date's midnight, so 14:30 yields that
            // date at 14:30 in CCYYMMDDHHMM; without a time, date.Value is stored as given under
            // CCYYMMDD.
            if (time.HasValue)
                return new DTM()
                {
                    C507 = new SubSegs.DateTimePeriodQualifier()
                    {
                        F2005 = type,
                        F2379 = SubSegs.DateTimePeriodQualifier.DataFormat.CCYYMMDDHHMM,
                        F2380 = date.Value.Date.Add(time.Value)
                    }
                };
            else
                return new DTM()
                {
                    C507 = new SubSegs.DateTimePeriodQualifier()
                    {
                        F2005 = type,
                        F2379 = SubSegs.DateTimePeriodQualifier.DataFormat.CCYYMMDD,
                        F2380 = date.Value
                    }
                };
        }
        // A null result tells DateToSegments that this end is absent.
        return null;

    }
    /// <summary>
    /// Both static helpers fill F2005, F2379 and F2380 inside this composite.
    /// </summary>
    [Mandatory, Order(1)]
    public SubSegs.DateTimePeriodQualifier C507 { get; set; }
}
