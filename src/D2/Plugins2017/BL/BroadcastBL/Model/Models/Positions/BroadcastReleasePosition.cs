/*
 * Holds a grid position as plain auto-properties; none of them raise change notifications, so
 * bound views see edits only when they reread the values.
 */
using System;
using CommonUtils.ModelProviders;
using D23API.Broadcasts.Models;

namespace D2.Plugins2017.BL.BroadcastBL.Model.Models.Positions
{
    /// <summary>
    /// ПОЗИЦИЯ ИЗ СЕТКИ
    /// </summary>
    public class BroadcastReleasePosition : BaseModel, IBroadcastPosition
    {
        public IBroadcast Broadcast { get; set; }

        public TimeSpan TimeStart { get; set; }

        public TimeSpan Duration { get; set; }

        public TimeSpan StartDateTime { get; set; }

        public int Deleted { get; set; }
    }
}
