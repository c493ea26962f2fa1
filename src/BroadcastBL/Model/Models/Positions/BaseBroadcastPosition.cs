/*
 * Shared base for positions that limits a slot to one 24-hour day by clamping TimeStart and
 * Duration against each other. Each setter clamps instead of rejecting and notifies with the
 * clamped value.
 */
using System;
using CommonUtils.ModelProviders;

namespace BroadcastBL.Model.Models.Positions
{
    public abstract class BaseBroadcastPosition : BaseModel
    {
        private readonly TimeSpan _maxStartTime = TimeSpan.FromDays(1) - TimeSpan.FromSeconds(1);
        private TimeSpan _timeStart;
        private TimeSpan _duration;

        protected BaseBroadcastPosition()
        {
        }

        /// <summary>
        /// Plain property with no notification; UpdatePositionHidden sets it.
        /// </summary>
        public bool Hidden { get; set; }
        
        /// <summary>
        /// Очередь по абсолютным часам.<br/>
        /// Ограничивается полуночью по 24-часовой шкале.
        /// </summary>
        public TimeSpan TimeStart
        {
            get => _timeStart;
            set
            {
                if (value.Equals(_timeStart)) {
                    return;
                }

                // Checked before the negative case, against the current Duration. Example: with
                // Duration at 1 hour, a value of 23:30 gives 23:00. The order in which TimeStart
                // and Duration are assigned therefore changes the result.
                if (value + Duration > TimeSpan.FromDays(1)) {
                    _timeStart = TimeSpan.FromDays(1) - Duration;
                } else if (value < TimeSpan.Zero) {
                    _timeStart = TimeSpan.Zero;
                } else {
                    _timeStart = value;
                }

                OnPropertyChanged(nameof(TimeStart));
            }
        }

        /// <summary>
        /// Продолжительность.<br/>
        /// Ограничивается полуночью по 24-часовой шкале.
        /// </summary>
        public TimeSpan Duration
        {
            get => _duration;
            set
            {
                if (value.Equals(_duration)) {
                    return;
                }

                // The end-of-day cut is checked before the one-minute minimum. Example: at
                // TimeStart 23:00 a value of 2 hours gives 1 hour, and at 10:00 a value of 20
                // seconds gives 1 minute.
                if (TimeStart + value > TimeSpan.FromDays(1)) {
                    _duration = TimeSpan.FromDays(1) - TimeStart;
                } else if (value < TimeSpan.FromMinutes(1)) {
                    _duration = TimeSpan.FromMinutes(1);
                } else {
                    _duration = value;
                }

                OnPropertyChanged(nameof(Duration));
            }
        }
    }
}
