// Stand-in for the DokMan server, which is not available here: the gRPC host around the
// in-memory DokumentService; the tests start it in-process on port 0.
using System.Linq;
using Grpc.Core;

namespace DokManServer
{
  public class Server
  {
    Grpc.Core.Server server;

    /// <summary>
    /// startet den Dienst auf 127.0.0.1; Port 0 wählt einen freien Port. Rückgabe: der Port.
    /// </summary>
    public int Start(int port)
    {
      server = new Grpc.Core.Server
      {
        Services = { DokMan.DokumentService.BindService(new DokumentServiceImpl()) },
        Ports = { new ServerPort("127.0.0.1", port, ServerCredentials.Insecure) }
      };
      server.Start();
      return server.Ports.First().BoundPort;
    }

    public void Stop()
    {
      server.ShutdownAsync().Wait();
    }
  }
}
