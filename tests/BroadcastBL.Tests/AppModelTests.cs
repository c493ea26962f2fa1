/*
 * Checks that AppModel.Init registers one source with the host's debug log and keeps the manager
 * and factory it is given. A second call must leave the log, the manager and the factory from the
 * first call in place.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using BroadcastBL.Model;
using BroadcastBL.Model.Managers;
using Solrovan;
using Solrovan.Sys;
using Xunit;

namespace BroadcastBL.Tests
{
    public class AppModelTests
    {
        /// <summary>
        /// Keeps only the source names passed to Register, so the test can count the registrations.
        /// </summary>
        private class RecordingDebugLog : IDebugLog
        {
            public List<string> Sources { get; } = new List<string>();

            public void Register(string source, string description, bool enabled) => Sources.Add(source);
        }

        /// <summary>
        /// DispatchProxy.Create needs a proxy class that is neither sealed nor abstract. This one
        /// answers every interface call with null, which is enough because the manager is only
        /// compared by reference.
        /// </summary>
        public class NullProxy : DispatchProxy
        {
            protected override object Invoke(MethodInfo target_method, object[] args) => null;
        }

        [Fact]
        public void InitRegistersTheLogAndKeepsTheFirstFactory()
        {
            var log = new RecordingDebugLog();
            // This is set before Init, because Init is expected to register with the log the
            // environment holds at that moment.
            D23Environment.DebugLogImpl = log;
            var manager = DispatchProxy.Create<IBroadcastModelManager, NullProxy>();
            Func<IBroadcastModelManager> factory = () => manager;

            AppModel.Init(factory);
            var debug_log = AppModel.DebugLog;
            Assert.Equal(new[] { "BroadcastWpfPlugin" }, log.Sources);
            Assert.NotNull(debug_log);
            Assert.Same(manager, AppModel.BroadcastModelManager);
            Assert.Same(factory, AppModel.BroadcastModelManagerBuilder);

            // A different factory; the asserts that follow show it is neither stored nor used for
            // the manager.
            AppModel.Init(() => DispatchProxy.Create<IBroadcastModelManager, NullProxy>());
            Assert.Single(log.Sources);
            Assert.Same(debug_log, AppModel.DebugLog);
            Assert.Same(manager, AppModel.BroadcastModelManager);
            Assert.Same(factory, AppModel.BroadcastModelManagerBuilder);
        }
    }
}
