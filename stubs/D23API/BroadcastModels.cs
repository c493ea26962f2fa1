// Stand-in for the host's API (D23API): the broadcast model contracts that the library implements
// and reads.
using System;
using System.Collections.Generic;

namespace D23API.Broadcasts.Models
{
    public enum BroadcastPositionType
    {
        BLOCK,
        RELEASE,
        TEMPLATE
    }

    public interface IBroadcast
    {
    }

    public interface IBlock
    {
    }

    public interface IBroadcastPosition
    {
        BroadcastPositionType Type { get; }

        DateTime Date { get; }

        TimeSpan TimeStart { get; }

        TimeSpan Duration { get; }

        bool Hidden { get; set; }
    }

    public interface IBroadcastDay
    {
        ICollection<IBroadcastPosition> Positions { get; }
    }
}
