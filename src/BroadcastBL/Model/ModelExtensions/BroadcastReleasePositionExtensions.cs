/*
 * Copies a release position's identity, broadcast, date, time slot and deleted marker onto another
 * instance, returning the target.
 */
using BroadcastBL.Model.Models.Positions;

namespace BroadcastBL.Model.ModelExtensions
{
    public static class BroadcastReleasePositionExtensions
    {
        public static BroadcastReleasePosition UpdateModel(this BroadcastReleasePosition model, BroadcastReleasePosition another_model)
        {
            model.Id = another_model.Id;
            model.BroadcastId = another_model.BroadcastId;
            model.Broadcast = another_model.Broadcast;
            model.Date = another_model.Date;
            model.TimeStart = another_model.TimeStart;
            model.Duration = another_model.Duration;
            // NetworkId, Theme, Description, CreatedFromTemplate and Hidden keep the target's
            // values.
            model.Deleted = another_model.Deleted;
            return model;
        }
    }
}
