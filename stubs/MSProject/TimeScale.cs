// Stand-in for MS Project's interop library (namespace MSProject): timescaled values, one per period
// (days, weeks, months or years) from the period holding StartDate to the one holding EndDate.
using System;
using System.Collections;
using System.Collections.Generic;

namespace MSProject
{
    public class TimeScaleValue
    {
        public object StartDate { get; internal set; }
        public object EndDate { get; internal set; }
        /// <summary>The period's figure, or "" when nothing falls in it.</summary>
        public object Value { get; internal set; }
    }

    public class TimeScaleValues : IEnumerable
    {
        readonly List<TimeScaleValue> list = new List<TimeScaleValue>();

        internal TimeScaleValues(object startDate, object endDate, PjTimescaleUnit unit, int count,
            Func<double, double, double> value, Func<double, double, bool> hasValue)
        {
            DateTime s = WorkTime.Date(startDate), e = WorkTime.Date(endDate);
            DateTime p = s.Date;
            // Weeks here always begin on Sunday, because DayOfWeek counts Sunday as 0 and p steps
            // back that many days. MS Project instead starts timescale weeks on the day set in its
            // calendar options.
            if (unit == PjTimescaleUnit.pjTimescaleWeeks) p = p.AddDays(-(int)p.DayOfWeek);
            else if (unit == PjTimescaleUnit.pjTimescaleMonths) p = new DateTime(p.Year, p.Month, 1);
            else if (unit == PjTimescaleUnit.pjTimescaleYears) p = new DateTime(p.Year, 1, 1);
            count = Math.Max(1, count);
            while (p <= e)
            {
                DateTime n = unit == PjTimescaleUnit.pjTimescaleWeeks ? p.AddDays(7 * count)
                    : unit == PjTimescaleUnit.pjTimescaleMonths ? p.AddMonths(count)
                    : unit == PjTimescaleUnit.pjTimescaleYears ? p.AddYears(count) : p.AddDays(count);
                double a = WorkTime.ToWork(p), b = WorkTime.ToWork(n);
                list.Add(new TimeScaleValue
                {
                    StartDate = p,
                    EndDate = n,
                    Value = hasValue == null || hasValue(a, b) ? (object)Math.Round(value(a, b), 6) : ""
                });
                p = n;
            }
        }

        public int Count { get { return list.Count; } }

        public TimeScaleValue Item(int Index) { return list[Index - 1]; }

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }
}
