/*
 * Copies broadcast fields between instances and makes copies. The interface overloads work only on
 * the concrete Broadcast class and return null otherwise.
 */
using BroadcastBL.Model.Models;
using D23API.Broadcasts.Models;

namespace BroadcastBL.Model.ModelExtensions
{
    public static class BroadcastExtensions
    {
        public static Broadcast UpdateModel(this Broadcast model, Broadcast another_model)
        {
            model.Id = another_model.Id;
            model.Deleted = another_model.Deleted;
            model.Name = another_model.Name;
            model.Description = another_model.Description;
            model.Color = another_model.Color;
            // NetworkId is not copied, so it keeps the target's value and is null on a Clone.
            model.DurationDefault = another_model.DurationDefault;
            return model;
        }

        public static IBroadcast UpdateModel(this IBroadcast model, IBroadcast another_model)
        {
            var broadcast = model as Broadcast;
            if (broadcast == null) {
                return null;
            }
            
            var another_broadcast = another_model as Broadcast;
            if (another_broadcast == null) {
                return null;
            }

            return broadcast.UpdateModel(another_broadcast);
        }

        public static IBroadcast Clone(this IBroadcast model)
        {
            // The argument is an IBroadcast, so the interface overload runs: a model of another
            // class yields null rather than a copy.
            return new Broadcast().UpdateModel(model);
        }
    }
}
