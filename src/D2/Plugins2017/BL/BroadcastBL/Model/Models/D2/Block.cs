/*
 * Models a block with name, type, start time and duration for data binding. Each setter returns
 * early when the new value equals the stored one, so OnPropertyChanged fires only on a real change
 * and repeated assignments of the same value raise nothing.
 */
using System;
using CommonUtils.ModelProviders;
using D23API.Broadcasts.Models;

namespace D2.Plugins2017.BL.BroadcastBL.Model.Models.D2
{
    public class Block : BaseModel, IBlock
    {
        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                // Strings compare by value here, so assigning an equal but separate string
                // instance raises no notification.
                if (value == _name) return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        private int _type;
        public int Type
        {
            get { return _type; }
            set
            {
                if (value == _type) return;
                _type = value;
                OnPropertyChanged("Type");
            }
        }

        private TimeSpan _timeStart;
        public TimeSpan TimeStart
        {
            get { return _timeStart; }
            set
            {
                // TimeSpan.Equals compares ticks, so a value of the same length built another way
                // still counts as unchanged.
                if (value.Equals(_timeStart))
                {
                    return;
                }
                _timeStart = value;
                OnPropertyChanged("TimeStart");
            }
        }

        private TimeSpan _duration;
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
    }
}
