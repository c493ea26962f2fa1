/*
 * Tests Broadcast's change notices and its UpdateModel and Clone extensions. Setters must raise
 * PropertyChanged only when the value differs. UpdateModel must copy every field but NetworkId
 * into the target and return that target. The IBroadcast forms must give null unless a Broadcast
 * sits on each side that needs one.
 */
using System;
using System.Collections.Generic;
using BroadcastBL.Model.ModelExtensions;
using BroadcastBL.Model.Models;
using D23API.Broadcasts.Models;
using Xunit;

namespace BroadcastBL.Tests
{
    public class BroadcastTests
    {
        private class OtherBroadcast : IBroadcast
        {
        }

        /// <summary>
        /// Builds a new instance on each call, so no test shares or alters another's source.
        /// </summary>
        private static Broadcast News() => new Broadcast(7) {
            Deleted = 1,
            Name = "News",
            Description = "Daily",
            Color = 0xFF0000,
            DurationDefault = TimeSpan.FromMinutes(30),
            NetworkId = 2,
        };

        /// <summary>
        /// Packs the compared fields into a tuple so one Assert.Equal checks them all element by
        /// element. NetworkId is left out because UpdateModel is expected to skip it.
        /// </summary>
        private static object Fields(Broadcast broadcast) =>
            (broadcast.Id, broadcast.Deleted, broadcast.Name, broadcast.Description, broadcast.Color, broadcast.DurationDefault);

        [Fact]
        public void SettersNotifyOnlyWhenTheValueChanges()
        {
            var broadcast = new Broadcast();
            var changed = new List<string>();
            broadcast.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // The second pass assigns the same six values again. Two passes make twelve sets but
            // must raise only six events, so a setter given its current value stays silent.
            for (var i = 0; i < 2; i++) {
                var source = News();
                broadcast.Deleted = source.Deleted;
                broadcast.Name = source.Name;
                broadcast.Description = source.Description;
                broadcast.DurationDefault = source.DurationDefault;
                broadcast.Color = source.Color;
                broadcast.NetworkId = source.NetworkId;
            }

            // The order is checked too, and it follows the order of assignment, with
            // DurationDefault before Color.
            Assert.Equal(new[] { "Deleted", "Name", "Description", "DurationDefault", "Color", "NetworkId" }, changed);
        }

        [Fact]
        public void UpdateModelCopiesAllButTheNetwork()
        {
            var source = News();
            // A NetworkId of 9, unlike the source's 2, makes any copying of the network show up.
            var target = new Broadcast { NetworkId = 9 };

            Assert.Same(target, target.UpdateModel(source));
            Assert.Equal(Fields(source), Fields(target));
            Assert.Equal(9, target.NetworkId);
        }

        [Fact]
        public void InterfaceFormsNeedABroadcastOnBothSides()
        {
            IBroadcast source = News();
            IBroadcast other = new OtherBroadcast();

            // The target is not a Broadcast.
            Assert.Null(other.UpdateModel(source));
            // Here only the source is not a Broadcast, and that is still enough for null.
            Assert.Null(new Broadcast().UpdateModel(other));
            Assert.Null(other.Clone());

            // IsType returns the clone already cast. NotSame plus equal fields shows that Clone
            // made a new copy rather than returning the source.
            var clone = Assert.IsType<Broadcast>(source.Clone());
            Assert.NotSame(source, clone);
            Assert.Equal(Fields((Broadcast)source), Fields(clone));
        }
    }
}
