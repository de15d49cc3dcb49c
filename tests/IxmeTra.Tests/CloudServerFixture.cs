using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace IxmeTra.Tests
{
    /// <summary>
    /// The test classes that talk to the cloud server stand-in: mark them
    /// [Collection(CloudServerFixture.Collection)] and take a CloudServerFixture in their constructor.
    /// They share one server (its port 6888 is fixed) and run one after another.
    /// </summary>
    [CollectionDefinition(CloudServerFixture.Collection)]
    public class CloudServerCollection : ICollectionFixture<CloudServerFixture>
    {
    }

    /// <summary>
    /// The cloud server stand-in (stubs/CloudServer, built with the tests) run by Mono on a fresh temp
    /// data folder, stopped when the collection ends. The client reaches it through the proxy
    /// 127.0.0.1:6888 (set here and in App.config). The codes it prints instead of sending them
    /// ("SMS mobile code", "CAPTCHA code", "WXAPPCODE code") are read with LastCode.
    /// </summary>
    public sealed class CloudServerFixture : IDisposable
    {
        public const string Collection = "CloudServer";
        /// <summary>The password of the accounts Register makes.</summary>
        public const string Password = "abc123";

        private Process Server;
        private readonly List<string> Lines = new List<string>();
        /// <summary>Per kind, the index of the line LastCode returned last.</summary>
        private readonly Dictionary<string, int> Taken = new Dictionary<string, int>();
        private readonly string DataFolder;
        private int Mobiles;

        public CloudServerFixture()
        {
            DataFolder = Path.Combine(Path.GetTempPath(), "ixmetra-cloud-" + Guid.NewGuid().ToString("N"));
            // The tests run in tests/IxmeTra.Tests/bin/<configuration>/net48; the server is built beside its project.
            string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            string exe = Path.GetFullPath(Path.Combine(bin, "../../../../../stubs/CloudServer/bin", Path.GetFileName(Path.GetDirectoryName(bin)), "net48/CloudServer.exe"));
            Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + DataFolder + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:6888");
        }

        private void Start(ProcessStartInfo startInfo)
        {
            int after;
            lock (Lines) after = Lines.Count - 1;
            Server = new Process { StartInfo = startInfo };
            Server.OutputDataReceived += Received;
            Server.ErrorDataReceived += Received;
            Server.Start();
            Server.BeginOutputReadLine();
            Server.BeginErrorReadLine();
            if (Wait(after, "CloudServer ready") < 0)
            {
                Dispose();
                throw new InvalidOperationException("The cloud server stand-in did not start:\n" + Output());
            }
        }

        /// <summary>
        /// Sets an account's member kind (FreeUser, Trial ...) in the server's data, which the server
        /// reads when it is started again; its sessions end with it.
        /// </summary>
        public void SetMemberKind(string userName, CloudConnection.MemberKinds kind)
        {
            ProcessStartInfo startInfo = Server.StartInfo;
            Server.Kill();
            Server.WaitForExit();
            Server.Dispose();
            string file = Path.Combine(DataFolder, "clouddata.xml");
            XDocument data = XDocument.Load(file);
            data.Root.Elements("masteruser").Single(a => (string)a.Element("username") == userName).Element("memberkind").Value = ((int)kind).ToString();
            data.Save(file);
            Start(startInfo);
        }

        private void Received(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null) lock (Lines) Lines.Add(e.Data);
        }

        private string Output()
        {
            lock (Lines) return string.Join("\n", Lines);
        }

        /// <summary>
        /// The index of the newest line after the line index after that starts with prefix, waiting up
        /// to 20 seconds for one (forms that are open keep running meanwhile); -1 if none came.
        /// </summary>
        private int Wait(int after, string prefix)
        {
            DateTime until = DateTime.Now.AddSeconds(20);
            while (true)
            {
                lock (Lines)
                {
                    for (int i = Lines.Count - 1; i > after; i--)
                        if (Lines[i].StartsWith(prefix)) return i;
                }
                if (DateTime.Now > until || Server.HasExited) return -1;
                if (Application.OpenForms.Count > 0) Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The code (last word) of the newest line of that kind ("SMS", "CAPTCHA", "WXAPPCODE") the
        /// server printed since the line the previous LastCode(kind) returned, waiting for it to come.
        /// </summary>
        public string LastCode(string kind)
        {
            int taken;
            if (!Taken.TryGetValue(kind, out taken)) taken = -1;
            int line = Wait(taken, kind + " ");
            if (line < 0) throw new TimeoutException("The cloud server stand-in printed no new " + kind + " line:\n" + Output());
            Taken[kind] = line;
            lock (Lines) return Lines[line].Split(' ').Last();
        }

        /// <summary>A mobile number no account of this server has used.</summary>
        public string NewMobile()
        {
            return "139" + (10000000 + Interlocked.Increment(ref Mobiles));
        }

        /// <summary>
        /// Registers a new account through cloud as Welcome does (image captcha, SMS code, finish) and
        /// returns its user name, the mobile number.
        /// </summary>
        public string Register(CloudConnection cloud, string password = Password)
        {
            string mobile = NewMobile();
            Image captcha;
            string[] prompts;
            cloud.RegistingImgCaptchaGet(out captcha);
            captcha.Dispose();
            cloud.RegistingSMSCaptchaSend(mobile, password, LastCode("CAPTCHA"), out prompts);
            cloud.RegistingSMSCaptchaCheckAndFinish(LastCode("SMS"));
            return mobile;
        }

        /// <summary>A CloudConnection as Program makes it, signed in to a new account (password Password).</summary>
        public CloudConnection SignInNewAccount(out string userName)
        {
            CloudConnection cloud = new CloudConnection();
            userName = Register(cloud);
            cloud.Login(userName, Password, "", 0, 0);
            return cloud;
        }

        public void Dispose()
        {
            try
            {
                if (!Server.HasExited) Server.Kill();
                Server.WaitForExit();
            }
            catch (InvalidOperationException)
            {
            }
            Server.Dispose();
            try { Directory.Delete(DataFolder, true); } catch (IOException) { }
        }
    }
}
