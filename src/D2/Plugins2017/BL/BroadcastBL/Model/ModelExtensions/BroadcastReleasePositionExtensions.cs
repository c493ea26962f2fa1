/*
 * Copies a release position's id, deletion flag, StartDateTime and duration onto another in place
 * and returns the target; Broadcast and TimeStart are left as they were.
 */
using D2.Plugins2017.BL.BroadcastBL.Model.Models.Positions;

namespace D2.Plugins2017.BL.BroadcastBL.Model.ModelExtensions
{
    public static class BroadcastReleasePositionExtensions
    {
        public static BroadcastReleasePosition UpdateModel(this BroadcastReleasePosition model, BroadcastReleasePosition another_model)
        {
            model.Id = another_model.Id;
            model.Deleted = another_model.Deleted;
            model.StartDateTime = another_model.StartDateTime;
            model.Duration = another_model.Duration;
            return model;
        }
    }
}
