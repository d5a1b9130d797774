/*
 * Describes one schedule slot: a year plus optional calendar parts down to the minute, an
 * interval, an occurrence count, a frequency, an unavailable flag and an optional cron expression.
 */
namespace Zennovik.Core.Domain.Models.Core;

public class ScheduleDimensionContract : ContractBase, IScheduleDimension
{
       public Guid Id { get; set; }
    
       public int ConsentKey{ get; set; }
    
       public int Year { get; set; }
       
       /// <summary>
       /// The calendar and time parts are all nullable, so only Year is always present.
       /// </summary>
       public int? DayOfYear { get; set; }
       
       public Month? MonthOfYear { get; set; }
       
       public int? WeekOfYear { get; set; }
     
       public int? DayOfMonth { get; set; }
     
       public DayOfWeek? DayOfWeek { get; set; }
      
       public int? HourOfDay { get; set; }
     
       public int? MinOfHour { get; set; }
        
       public int? Interval { get; set; }
        
       public int? Occurrence { get; set; }
      
       public SchedulingFrequency? Frequency { get; set; }
    
       public bool? IsUnavailable { get; set; }
    
       public string? CronExpression { get; set; }
  
}
