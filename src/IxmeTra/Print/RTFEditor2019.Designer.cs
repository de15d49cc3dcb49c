namespace IxmeTra.Print
{
    partial class RTFEditor2019
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (PrintPreviewer.CanPrint(true))
                {
                    richEditControl1.CreateCommand(DevExpress.XtraRichEdit.Commands.RichEditCommandId.Print).Execute();
                }
            }
            catch { }
        }

        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (PrintPreviewer.CanPrint(true))
                {
                    richEditControl1.CreateCommand(DevExpress.XtraRichEdit.Commands.RichEditCommandId.QuickPrint).Execute();
                }
            }
            catch { }
        }

        private void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (PrintPreviewer.CanPrint(true))
                {
                    saveFileDialog1.Filter = "Word文档(*.docx)|*.docx|Word97-2003文档(*.doc)|*.doc";
                    saveFileDialog1.FileName = DocName;
                    if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        switch (saveFileDialog1.FilterIndex)
                        {
                            case 1:
                                richEditControl1.SaveDocument(saveFileDialog1.FileName, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                                Misc.OpenFilePrompt(saveFileDialog1.FileName);
                                break;
                            case 2:
                                richEditControl1.SaveDocument(saveFileDialog1.FileName, DevExpress.XtraRichEdit.DocumentFormat.Doc);
                                Misc.OpenFilePrompt(saveFileDialog1.FileName);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch { }
        }

        private void barButtonItem14_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (PrintPreviewer.CanPrint(true))
                {
                    saveFileDialog1.Filter = "PDF文档(*.pdf)|*.pdf";
                    saveFileDialog1.FileName = DocName;
                    if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        richEditControl1.ExportToPdf(saveFileDialog1.FileName);
                        Misc.OpenFilePrompt(saveFileDialog1.FileName);
                    }
                }
            }
            catch { }
        }

        private void barButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void InsertProjectData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FieldInsert(e.Item.Caption);
        }
    }
}
