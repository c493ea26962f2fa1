/*
 * Change-notifying model of a block with a name, an integer type, a start time and a duration.
 * Each setter skips equal values, so PropertyChanged fires only on a change.
 */
using System;
using CommonUtils.ModelProviders;
using D23API.Broadcasts.Models;

namespace BroadcastBL.Model.Models.D2
{
    public class Block : BaseModel, IBlock
    {
        private string _name;
        private int _type;
        private TimeSpan _timeStart;
        private TimeSpan _duration;

        public string Name
        {
            get => _name;
            set
            {
                if (value == _name) {
                    return;
                }

                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public int Type
        {
            get => _type;
            set
            {
                if (value == _type) {
                    return;
                }

                _type = value;
                OnPropertyChanged(nameof(Type));
            }
        }

        /// <summary>
        /// Unlike position start times, this value is not clamped to one day and accepts any
        /// TimeSpan.
        /// </summary>
        public TimeSpan TimeStart
        {
            get => _timeStart;
            set
            {
                if (value.Equals(_timeStart)) {
                    return;
                }

                _timeStart = value;
                OnPropertyChanged(nameof(TimeStart));
            }
        }

        /// <summary>
        /// No minimum or end-of-day limit applies here either, so zero or negative durations are
        /// stored as given.
        /// </summary>
        public TimeSpan Duration
        {
            get => _duration;
            set
            {
                if (value.Equals(_duration)) {
                    return;
                }

                _duration = value;
                OnPropertyChanged(nameof(Duration));
            }
        }
    }
}
