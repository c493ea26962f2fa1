/*
 * Copies broadcast-type fields between two concrete Broadcast instances and builds clones through
 * that copy. Both methods yield null instead of copying when either side is not a Broadcast.
 */
using D23API.Broadcasts.Models;
using D2.Plugins2017.BL.BroadcastBL.Model.Models;

namespace D2.Plugins2017.BL.BroadcastBL.Model.ModelExtensions
{
    public static class BroadcastExtensions
    {
        public static IBroadcast UpdateModel(this IBroadcast model, IBroadcast another_model)
        {
            var modelown = model as Broadcast;
            // A null target, or any other IBroadcast implementation, ends here with null and
            // nothing copied.
            if(modelown == null) return null;

            var otherown = another_model as Broadcast;
            if(otherown == null) return null;

            modelown.Id = otherown.Id;
            modelown.Deleted = otherown.Deleted;
            modelown.Name = otherown.Name;
            modelown.Description = otherown.Description;
            modelown.Color = otherown.Color;
            modelown.DurationDefault = otherown.DurationDefault;

            return modelown;
        }

        public static IBroadcast Clone(this IBroadcast model)
        {
            // Copying onto a fresh Broadcast gives a separate instance; NetworkId is not among the
            // copied fields, so it stays unset on the clone.
            return UpdateModel(new Broadcast(), model);
        }
    }
}
