/*
 * Copies a block position's id, broadcast reference, start time and duration onto another instance
 * in place, returning the target for chaining.
 */
using D2.Plugins2017.BL.BroadcastBL.Model.Models.Positions;

namespace D2.Plugins2017.BL.BroadcastBL.Model.ModelExtensions
{
    public static class BroadcastBlockPositionExtensions
    {
        public static BroadcastBlockPosition UpdateModel(this BroadcastBlockPosition model, BroadcastBlockPosition another_model)
        {
            model.Id = another_model.Id;
            // Assigns the reference, so afterwards both positions share one IBroadcast object.
            model.Broadcast = another_model.Broadcast;
            model.TimeStart = another_model.TimeStart;
            model.Duration = another_model.Duration;
            return model;
        }
    }
}
