/*
 * Tests the position models. The time setters keep a slot inside one day and at least a minute
 * long. The template's calendar rules accept only values in range, and its view properties switch
 * it between weekday and month mode. Each UpdateModel must copy the fields listed in the last
 * test.
 */
using System;
using BroadcastBL.Model.ModelExtensions;
using BroadcastBL.Model.Models;
using BroadcastBL.Model.Models.Positions;
using D23API.Broadcasts.Models;
using Xunit;

namespace BroadcastBL.Tests
{
    public class PositionTests
    {
        private static readonly TimeSpan Hour = TimeSpan.FromHours(1);

        [Fact]
        public void SlotStaysWithinTheDayAndLastsAMinute()
        {
            // The initializer sets Duration first. A 23:00 start with two hours would end at
            // 25:00, so the start is pulled back to 22:00 and the slot ends at midnight.
            var late = new BroadcastBlockPosition { Duration = 2 * Hour, TimeStart = 23 * Hour };
            // A negative start is raised to zero.
            var early = new BroadcastBlockPosition { TimeStart = -Hour };
            // Here the start is set first, so the later Duration of three hours is cut to the one
            // hour left before midnight. Whichever setter runs second gets adjusted.
            var long_one = new BroadcastBlockPosition { TimeStart = 23 * Hour, Duration = 3 * Hour };
            // Thirty seconds is raised to the one-minute floor.
            var short_one = new BroadcastBlockPosition { Duration = TimeSpan.FromSeconds(30) };

            Assert.Equal(22 * Hour, late.TimeStart);
            Assert.Equal(TimeSpan.Zero, early.TimeStart);
            Assert.Equal(Hour, long_one.Duration);
            Assert.Equal(TimeSpan.FromMinutes(1), short_one.Duration);
        }

        [Fact]
        public void TemplateKeepsRulesInRangeOnly()
        {
            // These are the largest values the test accepts for each rule, and all four are kept
            // as given.
            var template = new BroadcastTemplatePosition { WeekDay = 9, Week = 7, MonthNum = 12, MonthDay = 31 };
            Assert.Equal((9, 7, 12, 31), (template.WeekDay, template.Week, template.MonthNum, template.MonthDay));
            Assert.Equal(BroadcastPositionType.TEMPLATE, template.Type);

            // One past each upper bound clears the field to null, instead of clamping it or
            // keeping the old value.
            template.WeekDay = 10;
            template.Week = 8;
            template.MonthNum = 13;
            template.MonthDay = 32;
            Assert.Equal((null, null, null, null), (template.WeekDay, template.Week, template.MonthNum, template.MonthDay));

            // Zero is out of range as well and also reads back as null.
            template.WeekDay = 0;
            template.Week = 0;
            template.MonthNum = 0;
            template.MonthDay = 0;
            Assert.Equal((null, null, null, null), (template.WeekDay, template.Week, template.MonthNum, template.MonthDay));
        }

        [Fact]
        public void WeekDayViewSwitchesBetweenWeekdayAndMonthMode()
        {
            var template = new BroadcastTemplatePosition { WeekDay = 3, Week = 2 };

            // A WeekDayView of 10 switches to month mode: WeekDay and Week are cleared and the
            // month flag turns on. The view still reports 10, though WeekDay itself refuses 10.
            template.WeekDayView = 10;
            Assert.Equal(10, template.WeekDayView);
            Assert.Equal((null, null), (template.WeekDay, template.Week));
            Assert.True(template.IsMonthAndDateViewEnabled);

            // Filling in the month fields while in month mode leaves the view's 10 alone.
            template.MonthNumView = 5;
            template.MonthDayView = 20;
            Assert.Equal(10, template.WeekDayView);

            // An in-range value returns to weekday mode. WeekDay takes 4, and the month values 5
            // and 20 set above are cleared.
            template.WeekDayView = 4;
            Assert.Equal((4, null, null), (template.WeekDay, template.MonthNum, template.MonthDay));
            Assert.False(template.IsMonthAndDateViewEnabled);
            Assert.Equal(4, template.WeekDayView);
        }

        [Fact]
        public void UpdateModelCopiesWhatItNames()
        {
            // The same Broadcast instance is passed in and expected back on each copy.
            var programme = new Broadcast(1);
            var date = new DateTime(2026, 12, 14);

            // UpdateModel is called on a fresh object and its result is read, so the copy must
            // land in that returned object.
            var block = new BroadcastBlockPosition().UpdateModel(new BroadcastBlockPosition {
                Id = 1, NetworkId = 2, BroadcastId = 3, Broadcast = programme, TimeStart = 10 * Hour, Duration = Hour,
            });
            Assert.Equal((1, 2, 3, programme, 10 * Hour, Hour),
                         (block.Id, block.NetworkId, block.BroadcastId, block.Broadcast, block.TimeStart, block.Duration));

            // The release copy includes Date and Deleted. No NetworkId is set here, so none is
            // checked.
            var release = new BroadcastReleasePosition().UpdateModel(new BroadcastReleasePosition {
                Id = 1, BroadcastId = 3, Broadcast = programme, Date = date, TimeStart = 10 * Hour, Duration = Hour, Deleted = 1,
            });
            Assert.Equal((1, 3, programme, date, 10 * Hour, Hour, 1),
                         (release.Id, release.BroadcastId, release.Broadcast, release.Date, release.TimeStart, release.Duration, release.Deleted));

            // The template copy includes StartDate, EndDate and all four rules. The values 2 to 5
            // are in the ranges checked above, so the setters keep them.
            var template = new BroadcastTemplatePosition().UpdateModel(new BroadcastTemplatePosition {
                Id = 1, Broadcast = programme, StartDate = date, EndDate = date.AddDays(7), TimeStart = 10 * Hour, Duration = Hour,
                WeekDay = 2, Week = 3, MonthNum = 4, MonthDay = 5,
            });
            Assert.Equal((1, programme, date, date.AddDays(7), 10 * Hour, Hour),
                         (template.Id, template.Broadcast, template.StartDate, template.EndDate, template.TimeStart, template.Duration));
            Assert.Equal((2, 3, 4, 5), (template.WeekDay, template.Week, template.MonthNum, template.MonthDay));
        }
    }
}
