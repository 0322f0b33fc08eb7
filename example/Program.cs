namespace EventsExample {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using CAO;
    using HostStubs;

    /// <summary>
    /// Hears the server's OnConnect and OnDisconnect events for the data sources named on the command
    /// line. It does the runtime's part on the host: it creates the event provider that
    /// _IDbConnectEvents_Event names for the server, and adds and removes handlers through that interface.
    /// </summary>
    static class Program {
        static int Main(string[] args) {
            if (args.Length == 0) {
                Console.Error.WriteLine("usage: dotnet run --project example/EventsExample.csproj -- NAME...");
                return 1;
            }
            DbConnectServer server = new DbConnectServer();
            Type provider = typeof(_IDbConnectEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            _IDbConnectEvents_Event events = (_IDbConnectEvents_Event) Activator.CreateInstance(provider, server);

            _IDbConnectEvents_OnConnectEventHandler onConnect = name => Console.WriteLine($"OnConnect: {name}");
            _IDbConnectEvents_OnDisconnectEventHandler onDisconnect = name => Console.WriteLine($"OnDisconnect: {name}");
            events.OnConnect += onConnect;
            events.OnDisconnect += onDisconnect;
            foreach (string name in args) {
                server.Raise(1, name);
                server.Raise(2, name);
            }

            events.OnDisconnect -= onDisconnect;
            Console.WriteLine("OnDisconnect handler removed");
            server.Raise(1, args[0]);
            server.Raise(2, args[0]);

            ((IDisposable) events).Dispose();
            return 0;
        }
    }
}
