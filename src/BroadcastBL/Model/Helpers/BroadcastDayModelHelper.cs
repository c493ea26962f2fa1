/*
 * Recomputes which positions of one day are hidden, by precedence. Releases always show, a block
 * is hidden when a release holds the same slot, and a template is hidden when a release or a block
 * does. Slots are matched through IsPositionExist on calendar date, start time and duration. The
 * optional callback fires only for positions whose Hidden value actually changed.
 */
using System;
using System.Linq;
using BroadcastBL.Model.Models.Days;
using BroadcastBL.Model.Models.Positions;
using D23API.Broadcasts.Models;

namespace BroadcastBL.Model.Helpers
{
    public static class BroadcastDayModelHelper
    {
        /// <summary>
        /// Обновить расписания, которые можно добавить.<br/>
        /// Порядок: расписания(release) -> позиции(block) -> шаблоны(template)
        /// </summary>
        public static void UpdatePositionHidden(this IBroadcastDay day, Action<IBroadcastPosition> on_hidden_changed = null)
        {
            // Cast to the interface and copied into lists because IsPositionExist extends
            // ICollection<IBroadcastPosition>, which a list of a concrete position type does not
            // satisfy.
            var releases = day.Positions.OfType<BroadcastReleasePosition>().Select(x => (IBroadcastPosition)x).ToList();
            var broadcast_blocks = day.Positions.OfType<BroadcastBlockPosition>().Select(x => (IBroadcastPosition)x).ToList();
            var broadcast_templates = day.Positions.OfType<BroadcastTemplatePosition>().Select(x => (IBroadcastPosition)x).ToList();


            foreach (var item in releases) {
                if (!item.Hidden) {
                    continue;
                }

                item.Hidden = false;
                on_hidden_changed?.Invoke(item);
            }

            foreach (var item in broadcast_blocks) {
                var is_hidden = releases.IsPositionExist(item);
                if (item.Hidden == is_hidden) {
                    continue;
                }

                item.Hidden = is_hidden;
                on_hidden_changed?.Invoke(item);
            }

            foreach (var item in broadcast_templates) {
                // Example: a release and a template both at 10:00 for 30 minutes hide the
                // template, while a template at 10:00 for 60 minutes stays visible.
                var is_hidden = releases.IsPositionExist(item)
                                || broadcast_blocks.IsPositionExist(item);
                if (item.Hidden == is_hidden) {
                    continue;
                }

                item.Hidden = is_hidden;
                on_hidden_changed?.Invoke(item);
            }
        }
    }
}
