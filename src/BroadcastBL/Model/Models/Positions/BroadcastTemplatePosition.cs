/*
 * Template position: a recurring slot valid from StartDate, optionally up to EndDate, chosen
 * either by weekday and week or by month and day of month. Each of the four selectors is nullable
 * and turns an out-of-range value into null. The View properties give the UI ints where 0 stands
 * for null. WeekDayView merges the weekday with month mode (10), so picking one mode clears the
 * other mode's selectors.
 */
using System;
using D23API.Broadcasts.Models;

namespace BroadcastBL.Model.Models.Positions
{
    public class BroadcastTemplatePosition : BaseBroadcastPosition, IBroadcastPosition
    {
        private int? _monthNum;
        private int? _monthDay;
        private int? _week;
        private DateTime _startDate;
        private DateTime? _endDate;
        /// <summary>
        /// Starts at 0, a value the WeekDay setter would itself turn into null; WeekDayView shows 0
        /// either way.
        /// </summary>
        private int? _weekDay = 0;

        /// <summary>
        /// Lies outside WeekDay's accepted 1 to 9, so it cannot be mistaken for a weekday.
        /// </summary>
        private const int MONTH_DAY_INDEX = 10;

        /// <summary>
        /// Remembers that month mode was picked while no month or day is set yet.
        /// </summary>
        private bool _isMonthAndDateSelected;

        public IBroadcast Broadcast { get; set; }

        public int BroadcastId { get; set; }

        public DateTime Date { get; set; }

        public BroadcastPositionType Type { get; } = BroadcastPositionType.TEMPLATE;

        public int NetworkId { get; set; }

        public DateTime StartDate
        {
            get => _startDate;
            set
            {
                if (value.Equals(_startDate)) {
                    return;
                }

                _startDate = value;
                OnPropertyChanged(nameof(StartDate));
            }
        }

        public DateTime? EndDate
        {
            get => _endDate;
            set
            {
                if (value.Equals(_endDate)) {
                    return;
                }

                _endDate = value;
                OnPropertyChanged(nameof(EndDate));
            }
        }

        public int? WeekDay
        {
            get => _weekDay;
            set
            {
                // No equality check here, so every assignment notifies; values outside 1 to 9,
                // such as 0 or 10, become null.
                if (value.HasValue) {
                    if (value < 1 || value > 9) {
                        value = null;
                    }
                }

                _weekDay = value;
                OnPropertyChanged(nameof(WeekDay));
            }
        }

        public int? Week
        {
            get => _week;
            set
            {
                if (value.HasValue) {
                    if (value.Value < 1 || value.Value > 7) {
                        value = null;
                    }
                }

                _week = value;
                OnPropertyChanged(nameof(Week));
            }
        }

        public int? MonthNum
        {
            get => _monthNum;
            set
            {
                if (value.HasValue) {
                    if (value.Value < 1 || value.Value > 12) {
                        value = null;
                    }
                }

                _monthNum = value;
                OnPropertyChanged(nameof(MonthNum));
            }
        }

        public int? MonthDay
        {
            get => _monthDay;
            set
            {
                // Checked only against 1 to 31, on its own and not against MonthNum.
                if (value.HasValue) {
                    if (value.Value < 1 || value.Value > 31) {
                        value = null;
                    }
                }

                _monthDay = value;
                OnPropertyChanged(nameof(MonthDay));
            }
        }

        public bool IsMonthAndMonthDay => MonthNum.HasValue || MonthDay.HasValue;

        /// <summary>
        /// Combined selector for the UI: 10 means month mode (picked, or a month or day is set), 0
        /// means none, otherwise the weekday.
        /// </summary>
        public int WeekDayView
        {
            get
            {
                if (IsMonthAndDateViewEnabled) {
                    return MONTH_DAY_INDEX;
                }

                return WeekDay ?? 0;
            }
            set
            {
                // An int compared with an int? never matches a null WeekDay, so while WeekDay is
                // null every pick runs the steps below.
                if (value == WeekDay) {
                    return;
                }

                var is_month_day = MONTH_DAY_INDEX == value;
                // Month mode sets WeekDay to null and, through WeekView 0, Week as well. Any other
                // value goes to WeekDay (0 becomes null) and both month selectors are cleared
                // through their views. Example: 3 stores WeekDay 3 and turns month mode off, so
                // the getter returns 3. 10 clears the week fields and turns month mode on, so the
                // getter returns 10.
                if (is_month_day) {
                    WeekDay = null;
                    WeekView = 0;
                } else {
                    WeekDay = value;
                    MonthNumView = 0;
                    MonthDayView = 0;
                }

                OnPropertyChanged(nameof(WeekDayView));
                IsMonthAndDateViewEnabled = is_month_day;
            }
        }

        public int WeekView
        {
            // Maps null to 0. Assigning 0 stores null through Week's range check, and both this
            // property and Week notify.
            get => Week ?? 0;
            set
            {
                if (value == Week) {
                    return;
                }

                Week = value;
                OnPropertyChanged(nameof(WeekView));
            }
        }

        public int MonthNumView
        {
            get => MonthNum ?? 0;
            set
            {
                if (value == MonthNum) {
                    return;
                }

                MonthNum = value;
                OnPropertyChanged(nameof(MonthNumView));
            }
        }

        public int MonthDayView
        {
            get => MonthDay ?? 0;
            set
            {
                if (value == MonthDay) {
                    return;
                }

                MonthDay = value;
                OnPropertyChanged(nameof(MonthDayView));
            }
        }

        public bool IsMonthAndDateViewEnabled
        {
            // Setting false does not turn this off while MonthNum or MonthDay holds a value, and
            // the setter always notifies.
            get => IsMonthAndMonthDay || _isMonthAndDateSelected;
            set
            {
                _isMonthAndDateSelected = value;
                OnPropertyChanged(nameof(IsMonthAndDateViewEnabled));
            }
        }
    }
}
