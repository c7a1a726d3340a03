/*
 * Begin and end of a period; each date and time may be null.
 */
namespace Think.Edifact.Parser.Abstraction;

public class DateRange
{
    public DateTime? BeginDate { get; set; }
    public TimeSpan? BeginTime { get; set; }
    public DateTime? EndDate { get; set; }
    public TimeSpan? EndTime { get; set; }
}
