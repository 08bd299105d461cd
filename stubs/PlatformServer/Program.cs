// Console entry of the stand-in for the platform's web API and the chest-pain registry.
// Usage: PlatformServer [port|prefix] [dataFolder] [registryFolder]; runs until stopped.
using System;
using System.Text;
using System.Threading;

namespace PlatformServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            var server = new Server(args.Length > 0 ? args[0] : "5080", args.Length > 1 ? args[1] : null, args.Length > 2 ? args[2] : null);
            server.Start();
            Console.WriteLine("PlatformServer 已启动：" + server.Prefix + "（Ctrl+C 停止）");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
