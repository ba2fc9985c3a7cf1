// Stand-in program for the outside web services that the jobs call (DAT, TaskService, car.tv, ...):
// one HttpListener on http://127.0.0.1:PORT/ (PORT from the first argument, else 8090) that hands each
// request to the stand-in whose path (Service.Path) begins the request's path. Each stand-in is one
// class of its own file, found here by reflection.
using System;
using System.Linq;
using System.Net;
using System.Threading;

namespace ServiceStandIns
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            Start(port);
            Console.WriteLine("Service stand-ins on http://127.0.0.1:" + port + "/ (" + string.Join(", ", Services.Select(s => "/" + s.Path)) + ")");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>Every stand-in of this assembly, the longest path first.</summary>
        public static readonly Service[] Services = typeof(Service).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(Service)) && !t.IsAbstract)
            .Select(t => (Service)Activator.CreateInstance(t))
            .OrderByDescending(s => s.Path.Length).ToArray();

        /// <summary>Starts listening on 127.0.0.1:port and answers each request on a thread of its own until the process ends
        /// (in a test run the thread pool is the tests' too).</summary>
        public static HttpListener Start(int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    new Thread(() => Answer(context)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true, Name = "ServiceStandIns" }.Start();
            return listener;
        }

        private static void Answer(HttpListenerContext context)
        {
            var exchange = new Exchange(context);
            string path = exchange.Path;
            Service service = Services.FirstOrDefault(s => path.Equals(s.Path, StringComparison.OrdinalIgnoreCase)
                                                        || path.StartsWith(s.Path + "/", StringComparison.OrdinalIgnoreCase));
            try
            {
                if (service == null)
                    exchange.Reply(404, "text/plain", "No stand-in for /" + path);
                else
                    service.Answer(exchange, path.Substring(Math.Min(path.Length, service.Path.Length + 1)));
            }
            catch (Exception exception)
            {
                Console.Error.WriteLine(exception);
                exchange.Reply(500, "text/plain", exception.Message);
            }
            Console.WriteLine(exchange.Method + " /" + path + " -> " + exchange.Status);
        }
    }
}
