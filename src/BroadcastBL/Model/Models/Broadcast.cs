/*
 * Change-notifying model of one broadcast: name, description, default duration, optional colour
 * and network, and an integer soft-delete marker. Every setter first compares with the stored
 * value, so PropertyChanged is raised only for real changes, and repeated assignments from
 * UpdateModel stay quiet.
 */
using System;
using CommonUtils.ModelProviders;
using D23API.Broadcasts.Models;

namespace BroadcastBL.Model.Models
{
    public class Broadcast : BaseModel, IBroadcast, ISoftDeletedModel
    {
        private int _deleted;
        private string _name;
        private string _description;
        private TimeSpan _durationDefault;
        private int? _color;
        private int? _networkId;

        /// <summary>
        /// Used by Clone, which fills in the fields afterwards.
        /// </summary>
        public Broadcast()
        {
        }

        /// <summary>
        /// Passes the id through to BaseModel.
        /// </summary>
        public Broadcast(int id)
            : base(id)
        {
        }

        /// <summary>
        /// Soft-delete marker stored as an int; any change of value raises a notification, not only
        /// 0 to 1.
        /// </summary>
        public int Deleted
        {
            get => _deleted;
            set
            {
                if (value == _deleted) {
                    return;
                }

                _deleted = value;
                OnPropertyChanged(nameof(Deleted));
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                // String == compares by value, so null and an empty string count as different, and
                // switching between them notifies.
                if (value == _name) {
                    return;
                }

                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public string Description
        {
            get => _description;
            set
            {
                if (value == _description) {
                    return;
                }

                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        public TimeSpan DurationDefault
        {
            get => _durationDefault;
            set
            {
                if (value.Equals(_durationDefault)) {
                    return;
                }

                _durationDefault = value;
                OnPropertyChanged(nameof(DurationDefault));
            }
        }

        public int? Color
        {
            get => _color;
            set
            {
                // Lifted comparison: null differs from 0, so clearing a colour of 0 still
                // notifies.
                if (value == _color) {
                    return;
                }

                _color = value;
                OnPropertyChanged(nameof(Color));
            }
        }

        /// <inheritdoc />
        public int? NetworkId
        {
            // UpdateModel leaves this value untouched.
            get => _networkId;
            set
            {
                if (value == _networkId) {
                    return;
                }

                _networkId = value;
                OnPropertyChanged(nameof(NetworkId));
            }
        }
    }
}
