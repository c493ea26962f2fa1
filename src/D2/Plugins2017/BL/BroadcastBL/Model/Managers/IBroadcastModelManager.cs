using System;
using System.Collections.Generic;
using D23API.Broadcasts.Models;
using D2.Plugins2017.BL.BroadcastBL.Model.Models.Positions;


namespace D2.Plugins2017.BL.BroadcastBL.Model.Managers
{
    /// <summary>
    /// Менеджер моделей в зависимости от данных
    /// </summary>
    public interface IBroadcastModelManager
    {
        #region ВЕЩАНИЕ (ЭФИР)

        /// <summary>
        /// Получить список вещаний (эфиров)
        /// </summary>
        Dictionary<int, string> GetNetworks();

        /// <summary>
        /// Выдать тип вещания по идентификатору
        /// </summary>
        /// <param name="broadcast_id">Идентификатор типа вещания</param>
        IBroadcast GetBroadcast(int broadcast_id);

        /// <summary>
        /// Выдать типы вещаний с определенной сортировкой и признаком удаления
        /// </summary>
        /// <param name="network_id">Идентификатор вещания</param>
        /// <param name="include_deleted">Включать удаленные типы вещаний?</param>
        IEnumerable<IBroadcast> GetBroadcasts(int? network_id, bool include_deleted = false);
        
        /// <summary>
        /// Обновить типы вещаний
        /// </summary>
        /// <param name="broadcasts">Типы вещаний</param>
        bool UpdateBroadcasts(ICollection<IBroadcast> broadcasts);

        /// <summary>
        /// Проверка на использование конкретного типа вещания какой-либо позицией
        /// </summary>
        /// <param name="broadcast_id">Идентификатор проверяемого типа вещания</param>
        bool CheckBroadcastIsUsing(int broadcast_id);
        #endregion

        #region РЕЛИЗ (СИГНАЛ)

        /// <summary>
        /// Выдать дни сетки вещания
        /// </summary>
        /// <param name="network_id">Идентификатор вещания</param>
        /// <param name="start_date">Дата начала вещания</param>
        /// <param name="days">Количество дней вещания</param>
        IEnumerable<IBroadcastDay> GetBroadcastDays(int network_id, DateTime start_date, int days);

        #endregion

        #region ШАБЛОН (ТИПЫ ВЕЩАНИЙ)

        /// <summary>
        /// Очистить кеш менеджера
        /// </summary>
        void ClearCache();

        /// <summary>
        /// Выдать позиции дней типа вещания по идентификатору вещания
        /// </summary>
        /// <param name="network_id">Идентификатор вещания</param>
        IEnumerable<BroadcastTemplatePosition> GetTemplatePositions(int network_id);

        /// <summary>
        /// Обновить позиции шаблона
        /// </summary>
        /// <param name="templates">Позиции шаблонов</param>
        bool UpdateTemplatePositions(ICollection<BroadcastTemplatePosition> templates);

        /// <summary>
        /// Выдать временной интервал шаблонов типа вещания + Блочные позиции для выбранных дат
        /// </summary>
        /// <param name="network_id">Идентификатор вещания</param>
        /// <param name="broadcast">Тип вещания</param>
        /// <param name="begin">Дата начала временного интервала</param>
        /// <param name="end">Дата окончания временного интервала</param>
        IEnumerable<BroadcastIntervalItem> GetBroadcastIntervalItems(int network_id, IBroadcast broadcast, DateTime begin, DateTime end);

        #endregion

        /// <summary>
        /// CLR-Событие, генерякмое при изменении данных
        /// </summary>
        event EventHandler DataChanged;

        /// <summary>
        /// Сообщить об изменении данных в коде (оповестить всех подписавшихся)
        /// </summary>
        void FireDataChanged();
    }
}
