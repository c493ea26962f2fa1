/*
 * Tests the day helpers. On an unsigned day, UpdatePositionHidden must hide blocks and templates
 * sharing a slot with a release or block, unhide the rest and report each flag it flips.
 * AddIfPositionNotExist must add a position only when no listed one has the same day, start and
 * duration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BroadcastBL.Model.Helpers;
using BroadcastBL.Model.Models.Days;
using BroadcastBL.Model.Models.Positions;
using D23API.Broadcasts.Models;
using Xunit;

namespace BroadcastBL.Tests
{
    public class DayTests
    {
        private static readonly DateTime Date = new DateTime(2026, 12, 14);
        private static readonly TimeSpan Hour = TimeSpan.FromHours(1);

        [Fact]
        public void UpdatePositionHiddenHidesWhatAReleaseOrBlockCovers()
        {
            // The release starts hidden, and so does free_template below. Both must end up shown
            // and be reported, so the method also clears flags.
            var release = new BroadcastReleasePosition { Date = Date, TimeStart = 10 * Hour, Duration = Hour, Hidden = true };
            var block = new BroadcastBlockPosition { Date = Date, TimeStart = 10 * Hour, Duration = Hour };
            var free_block = new BroadcastBlockPosition { Date = Date, TimeStart = 12 * Hour, Duration = Hour };
            var template_under_release = new BroadcastTemplatePosition { Date = Date, TimeStart = 10 * Hour, Duration = Hour };
            var template_under_block = new BroadcastTemplatePosition { Date = Date, TimeStart = 12 * Hour, Duration = Hour };
            var free_template = new BroadcastTemplatePosition { Date = Date, TimeStart = 14 * Hour, Duration = Hour, Hidden = true };
            // This shares free_template's start and duration but not its day, and free_template
            // still ends up shown, so a position on another date covers nothing.
            var next_day_release = new BroadcastReleasePosition { Date = Date.AddDays(1), TimeStart = 14 * Hour, Duration = Hour };
            var day = new BroadcastUnsignedDay { Date = Date };
            foreach (var position in new IBroadcastPosition[] {
                release, block, free_block, template_under_release, template_under_block, free_template, next_day_release,
            }) {
                day.Positions.Add(position);
            }

            var changed = new List<IBroadcastPosition>();
            // The list's Add serves as the callback and receives each position whose flag changed.
            day.UpdatePositionHidden(changed.Add);

            // Reports come in the order of Positions. free_block and next_day_release are missing
            // because their flags stay false.
            Assert.Equal(new IBroadcastPosition[] { release, block, template_under_release, template_under_block, free_template }, changed);
            // Traced in order: release true to false, block to true, free_block stays false, both
            // templates under a slot to true, free_template true to false, next-day release stays
            // false.
            Assert.Equal(new[] { false, true, false, true, true, false, false }, day.Positions.Select(x => x.Hidden));
        }

        [Fact]
        public void AddIfPositionNotExistAddsOnlyIntoAFreeSlot()
        {
            var release = new BroadcastReleasePosition { Date = Date, TimeStart = 10 * Hour, Duration = Hour };
            // This Date carries a 10:00 time of day and a different type than the release, yet it
            // is refused. Only the calendar day, the start and the duration decide.
            var same_slot = new BroadcastTemplatePosition { Date = Date.AddHours(10), TimeStart = 10 * Hour, Duration = Hour };
            // This one differs only in duration, so it counts as a free slot.
            var longer = new BroadcastTemplatePosition { Date = Date, TimeStart = 10 * Hour, Duration = 2 * Hour };
            var next_day = new BroadcastBlockPosition { Date = Date.AddDays(1), TimeStart = 10 * Hour, Duration = Hour };
            var positions = new List<IBroadcastPosition> { release };

            positions.AddIfPositionNotExist(same_slot);
            positions.AddIfPositionNotExist(longer);
            positions.AddIfPositionNotExist(next_day);

            // Added positions go to the end in call order.
            Assert.Equal(new IBroadcastPosition[] { release, longer, next_day }, positions);
        }
    }
}
