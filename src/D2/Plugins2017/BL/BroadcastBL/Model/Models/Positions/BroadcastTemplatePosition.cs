/*
 * Describes one template slot with a date range, start time, duration and a recurrence given
 * either by weekday and week or by month and month day. The recurrence setters store out-of-range
 * numbers as null. A second set of int View properties maps null to 0 for selectors; WeekDayView
 * switches between the two recurrence modes and clears the fields of the mode being left, and a
 * private flag keeps month mode shown before any month or day is set.
 */
using System;
using CommonUtils.ModelProviders;
using D23API.Broadcasts.Models;

namespace D2.Plugins2017.BL.BroadcastBL.Model.Models.Positions
{
    /// <summary>
    /// ПОЗИЦИЯ ШАБЛОНА ВЕЩАНИЯ
    /// </summary>
    public class BroadcastTemplatePosition : BaseModel, IBroadcastPosition
    {
        public IBroadcast Broadcast { get; set; }

        /// <summary>
        /// Starts at 0, which bypasses the 1–9 check of WeekDay, so a new position reports WeekDay
        /// 0 rather than null until it is assigned.
        /// </summary>
        private int? _weekDay = 0;

        private DateTime _startDate;
        private DateTime? _endDate;

        private TimeSpan _timeStart;
        private TimeSpan _duration;

        private int? _monthNum;
        private int? _monthDay;
        private int? _week;

        /// <summary>
        /// Selector value for month mode; it lies outside WeekDay's accepted 1–9, so it can never
        /// match a stored weekday.
        /// </summary>
        private const int MONTH_DAY_INDEX = 10;
        /// <summary>
        /// Changed only through IsMonthAndDateViewEnabled; remembers that month mode was picked
        /// while MonthNum and MonthDay are both still null.
        /// </summary>
        private bool _isMonthAndDateSelected = false;

        #region IBroadcastPosition Properties

        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                if (value.Equals(_startDate))
                {
                    return;
                }
                _startDate = value;
                OnPropertyChanged("StartDate");
            }
        }

        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                if (value.Equals(_endDate))
                {
                    return;
                }
                _endDate = value;
                OnPropertyChanged("EndDate");
            }
        }

        public TimeSpan TimeStart
        {
            get { return _timeStart; }
            set
            {
                if (value.Equals(_timeStart))
                {
                    return;
                }
                _timeStart = value;
                OnPropertyChanged("TimeStart");
            }
        }

        public TimeSpan Duration
        {
            get { return _duration; }
            set
            {
                if (value.Equals(_duration))
                {
                    return;
                }
                _duration = value;
                OnPropertyChanged("Duration");
            }
        }

        public int? WeekDay
        {
            get { return _weekDay; }
            set
            {
                if (value != null)
                {
                    // Any value outside 1–9 is stored as null, for example 12 becomes null; the
                    // notification is raised on every assignment, even without a change.
                    if (value < 1 || value > 9)
                    {
                        value = null;
                    }
                }
                _weekDay = value;
                OnPropertyChanged("WeekDay");
            }
        }

        public int? Week
        {
            get { return _week; }
            set
            {
                if (value != null)
                {
                    if (value < 1 || value > 7)
                    {
                        value = null;
                    }
                }
                _week = value;
                OnPropertyChanged("Week");
            }
        }

        public int? MonthNum
        {
            get { return _monthNum; }
            set
            {
                if (value != null)
                {
                    if (value < 1 || value > 12)
                    {
                        value = null;
                    }
                }
                _monthNum = value;
                OnPropertyChanged("MonthNum");
            }
        }

        public int? MonthDay
        {
            get { return _monthDay; }
            set
            {
                if (value != null)
                {
                    if (value < 1 || value > 31)
                    {
                        value = null;
                    }
                }
                _monthDay = value;
                OnPropertyChanged("MonthDay");
            }
        }

        public bool IsMonthAndMonthDay
        {
            // True as soon as either part is set; the two are not checked against each other, so
            // MonthNum 2 with MonthDay 31 is kept.
            get { return MonthNum != null || MonthDay != null; }
        }

        #endregion

        /// <summary>
        /// Int view of WeekDay for a selector: 10 while month mode is picked or a month or day is
        /// set, otherwise WeekDay, with null shown as 0.
        /// </summary>
        public int WeekDayView
        {
            get
            {
                if (IsMonthAndDateViewEnabled) return MONTH_DAY_INDEX;
                return WeekDay ?? 0;
            }
            set
            {
                // WeekDay is nullable: when it is null no int matches, so even a value of 0 goes
                // on to the branches below.
                if (value == WeekDay) return;

                var isMonthAndDateSelected = MONTH_DAY_INDEX == value;
                if (isMonthAndDateSelected)
                {
                    // Entering month mode clears both weekday fields; WeekView = 0 stores null
                    // because Week rejects 0.
                    WeekDay = null;
                    WeekView = 0;
                }
                else
                {
                    // Entering weekday mode, for example with 5: WeekDay becomes 5 and MonthNum
                    // and MonthDay become null through their range checks on 0. A value of 0
                    // stores null.
                    WeekDay = value;
                    MonthNumView = 0;
                    MonthDayView = 0;
                }

                OnPropertyChanged("WeekDayView");
                // Set last so the getter keeps returning 10 after month mode is picked, even
                // though no month or day has been set yet.
                IsMonthAndDateViewEnabled = isMonthAndDateSelected;
            }
        }

        public int WeekView
        {
            get { return Week ?? 0; }
            set
            {
                if (value == Week)
                {
                    return;
                }
                Week = value;
                OnPropertyChanged("WeekView");
            }
        }

        public int MonthNumView
        {
            get { return MonthNum ?? 0; }
            set
            {
                if (value == MonthNum)
                {
                    return;
                }
                MonthNum = value;
                OnPropertyChanged("MonthNumView");
            }
        }

        public int MonthDayView
        {
            // Writing 40, for example, stores null through the 1–31 check and reads back as 0.
            get { return MonthDay ?? 0; }
            set
            {
                if (value == MonthDay)
                {
                    return;
                }
                MonthDay = value;
                OnPropertyChanged("MonthDayView");
            }
        }

        public bool IsMonthAndDateViewEnabled
        {
            // Stays true while MonthNum or MonthDay is set, whatever the flag holds, so setting
            // false alone does not leave month mode.
            get { return IsMonthAndMonthDay || _isMonthAndDateSelected; }
            set
            {
                _isMonthAndDateSelected = value;
                OnPropertyChanged("IsMonthAndDateViewEnabled");
            }
        }
    }
}
