/*
 * Starts the desktop application and runs its sign-in and main-window loop. If another copy is
 * already running, it brings that copy's window forward and quits. Otherwise it writes bundled
 * support files, fetches missing UI library assemblies, registers the .ljt file association, and
 * then runs the welcome form and main form in a loop. A background thread started on each pass
 * asks the cloud connection for a newer version, then downloads, verifies and unpacks it. Static
 * flags carry choices from the forms back here: after the loop ends, Main can restore a database
 * backup and launch the updater.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Net;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using System.Threading;
using IxmeTra.Properties;

namespace IxmeTra
{
    static class Program
    {
        public const string SWName = "丽景图装修工程报价软件";
        /// <summary>
        /// Compared with the cloud's newest version as a decimal number, so "2026.108" ranks above
        /// "2026.107".
        /// </summary>
        public const string SWVER = "2026.107";
        public const bool IsOEM = false;

        /// <summary>
        /// Set by the background version thread only after an archive was downloaded, hash-checked
        /// and extracted. Upgrade reads it once Startup returns.
        /// </summary>
        public static bool HasNewVersionSW = false;
        public static string NewestVersion = string.Empty;

        /// <summary>
        /// Read by RestoreLocalDB, which runs after Startup has disposed the local connection, so
        /// the database file is copied over only when the forms are closed.
        /// </summary>
        public static bool ToRestoreLocalDB = false;
        public static string RestoreLocalDBPath = "";

        /// <summary>
        /// Startup's loop repeats while this is true. It is cleared before each main form runs, so
        /// only a relogin requested during that session causes another pass.
        /// </summary>
        public static bool Relogin = false;
        /// <summary>
        /// Checked right after the welcome form closes; when true, Startup ends without creating
        /// the main form.
        /// </summary>
        public static bool ToExit = false;

        /// <summary>
        /// 双击工程文件（.ljt）启动时命令行上的文件路径，主窗口显示后导入并打开
        /// </summary>
        public static string ProjectFilePath = "";

        /// <summary>
        /// All three are replaced on every pass of the Startup loop, and the connections are
        /// disposed when the main form closes.
        /// </summary>
        public static Main MainForm;
        public static CloudConnection Cloud;
        public static LocalConnection Local;

        /// <summary>
        /// Native call used by ReOpenAnti to bring an already running instance's window to the
        /// front.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("USER32.DLL")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] arg)
        {
            // A failure in any setup step shows an error box and skips Startup. RestoreLocalDB and
            // Upgrade after the catch still run.
            try
            {
                // Only the first argument is used. When the file association launches the program,
                // this is the path substituted for %1; it stays empty for a plain launch.
                ProjectFilePath = arg.Length > 0 ? arg[0] : "";
                // The return exits Main entirely, so a second launch also skips the restore and
                // upgrade steps.
                if (ReOpenAnti())
                {
                    return;
                }
                // ---
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-Hans");
                // ---
                CheckBaseFileAndExtractFromResource();
                // ---
                CheckDllAndDownloadFromCloud();
                // ---
                Misc.FIPSExpcetionFix();
                // ---
                Reg_LJT_File();
                // ---
                Startup();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message + "\r\n" +
                    "可能的原因是：\r\n" +
                    "1、系统上的安全杀毒类软件阻止了软件的配置操作。\r\n" +
                    "请咨询我们客服QQ：10000000"
                    ,
                    "软件启动时发生错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
            }
            // ---
            RestoreLocalDB();
            // ---
            Upgrade();
        }

        #region Startup

        /// <summary>
        /// Looks for another process with the same executable path and name but a different id.
        /// Reading MainModule throws for processes this one may not inspect; the empty catch skips
        /// those. If several match, the last one in the enumeration is activated.
        /// </summary>
        static bool ReOpenAnti()
        {
            bool res = false;
            Process[] AllProcess = Process.GetProcesses();
            Process curProcess = Process.GetCurrentProcess();
            Process reopenProcess = null;
            foreach (var item in AllProcess)
            {
                try
                {
                    if (item.MainModule.FileName == curProcess.MainModule.FileName && item.ProcessName == curProcess.ProcessName && item.Id != curProcess.Id)
                    {
                        reopenProcess = item;
                    }
                }
                catch { }
            }
            if (reopenProcess != null)
            {
                SetForegroundWindow(reopenProcess.MainWindowHandle);
                res = true;
            }
            // ---
            return res;
        }

        /// <summary>
        /// Visual styles and the skin must be configured before the first form is created.
        /// </summary>
        static void Startup()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2010 Blue");
            // ---
            do
            {
                Cloud = new CloudConnection();
                Local = new LocalConnection();
                // ---
                CheckNewestVersion();
                // The welcome form gets true on the first pass and false when the loop repeats for
                // a relogin.
                Application.Run(new Welcome(!Relogin));
                if (ToExit)
                {
                    break;
                }
                Relogin = false;
                // ---
                MainForm = new Main();
                Application.Run(MainForm);
                // Connections are disposed only after the main form closes, so the next pass, or
                // RestoreLocalDB, starts with no open connection.
                Local.Dispose();
                Cloud.Dispose();
            } while (Relogin);
            // ---
        }

        #endregion

        #region Upgrade

        private static void CheckNewestVersion()
        {
            // A plain Thread is a foreground thread, so it keeps the process alive until it
            // finishes. Main does not wait for it, however, so Upgrade sees a new version only if
            // the flag was set before the forms closed. A relogin starts another such thread.
            Thread t = new Thread(DownloadIfHasNewVersion);
            t.Start();
        }

        /// <summary>
        /// Every exception is swallowed, so a failed version check or download leaves
        /// HasNewVersionSW false and the application otherwise unaffected.
        /// </summary>
        private static void DownloadIfHasNewVersion()
        {
            try
            {
                string newHASH, apiMD5;
                Cloud.NewestVersion(out NewestVersion, out newHASH, out apiMD5);
                if (NewestVersion.ToDecimal() > SWVER.ToDecimal())
                {
                    // The underscored form names both the archive and the updater's argument:
                    // "2026.108" becomes "2026_108", then "2026_108.zip" and "2026_108.exe".
                    NewestVersion = NewestVersion.Replace(".", "_");
                    // ---
                    string downloadURL = "http://updates.example:6888/download/" + NewestVersion + ".zip";
                    // A random name in the program folder avoids colliding with existing files.
                    // The archive is unpacked into that same folder.
                    string filename = Application.StartupPath + "\\" + Path.GetRandomFileName();
                    // Extraction and the flag happen only when DownloadNewVersion confirmed the
                    // hash.
                    if (DownloadNewVersion(downloadURL, filename, newHASH))
                    {
                        // ---
                        Misc.ExtractZipFile(filename, Application.StartupPath);
                        // ---
                        HasNewVersionSW = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Downloads the URL into the file in 1 KB chunks and repeats the whole download until the
        /// file's MD5, uppercased, equals the given hash, so the hash must be uppercase hex to
        /// match. Any exception makes it return false. Example: attempts one to three are each
        /// hash-checked; on the fourth, retryCount reaches 4 and the throw happens before that file
        /// is checked.
        /// </summary>
        private static bool DownloadNewVersion(string URL, string filename, string hash)
        {
            bool res = true;
            try
            {
                int retryCount = 0;
                do
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(URL);
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    Int64 total = response.ContentLength;
                    Stream stream = response.GetResponseStream();
                    // FileMode.Create truncates the file, so each retry starts from an empty file.
                    Stream output = new FileStream(filename, FileMode.Create);
                    Int64 iSize = 0;
                    byte[] bytes = new byte[1024];
                    int count = stream.Read(bytes, 0, bytes.Length);
                    while (count > 0)
                    {
                        iSize = (long)count + iSize;
                        Application.DoEvents();
                        output.Write(bytes, 0, count);
                        count = stream.Read(bytes, 0, bytes.Length);
                    }
                    output.Close();
                    stream.Close();
                    retryCount++;
                    if (retryCount > 3)
                    {
                        throw new Exception("failed");
                    }
                }
                while (Misc.FileMD5(filename).ToUpper() != hash);
            }
            catch (Exception)
            {
                res = false;
            }
            // ---
            return res;
        }

        /// <summary>
        /// Loops while an update is ready. If a process with the given name is running, the user
        /// can press OK to check again or Cancel to leave without upgrading. Otherwise it starts
        /// LiveUpdate.exe with arguments like "2026_108.exe IxmeTra.exe" and returns, letting Main
        /// end.
        /// </summary>
        private static void Upgrade()
        {
            while (HasNewVersionSW)
            {
                var oo = Process.GetProcesses().Count(a => a.ProcessName == "360tray");
                if (oo > 0)
                {
                    var rr = MessageBox.Show(
                        "当前有新版本可升级，为避免升级失败，请先关闭【360安全卫士】。\r\n" +
                        "如要升级，请先关闭【360安全卫士】,然后点击【确定】；\r\n" +
                        "点击【取消】则不升级。",
                        "丽景图升级",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Information
                        );
                    if (rr == DialogResult.Cancel)
                    {
                        return;
                    }
                    continue;
                }
                Process.Start(Application.StartupPath + "\\LiveUpdate.exe", NewestVersion + ".exe IxmeTra.exe");
                return;
            }
        }

        #endregion

        #region Check

        /// <summary>
        /// Each file is written from an embedded resource only when it is missing; existing files
        /// are never replaced.
        /// </summary>
        private static void CheckBaseFileAndExtractFromResource()
        {
            string dllPath = Application.StartupPath + "\\SharpZipLib.dll";
            FileInfo f = new FileInfo(dllPath);
            if (!f.Exists)
            {
                ExBytes.ToFile(Resources.SharpZipLib, dllPath);
            }
            // ---
            dllPath = Application.StartupPath + "\\stdole.dll";
            f = new FileInfo(dllPath);
            if (!f.Exists)
            {
                ExBytes.ToFile(Resources.stdole, dllPath);
            }
            // ---
            dllPath = Application.StartupPath + "\\LiveUpdate.exe";
            f = new FileInfo(dllPath);
            if (!f.Exists)
            {
                ExBytes.ToFile(Resources.LiveUpdate, dllPath);
            }
            // ---
            dllPath = Application.StartupPath + @"\zh-Hans\DevExpress.Charts.Designer.v16.2.resources.dll";
            f = new FileInfo(dllPath);
            if (!f.Exists)
            {
                ExBytes.ToFile(Resources.zh_Hans, dllPath);
                Misc.ExtractZipFileFromBytes(Resources.zh_Hans, Application.StartupPath);
            }
        }

        /// <summary>
        /// Only the existence of each listed assembly is checked here; files already present are
        /// not hashed. Each missing name gets ".zip" appended and is passed with its paired value
        /// to Download.Shows. Returns true unless an exception occurred.
        /// </summary>
        private static bool CheckDllAndDownloadFromCloud()
        {
            bool res = false;
            Dictionary<string, string> allNeedDll = new Dictionary<string, string>();
            Dictionary<string, string> NeedDowloadDll = new Dictionary<string, string>();
            allNeedDll.Add("DevExpress.BonusSkins.v16.2", "C0B43AD7875D63A5D7AE9A4AED33198B");
            allNeedDll.Add("DevExpress.Charts.v16.2.Core", "E6FF0A816AA372C6B68DA40D3E484BAB");
            allNeedDll.Add("DevExpress.CodeParser.v16.2", "D0D5869FDA16899AAB36CDB47BD6C2B4");
            allNeedDll.Add("DevExpress.Data.v16.2", "5F976A95E3F0E71B833539CA54A20C5C");
            allNeedDll.Add("DevExpress.DataAccess.v16.2.UI", "77089B08AD8E186500CC63D5A24D6AF9");
            allNeedDll.Add("DevExpress.DataAccess.v16.2", "60E1D4BC56C0BB4DBE405079F6879982");
            allNeedDll.Add("DevExpress.Diagram.v16.2.Core", "74A114ADE1BD7CC26F6BBE9DE9F40714");
            allNeedDll.Add("DevExpress.Office.v16.2.Core", "A0A0CA445DCE69D46BD1A214B7ACF0B8");
            allNeedDll.Add("DevExpress.Pdf.v16.2.Core", "043AA40093EFD5D2A6EA7470514ACE82");
            allNeedDll.Add("DevExpress.PivotGrid.v16.2.Core", "3A0BD18FF67C8FF1EE38355667C11BD8");
            allNeedDll.Add("DevExpress.Printing.v16.2.Core", "816DF688B973F448A3D90DFC51D24289");
            allNeedDll.Add("DevExpress.RichEdit.v16.2.Core", "471B9DF91DCB5657B3473E139141D888");
            allNeedDll.Add("DevExpress.Snap.v16.2.Core", "453ABD1119C4C15A2244A171631DF8AE");
            allNeedDll.Add("DevExpress.Snap.v16.2.Extensions", "F78226D95476B941D8E66FA3C76048E5");
            allNeedDll.Add("DevExpress.Snap.v16.2", "2FCB79DBD119261E2DA87F6CA356A1E4");
            allNeedDll.Add("DevExpress.Sparkline.v16.2.Core", "03C5A0A8A9EC177F9749912981063F4F");
            allNeedDll.Add("DevExpress.Spreadsheet.v16.2.Core", "B9BC053007D8C563AEFACCB70C7E1AF8");
            allNeedDll.Add("DevExpress.Utils.v16.2.UI", "83FA2DA56FCC29881118A524A5C3CED8");
            allNeedDll.Add("DevExpress.Utils.v16.2", "1867BAF879396ADF2953EFB2740E2979");
            allNeedDll.Add("DevExpress.Xpo.v16.2", "0EEC605ED7C76D5D32638E68DEC3231D");
            allNeedDll.Add("DevExpress.XtraBars.v16.2", "274788BBDD9073C4D6E221F5ACA739FC");
            allNeedDll.Add("DevExpress.XtraCharts.v16.2.Extensions", "34C41678EFFBCC35FCF253287327A10F");
            allNeedDll.Add("DevExpress.XtraCharts.v16.2.UI", "A342CB3E4FA78DEF20F23E38C3B0EFC4");
            allNeedDll.Add("DevExpress.XtraCharts.v16.2.Wizard", "648BDA0BC4A59EB4E4C349AE81A59150");
            allNeedDll.Add("DevExpress.XtraCharts.v16.2", "097250E2793824A0E302770FEB736338");
            allNeedDll.Add("DevExpress.XtraDiagram.v16.2", "1A0DA4E8D0BF1F57E244197A979AF682");
            allNeedDll.Add("DevExpress.XtraEditors.v16.2", "14A4ABA845A23C46CBD132ABB029A1FD");
            allNeedDll.Add("DevExpress.XtraGauges.v16.2.Core", "D2F338871C3D948EDB726D65006E84B8");
            allNeedDll.Add("DevExpress.XtraGrid.v16.2", "40C494DB16644F61289092350AED3268");
            allNeedDll.Add("DevExpress.XtraLayout.v16.2", "1B0472FF04CDED85A95157DE9B7CBB5F");
            allNeedDll.Add("DevExpress.XtraNavBar.v16.2", "AF27C517A874E10AB032FE7447988058");
            allNeedDll.Add("DevExpress.XtraPivotGrid.v16.2", "F003B492253EE1D06BD5C68B771A5217");
            allNeedDll.Add("DevExpress.XtraPrinting.v16.2", "101B2B9B85AD81F129F19EB59A32860F");
            allNeedDll.Add("DevExpress.XtraReports.v16.2.Extensions", "60A9B057219F74194863038818012860");
            allNeedDll.Add("DevExpress.XtraReports.v16.2", "ADEB621354BB43E1DBED2BDD35484290");
            allNeedDll.Add("DevExpress.XtraRichEdit.v16.2.Extensions", "5F71EC0F5D5ADF57E577B1F53603D761");
            allNeedDll.Add("DevExpress.XtraRichEdit.v16.2", "EAC5D0D7252C237833F8EFC12935C6AB");
            allNeedDll.Add("DevExpress.XtraSpreadsheet.v16.2", "6313F007BCB6F0D3457003DCF8E4AC69");
            allNeedDll.Add("DevExpress.XtraTreeList.v16.2", "61DDD3C23EC5646D042F80E400067DAB");
            allNeedDll.Add("DevExpress.XtraVerticalGrid.v16.2", "27720A92B52D9729C3B4247F1B98F035");
            allNeedDll.Add("DevExpress.XtraWizard.v16.2", "3350A241DAEFFAC3DF63C64DA3A596F4");
            // ---
            try
            {
                foreach (var item in allNeedDll)
                {
                    if (!new FileInfo(Application.StartupPath + "\\" + item.Key + ".dll").Exists)
                    {
                        NeedDowloadDll.Add(item.Key + ".zip", item.Value);
                    }
                }
                // ---
                if (NeedDowloadDll.Count > 0)
                {
                    Download.Shows(NeedDowloadDll);
                }
                res = true;
            }
            catch
            {
                res = false;
            }
            return res;

        }

        /// <summary>
        /// Registers the program id first, with its shell\open\command pointing at the executable
        /// with %1, and creates the .ljt extension key last. Because the check tests only for .ljt,
        /// a failure partway leaves that key absent and registration is retried on the next start.
        /// Exceptions, such as lacking rights to write the classes root, are ignored.
        /// </summary>
        private static void Reg_LJT_File()
        {
            string reg1 = "IxmeTra";
            string reg2 = "丽景图装修工程报价文件";
            try
            {
                RegistryKey rk4 = Registry.ClassesRoot.OpenSubKey(".ljt");
                if (rk4 == null)
                {
                    RegistryKey rk0 = Registry.ClassesRoot.CreateSubKey(reg1);
                    rk0.SetValue("", reg2);
                    RegistryKey rk2 = rk0.CreateSubKey("shell");
                    RegistryKey rk3 = rk2.CreateSubKey("open");
                    RegistryKey rk5 = rk3.CreateSubKey("command");
                    rk5.SetValue("", Application.StartupPath + "\\IxmeTra.exe %1");
                    reg1 = ".ljt";
                    reg2 = "IxmeTra";
                    RegistryKey rk = Registry.ClassesRoot.CreateSubKey(reg1);
                    rk.SetValue("", reg2);
                }
            }
            catch { }
        }

        /// <summary>
        /// Overwrites the local database file with the chosen backup, then tells the user to
        /// restart.
        /// </summary>
        private static void RestoreLocalDB()
        {
            if (ToRestoreLocalDB)
            {
                File.Copy(RestoreLocalDBPath, LocalConnection.DataBasePath, true);
                MessageBox.Show("数据库已恢复,请重新启动软件。", "恢复数据库", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
