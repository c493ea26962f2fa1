// Builds one signed day, offers it two more positions and shows which positions of the day show.
using System;
using BroadcastBL.Model.Helpers;
using BroadcastBL.Model.Models.Days;
using BroadcastBL.Model.Models.Positions;
using D23API.Broadcasts.Models;

var date = new DateTime(2026, 12, 14);
var hour = TimeSpan.FromHours(1);
var half_hour = TimeSpan.FromMinutes(30);

var day = new BroadcastSignedDay { Date = date };
day.Positions.Add(new BroadcastReleasePosition { Date = date, TimeStart = TimeSpan.FromHours(10), Duration = hour });
day.Positions.Add(new BroadcastBlockPosition { Date = date, TimeStart = TimeSpan.FromHours(10), Duration = hour });
day.Positions.Add(new BroadcastBlockPosition { Date = date, TimeStart = TimeSpan.FromHours(12), Duration = half_hour });
day.Positions.Add(new BroadcastTemplatePosition { Date = date, TimeStart = TimeSpan.FromHours(10), Duration = hour });
day.Positions.Add(new BroadcastTemplatePosition { Date = date, TimeStart = TimeSpan.FromHours(12), Duration = half_hour });
day.Positions.Add(new BroadcastTemplatePosition { Date = date, TimeStart = TimeSpan.FromHours(14), Duration = hour });

var offered = new IBroadcastPosition[] {
    new BroadcastReleasePosition { Date = date, TimeStart = TimeSpan.FromHours(10), Duration = hour },
    new BroadcastTemplatePosition { Date = date, TimeStart = TimeSpan.FromHours(16), Duration = hour },
};
foreach (var position in offered) {
    day.Positions.AddIfPositionNotExist(position);
    // The 10:00 release has the date, start and duration of the release already in the day, so
    // under the rule DayTests checks it should be refused; the 16:00 template fits no slot.
    var result = day.Positions.Contains(position) ? "added" : "not added, slot taken";
    // The outcome is read back by looking for this very instance in the list.
    Console.WriteLine($"offered {position.Type} at {position.TimeStart:hh\\:mm}: {result}");
}

// The callback runs only for positions whose Hidden flag the call flips.
day.UpdatePositionHidden(position =>
    Console.WriteLine($"changed {position.Type} at {position.TimeStart:hh\\:mm}: hidden {position.Hidden}"));

foreach (var position in day.Positions) {
    var shown = position.Hidden ? "hidden" : "shown";
    // -8 left-aligns the type in eight characters, the length of TEMPLATE, so the times line up.
    Console.WriteLine($"{position.Type,-8} {position.TimeStart:hh\\:mm} for {position.Duration:hh\\:mm} {shown}");
}
