// Stand-in for the DokMan server, which is not available here: listens on 127.0.0.1,
// port 3000 or the first command-line argument, and keeps its data in memory until stopped.
using System;
using System.Threading;

namespace DokManServer
{
  public static class Program
  {
    public static void Main(string[] args)
    {
      Server server = new Server();
      int port = server.Start(args.Length > 0 ? int.Parse(args[0]) : 3000);
      Console.WriteLine("DokMan-Server (Stand-in) hört auf 127.0.0.1:{0}, Ende mit Strg+C", port);

      ManualResetEventSlim ende = new ManualResetEventSlim();
      Console.CancelKeyPress += (s, e) => { e.Cancel = true; ende.Set(); };
      ende.Wait();
      server.Stop();
    }
  }
}
