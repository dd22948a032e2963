/*
 * Checks the hosted-service extensions. Services registered through AddHostedService start once
 * each, in registration order, on StartHost and stop in reverse order on StopHost. A null
 * collection is refused. Every recording service writes to one list registered as a singleton, so
 * all of them append to the same instance.
 */
using System;
using System.Collections.Generic;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Extension;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Tests
{
    public class AppHostExtensionTests
    {
        private abstract class RecordingService : IHostedService
        {
            private readonly List<string> _events;

            protected RecordingService(List<string> events) => _events = events;

            /// <summary>
            /// GetType().Name gives the concrete subclass, so entries read "start First" rather
            /// than the abstract base's name.
            /// </summary>
            public void Start() => _events.Add("start " + GetType().Name);

            public void Stop() => _events.Add("stop " + GetType().Name);
        }

        private sealed class First : RecordingService
        {
            public First(List<string> events) : base(events) { }
        }

        private sealed class Second : RecordingService
        {
            public Second(List<string> events) : base(events) { }
        }

        [Fact]
        public void StartsOnceInOrderAndStopsInReverse()
        {
            var events = new List<string>();
            var services = new ServiceCollection().AddSingleton(events);
            // First is registered twice but appears once in the expected events, so a repeated
            // registration must not start or stop a second instance.
            services.AddHostedService<First>().AddHostedService<Second>().AddHostedService<First>();

            using (var provider = services.BuildServiceProvider())
            {
                provider.StartHost();
                provider.StopHost();
            }

            // Start runs First then Second; stop runs Second then First, so the later-registered
            // service stops before the earlier one.
            Assert.Equal(new[] { "start First", "start Second", "stop Second", "stop First" }, events);
        }

        [Fact]
        public void NullCollectionThrows()
        {
            Assert.Throws<ArgumentNullException>(() => AppHostExtension.AddHostedService<First>(null));
        }
    }
}
