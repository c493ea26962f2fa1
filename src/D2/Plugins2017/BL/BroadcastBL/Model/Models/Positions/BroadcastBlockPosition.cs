using System;
using CommonUtils.ModelProviders;
using D23API.Broadcasts.Models;

namespace D2.Plugins2017.BL.BroadcastBL.Model.Models.Positions
{
    /// <summary>
    /// ПОЗИЦИЯ БЛОКА ВЕЩАНИЯ (ПРОСТОЙ БЛОК, Ю-БЛОК, Я-БЛОК, ТЕЛЕМАГАЗИН)
    /// </summary>
    public class BroadcastBlockPosition : BaseModel, IBroadcastPosition
    {
        /// <summary>
        /// Block position carries only the broadcast type, start time and length.
        /// </summary>
        public IBroadcast Broadcast { get; set; }

        public TimeSpan TimeStart { get; set; }

        public TimeSpan Duration { get; set; }
    }
}
