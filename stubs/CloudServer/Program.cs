// Stand-in for the program's cloud server: Router202601.ashx and the download folders at the host
// app-server.example:6888 that CloudConnection names. Started as `mono CloudServer.exe <datafolder>`;
// it serves on port 6888 (prefix http://*:6888/, answering loopback clients only; the program
// reaches it through its proxy setting http://127.0.0.1:6888) and keeps accounts, price libraries,
// projects, recycle bins, templates and settings in <datafolder>/clouddata.xml. Codes a real
// server would send by SMS are printed on its console ("SMS <mobile> <code>"), and so are the image
// captcha codes it draws ("CAPTCHA <code>"). Every account it creates is unpaid (FreeUser).
using System;
using System.IO;
using System.Threading;

namespace CloudServer
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("用法：mono CloudServer.exe <数据文件夹>");
                return 2;
            }
            string folder = Path.GetFullPath(args[0]);
            Directory.CreateDirectory(folder);
            Router router = new Router(new Store(folder));
            try
            {
                router.Start();
            }
            catch (System.Net.Sockets.SocketException e)
            {
                Console.Error.WriteLine("无法在端口6888上服务：" + e.Message);
                return 1;
            }
            Console.WriteLine("CloudServer ready: " + Router.Prefix + Router.RouterPath.TrimStart('/') + ", " + router.ActionCount + " actions, data folder " + folder);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
