using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace IxmeTra
{
    /// <summary>
    /// 下载缺少的运行库：在界面库（DevExpress）加载之前运行，所以只用WinForms自带的控件。
    /// </summary>
    public class Download : Form
    {
        private IContainer components;
        private Label label1;
        private Label label2;
        private ProgressBar progressBar1;
        private ProgressBar progressBar2;

        /// <summary>
        /// 要下载的文件：文件名（如DevExpress.Data.v16.2.zip）和其MD5
        /// </summary>
        private Dictionary<string, string> Files;
        /// <summary>
        /// 下载失败的文件
        /// </summary>
        private List<string> Failed = new List<string>();

        #region 构造函数
        public Download()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 从服务器下载文件，校验MD5后解压到程序目录
        /// </summary>
        /// <param name="Files">文件名和MD5</param>
        public static void Shows(Dictionary<string, string> Files)
        {
            using (Download frm = new Download())
            {
                frm.Files = Files;
                frm.ShowDialog();
                // Failures only warn, and startup goes on after this dialog.
                if (frm.Failed.Count > 0)
                {
                    MessageBox.Show(
                        "以下" + frm.Failed.Count + "个文件下载失败：\r\n" +
                        string.Join("、", frm.Failed) + "\r\n" +
                        "软件将继续启动，但部分功能可能无法使用。请检查网络后重新启动软件。",
                        "下载运行库",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning
                        );
                }
            }
        }
        #endregion

        #region 下载
        private void Download_Shown(object sender, EventArgs e)
        {
            // All downloads run on the UI thread from Shown. DoEvents lets the window paint before
            // the first blocking request and between reads.
            Application.DoEvents();
            // If Files is empty the loop is skipped and the form closes at once.
            progressBar1.Maximum = Files.Count;
            int index = 0;
            foreach (var item in Files)
            {
                index++;
                label1.Text = "正在下载（" + index + "/" + Files.Count + "）：" + item.Key;
                // One failure doesn't stop the rest; failed names are collected and reported after
                // the dialog closes.
                if (!DownloadAndExtract(item.Key, item.Value))
                {
                    Failed.Add(item.Key);
                }
                progressBar1.Value = index;
                Application.DoEvents();
            }
            // ControlBox is off, so this is the only way the form closes.
            Close();
        }

        /// <summary>
        /// 下载一个文件，校验MD5后解压
        /// </summary>
        private bool DownloadAndExtract(string FileName, string MD5)
        {
            // A random name in the program directory keeps the download from clashing with the
            // zip's own name or the files it extracts.
            string filename = Application.StartupPath + "\\" + Path.GetRandomFileName();
            progressBar2.Value = 0;
            label2.Text = "";
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(CloudConnection.DownloadURL + FileName);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (Stream output = new FileStream(filename, FileMode.Create))
                {
                    long total = response.ContentLength;
                    long size = 0;
                    byte[] bytes = new byte[8192];
                    int count = stream.Read(bytes, 0, bytes.Length);
                    while (count > 0)
                    {
                        output.Write(bytes, 0, count);
                        size += count;
                        // ContentLength is -1 when the server sends no length. The progress bar
                        // then stays at 0, and this guard avoids dividing by it.
                        if (total > 0)
                        {
                            // For example, 3,000,000 of 12,000,000 bytes gives 25; the long
                            // arithmetic keeps size*100 from overflowing.
                            progressBar2.Value = (int)(size * 100 / total);
                            label2.Text = (size / 1024) + "KB / " + (total / 1024) + "KB";
                        }
                        Application.DoEvents();
                        count = stream.Read(bytes, 0, bytes.Length);
                    }
                }
                // The hashes are compared case-insensitively. A mismatch deletes the file and
                // counts as a failure without extracting.
                if (Misc.FileMD5(filename).ToUpper() != MD5.ToUpper())
                {
                    File.Delete(filename);
                    return false;
                }
                Misc.ExtractZipFile(filename, Application.StartupPath);
                return true;
            }
            catch
            {
                // Any exception, whether from the request, the write or the extraction, removes
                // the partial file and counts as a failure.
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }
                return false;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            progressBar1 = new ProgressBar();
            progressBar2 = new ProgressBar();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoEllipsis = true;
            label1.Location = new Point(16, 16);
            label1.Name = "label1";
            label1.Size = new Size(420, 20);
            label1.TabIndex = 0;
            label1.Text = "正在准备下载运行库……";
            // 
            // progressBar1
            // 
            progressBar1.Location = new Point(16, 42);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(420, 20);
            progressBar1.TabIndex = 1;
            // 
            // label2
            // 
            label2.Location = new Point(16, 72);
            label2.Name = "label2";
            label2.Size = new Size(420, 20);
            label2.TabIndex = 2;
            // 
            // progressBar2
            // 
            progressBar2.Location = new Point(16, 96);
            progressBar2.Name = "progressBar2";
            progressBar2.Size = new Size(420, 14);
            progressBar2.TabIndex = 3;
            // 
            // Download
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(452, 126);
            ControlBox = false;
            Controls.Add(label1);
            Controls.Add(progressBar1);
            Controls.Add(label2);
            Controls.Add(progressBar2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "Download";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "下载运行库";
            Shown += new EventHandler(Download_Shown);
            ResumeLayout(false);
        }
    }
}
