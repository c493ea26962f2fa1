using System;
using Solrovan;
using Solrovan.Sys;
using D2.Plugins2017.BL.BroadcastBL.Model.Managers;

namespace D2.Plugins2017.BL.BroadcastBL.Model
{
    /// <summary>
    /// One-time startup holder for the plugin's logger and data manager; Init must run before
    /// DebugLog or the manager properties are read, or they stay null.
    /// </summary>
    public static class AppModel
    {

        private static bool _initialized = false;

        /// <summary>
        /// Инициализация проекта
        /// </summary>
        /// <param name="manager_factory">Фабрика для генерации экземпляров менеджера данных</param>
        public static void Init(Func<IBroadcastModelManager> manager_factory)
        {
            // Later calls are ignored, so the first factory passed wins and the manager is never
            // rebuilt here.
            if (_initialized) return;
            _initialized = true;

            var logimpl = D23Environment.DebugLogImpl;
            // With no log implementation, DebugLog stays null and callers must check it.
            if (logimpl != null)
            {
                logimpl.Register("BroadcastWpfPlugin", string.Empty, true);
                DebugLog = new D2LogStream(logimpl, "BroadcastWpfPlugin");
            }

            // ИНИЦИАЛИЗИРУЕМ МЕНЕДЖЕР МОДЕЛИ
            BroadcastModelManager = manager_factory();

            // СОХРАНЯЕМ ФАБРИКУ
            BroadcastModelManagerBuilder = manager_factory;
        }

        /// <summary>
        /// Логгер
        /// </summary>
        public static D2LogStream DebugLog { get; private set; }

        /// <summary>
        /// Менеджер для работы с данными
        /// </summary>
        public static IBroadcastModelManager BroadcastModelManager { get; private set; }

        /// <summary>
        /// Фабрида для генерации менеджера данных
        /// </summary>
        public static Func<IBroadcastModelManager> BroadcastModelManagerBuilder { get; private set; }
    }
}
