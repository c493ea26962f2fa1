/*
 * Block position: a dated broadcast slot with a fixed BLOCK type, where only the inherited
 * TimeStart and Duration raise notifications.
 */
using System;
using D23API.Broadcasts.Models;

namespace BroadcastBL.Model.Models.Positions
{
    public class BroadcastBlockPosition : BaseBroadcastPosition, IBroadcastPosition
    {
        public BroadcastPositionType Type { get; } = BroadcastPositionType.BLOCK;

        public IBroadcast Broadcast { get; set; }

        public int BroadcastId { get; set; }

        public DateTime Date { get; set; }

        public int NetworkId { get; set; }
    }
}
