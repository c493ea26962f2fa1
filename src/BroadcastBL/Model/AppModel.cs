/*
 * Holds process-wide model state that Init sets up once. That state is a debug log stream, present
 * only when a log implementation is available, and the broadcast model manager made by the
 * caller's factory, with the factory kept beside it. Any later Init call returns at once, so the
 * first factory is the one that counts.
 */
using System;

using BroadcastBL.Model.Managers;
using Solrovan;
using Solrovan.Sys;

namespace BroadcastBL.Model
{
    public static class AppModel
    {
        private const string SOURCE = "BroadcastWpfPlugin";

        private static bool _initialized;

        public static void Init(Func<IBroadcastModelManager> manager_factory)
        {
            if (_initialized) {
                return;
            }

            // Set before any setup work, so no later call repeats it.
            _initialized = true;

            // logger
            var impl = D23Environment.DebugLogImpl;
            if (impl != null) {
                impl.Register(SOURCE, string.Empty, true);
                DebugLog = new D2LogStream(impl, SOURCE);
            }
            
            BroadcastModelManager = manager_factory() ?? throw new NullReferenceException(nameof(BroadcastModelManager));
            BroadcastModelManagerBuilder = manager_factory;
        }

        public static D2LogStream DebugLog { get; private set; }

        public static IBroadcastModelManager BroadcastModelManager { get; private set; }

        public static Func<IBroadcastModelManager> BroadcastModelManagerBuilder { get; private set; }
    }
}
