/*
 * A day of one network that is not yet signed, the form SignDay accepts. Its Positions and Blocks
 * collections are created once per instance, so callers change their contents rather than replace
 * them.
 */
using System;
using System.Collections.Generic;
using CommonUtils.Collections;
using CommonUtils.ModelProviders;
using D23API.Broadcasts.Models;

namespace BroadcastBL.Model.Models.Days
{
    public class BroadcastUnsignedDay : BaseModel, IBroadcastDay
    {
        public int NetworkId { get; set; }

        public DateTime Date { get; set; }

        public ICollection<IBroadcastPosition> Positions { get; } = new TrulyObservableCollection<IBroadcastPosition>();

        public ICollection<IBlock> Blocks { get; } = new TrulyObservableCollection<IBlock>();
    }
}
