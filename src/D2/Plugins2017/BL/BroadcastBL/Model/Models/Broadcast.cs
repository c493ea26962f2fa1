/*
 * Holds one editable broadcast type and notifies bound views of edits. Each setter stores the
 * value and then calls OnPropertyChanged with the property name on every assignment, including one
 * that repeats the current value. NetworkId is a plain auto-property and raises no notification.
 * BroadcastExtensions.UpdateModel and Clone copy Id, Deleted, Name, Description, Color and
 * DurationDefault between instances, but not NetworkId.
 */
using System;
using CommonUtils.ModelProviders;
using D23API.Base;
using D23API.Broadcasts.Models;

namespace D2.Plugins2017.BL.BroadcastBL.Model.Models
{
    /// <summary>
    /// МОДЕЛЬ ТИПА ВЕЩАНИЯ (ЭФИРА)
    /// </summary>
    public class Broadcast : BaseModel, IBroadcast, ISoftDeletedModel
    {
        public Broadcast() { }
        /// <summary>
        /// Passes the id on to BaseModel; the parameterless form is the one Clone uses before
        /// copying Id across.
        /// </summary>
        public Broadcast(int id) : base(id) { }

        private int _deleted;
        public int Deleted
        {
            get { return _deleted; }
            set
            {
                _deleted = value;
                OnPropertyChanged("Deleted");
            }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                OnPropertyChanged("Description");
            }
        }

        private TimeSpan _durationDefault;
        public TimeSpan DurationDefault
        {
            get { return _durationDefault; }
            set
            {
                _durationDefault = value;
                OnPropertyChanged("DurationDefault");
            }
        }

        private int? _color;
        public int? Color
        {
            get { return _color; }
            set
            {
                _color = value;
                OnPropertyChanged("Color");
            }
        }

        /// <summary>
        /// ИДЕНТИФИКАТОР ВЕЩАНИЯ
        /// </summary>
        public int? NetworkId { get; set; }
    }
}
