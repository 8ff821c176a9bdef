using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ServiceStandIn;

/// <summary>
/// The stand-in services, started once for the test run. The library reaches them as its proxy:
/// the Akismet client through its Proxy setting, the rest through the default proxy (as http_proxy).
/// </summary>
public static class Services
{
    public const string ApiKey = "test-key";
    public static readonly string ListsFile = Path.Combine(Path.GetTempPath(), "subkismet-lists-" + Guid.NewGuid() + ".txt");
    public static readonly WebProxy Proxy;
    private static readonly StandIn standIn;

    static Services()
    {
        File.WriteAllText(ListsFile, string.Empty);
        int port = FreePort();
        standIn = new StandIn(port, new[] { ApiKey }, ListsFile);
        standIn.Start();
        Proxy = new WebProxy("http://127.0.0.1:" + port + "/", true);
        WebRequest.DefaultWebProxy = Proxy;
    }

    public static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}

/// <summary>
/// A web server on this machine that answers every request with Body and notes what it got;
/// it answers as a proxy too.
/// </summary>
public sealed class TestHttpServer : IDisposable
{
    private readonly HttpListener listener = new HttpListener();
    public readonly string Url;
    public string Body = string.Empty;
    public string UserAgent;

    public TestHttpServer()
    {
        int port = Services.FreePort();
        Url = "http://127.0.0.1:" + port + "/";
        listener.Prefixes.Add("http://*:" + port + "/");
        listener.Start();
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    UserAgent = context.Request.UserAgent;
                    byte[] bytes = Encoding.UTF8.GetBytes(Body);
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }
            catch (Exception)
            {
            }
        }) { IsBackground = true }.Start();
    }

    public void Dispose()
    {
        listener.Close();
    }
}
