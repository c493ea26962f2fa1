/*
 * Release position: a broadcast slot on a date, with theme, description, a soft-delete marker and
 * a flag for template origin. Date, Theme, Description, Deleted and CreatedFromTemplate notify on
 * change, while NetworkId, BroadcastId and Broadcast are plain properties. UpdatePositionHidden
 * always shows releases and uses them to hide matching blocks and templates.
 */
using System;
using D23API.Broadcasts.Models;

namespace BroadcastBL.Model.Models.Positions
{
    public class BroadcastReleasePosition : BaseBroadcastPosition, IBroadcastPosition
    {
        private DateTime _date;
        /// <summary>
        /// Theme and Description start empty rather than null.
        /// </summary>
        private string _theme = string.Empty;
        private string _description = string.Empty;
        private int _deleted;
        private bool _createdFromTemplate;

        public int NetworkId { get; set; }

        public int BroadcastId { get; set; }

        public IBroadcast Broadcast { get; set; }
        
        public DateTime Date
        {
            get => _date;
            set
            {
                // Compares the full DateTime, time of day included, while slot matching in
                // IsPositionExist looks only at the calendar day.
                if (value.Equals(_date)) {
                    return;
                }

                _date = value;
                OnPropertyChanged(nameof(Date));
            }
        }

        public string Theme
        {
            get => _theme;
            set
            {
                if (value == _theme) {
                    return;
                }

                _theme = value;
                OnPropertyChanged(nameof(Theme));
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

        public BroadcastPositionType Type { get; } = BroadcastPositionType.RELEASE;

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

        public bool CreatedFromTemplate
        {
            get => _createdFromTemplate;
            set
            {
                // Only a real change raises a notification; UpdateModel does not copy this flag.
                if (value == _createdFromTemplate) {
                    return;
                }

                _createdFromTemplate = value;
                OnPropertyChanged(nameof(CreatedFromTemplate));
            }
        }
    }
}
