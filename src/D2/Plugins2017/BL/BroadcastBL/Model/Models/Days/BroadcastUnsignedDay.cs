using System;
using System.Collections.Generic;
using CommonUtils.Collections;
using CommonUtils.ModelProviders;
using D23API.Broadcasts.Models;

namespace D2.Plugins2017.BL.BroadcastBL.Model.Models.Days
{
    /// <summary>
    /// МОДЕЛЬ ДНЯ БЕЗ ПОДПИСИ
    /// </summary>
    public class BroadcastUnsignedDay : BaseModel, IBroadcastDay
    {
        /// <summary>
        /// Дата дня
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Позиции дня
        /// </summary>
        public ICollection<IBroadcastPosition> Positions { get; } = new TrulyObservableCollection<IBroadcastPosition>();

        /// <summary>
        /// Блоки дня
        /// </summary>
        public ICollection<IBlock> Blocks { get; } = new TrulyObservableCollection<IBlock>();
    }
}
