/*
 * A signed day of one network, with the same shape as the unsigned day and told apart only by its
 * type. Its position and block collections are created once per instance and are never replaced.
 */
using System.Collections.Generic;
using CommonUtils.Collections;
using CommonUtils.ModelProviders;
using D23API.Broadcasts.Models;

namespace BroadcastBL.Model.Models.Days
{
    public class BroadcastSignedDay : BaseModel, IBroadcastDay
    {
        public int NetworkId { get; set; }

        public System.DateTime Date { get; set; }

        public ICollection<IBroadcastPosition> Positions { get; } = new TrulyObservableCollection<IBroadcastPosition>();

        public ICollection<IBlock> Blocks { get; } = new TrulyObservableCollection<IBlock>();
    }
}
