/*
 * These tests stand in for the runtime: each one creates the event provider named by
 * ComEventInterface over a DbConnectServer, adds and removes handlers, raises events by DispId and
 * checks both the number of advised sinks and the strings the handlers add to heard.
 */
namespace CAO.Tests {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using HostStubs;
    using Xunit;

    public class EventProviderTests {
        readonly DbConnectServer server = new DbConnectServer();
        readonly List<string> heard = new List<string>();

        // As the runtime does when a handler is added to a DbConnect: the provider named by the
        // event interface's ComEventInterface attribute, created for the server.
        _IDbConnectEvents_Event Events() {
            Type provider = typeof(_IDbConnectEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (_IDbConnectEvents_Event) Activator.CreateInstance(provider, server);
        }

        [Fact]
        public void EachDispIdReachesOnlyTheHandlerOfItsEvent() {
            _IDbConnectEvents_Event events = Events();
            events.OnConnect += s => heard.Add($"OnConnect {s}");
            events.OnDisconnect += s => heard.Add($"OnDisconnect {s}");
            events.OnLinkTemplateCreated += (d, n) => heard.Add($"OnLinkTemplateCreated {d} {n}");
            events.OnLinkTemplateModified += (d, n) => heard.Add($"OnLinkTemplateModified {d} {n}");
            events.OnLinkTemplateDeleted += (d, n) => heard.Add($"OnLinkTemplateDeleted {d} {n}");
            events.OnLabelTemplateCreated += (d, n) => heard.Add($"OnLabelTemplateCreated {d} {n}");
            events.OnLabelTemplateModified += (d, n) => heard.Add($"OnLabelTemplateModified {d} {n}");
            events.OnLabelTemplateDeleted += (d, n) => heard.Add($"OnLabelTemplateDeleted {d} {n}");
            events.OnQueryCreated += (d, n) => heard.Add($"OnQueryCreated {d} {n}");
            events.OnQueryModified += (d, n) => heard.Add($"OnQueryModified {d} {n}");
            events.OnQueryDeleted += (d, n) => heard.Add($"OnQueryDeleted {d} {n}");
            // The test expects one advised sink per added handler, so eleven handlers give eleven
            // sinks.
            Assert.Equal(11, server.Advised);

            // Indexed by DispId minus one, so Deleted comes before Modified in each group, unlike
            // the order in which the events are declared.
            string[] expected = {
                "OnConnect", "OnDisconnect", "OnLinkTemplateCreated", "OnLinkTemplateDeleted", "OnLinkTemplateModified",
                "OnLabelTemplateCreated", "OnLabelTemplateDeleted", "OnLabelTemplateModified",
                "OnQueryCreated", "OnQueryDeleted", "OnQueryModified"
            };
            for (int dispId = 1; dispId <= 11; dispId++) {
                heard.Clear();
                // DispIds 1 and 2 take a single name; the others take a document and an item, e.g.
                // DispId 5 sends site.dwg and Item5 and expects OnLinkTemplateModified site.dwg
                // Item5.
                object[] args = dispId <= 2 ? new object[] { "Parcels" } : new object[] { "site.dwg", "Item" + dispId };
                server.Raise(dispId, args);
                // A one-element list proves that exactly one handler heard this DispId.
                Assert.Equal(new[] { expected[dispId - 1] + " " + string.Join(" ", args) }, heard);
            }
        }

        [Fact]
        public void RemovingAHandlerUnadvisesOnlyItsOwnSink() {
            _IDbConnectEvents_Event events = Events();
            _IDbConnectEvents_OnQueryCreatedEventHandler first = (d, n) => heard.Add("first");
            _IDbConnectEvents_OnQueryCreatedEventHandler second = (d, n) => heard.Add("second");

            // Removing a handler that was never added must not throw and must leave no sink
            // advised.
            events.OnQueryCreated -= first;
            Assert.Equal(0, server.Advised);

            events.OnQueryCreated += first;
            events.OnQueryCreated += second;
            // Only the sink of first is unadvised, so second still hears and one sink remains.
            events.OnQueryCreated -= first;
            Assert.Equal(1, server.Advised);
            // DispId 9 is OnQueryCreated.
            server.Raise(9, "site.dwg", "Owners");
            Assert.Equal(new[] { "second" }, heard);

            events.OnQueryCreated -= first;
            // A new delegate on another event matches no sink, so the count stays at one.
            events.OnQueryDeleted -= (d, n) => heard.Add("never added");
            Assert.Equal(1, server.Advised);
            server.Raise(9, "site.dwg", "Owners");
            Assert.Equal(new[] { "second", "second" }, heard);
        }

        [Fact]
        public void DisposeUnadvisesEverySink() {
            _IDbConnectEvents_Event events = Events();
            events.OnConnect += s => heard.Add(s);
            events.OnConnect += s => heard.Add(s);
            events.OnLabelTemplateDeleted += (d, n) => heard.Add(n);
            Assert.Equal(3, server.Advised);

            ((IDisposable) events).Dispose();
            // After Dispose the sinks of both events are gone, so raising DispId 1 reaches no
            // handler.
            Assert.Equal(0, server.Advised);
            server.Raise(1, "Parcels");
            Assert.Empty(heard);

            // A provider that is dropped without Dispose unadvises its sinks when it is finalized.
            AdviseAndDrop();
            GC.Collect();
            // Waiting for finalizers lets the dropped provider unadvise before Advised is read.
            GC.WaitForPendingFinalizers();
            Assert.Equal(0, server.Advised);
        }

        /// <summary>
        /// NoInlining keeps the provider inside a frame that has returned, so nothing in the
        /// calling test still refers to it when the collection runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void AdviseAndDrop() {
            Events().OnConnect += s => heard.Add(s);
            Assert.Equal(1, server.Advised);
        }
    }
}
