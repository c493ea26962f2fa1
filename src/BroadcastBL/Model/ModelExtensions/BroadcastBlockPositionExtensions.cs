/*
 * Copies a block position's identity, network, broadcast and time slot onto another instance and
 * returns the target for chaining.
 */
using BroadcastBL.Model.Models.Positions;

namespace BroadcastBL.Model.ModelExtensions
{
    public static class BroadcastBlockPositionExtensions
    {
        public static BroadcastBlockPosition UpdateModel(this BroadcastBlockPosition model, BroadcastBlockPosition another_model)
        {
            model.Id = another_model.Id;
            model.NetworkId = another_model.NetworkId;
            model.BroadcastId = another_model.BroadcastId;
            model.Broadcast = another_model.Broadcast;
            // Date and Hidden keep the target's own values.
            model.TimeStart = another_model.TimeStart;
            model.Duration = another_model.Duration;
            return model;
        }
    }
}
