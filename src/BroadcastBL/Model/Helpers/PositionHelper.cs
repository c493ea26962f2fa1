/*
 * Checks whether a collection already holds a position in the same slot, and adds a position only
 * when it does not.
 */
using System.Collections.Generic;
using System.Linq;
using D23API.Broadcasts.Models;

namespace BroadcastBL.Model.Helpers
{
    public static class PositionHelper
    {
        public static void AddIfPositionNotExist(this ICollection<IBroadcastPosition> positions,
                                                 IBroadcastPosition position)
        {
            if (!positions.IsPositionExist(position)) {
                positions.Add(position);
            }
        }

        public static bool IsPositionExist(this ICollection<IBroadcastPosition> positions, IBroadcastPosition position)
        {
            var date = position.Date.Date;
            // Only the calendar day of Date counts, and TimeStart and Duration must both match
            // exactly. Overlapping but different slots are not a match, and an empty collection
            // gives false.
            return positions.Where(x => x.Date.Date == date).Any(x => x.TimeStart == position.TimeStart && x.Duration == position.Duration);
        }
    }
}
