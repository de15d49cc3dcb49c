using System.ComponentModel;
namespace IxmeTra.Print
{
    public partial class PrintPreviewer : System.ComponentModel.Component
    {
        #region Component Designer generated code
        public PrintPreviewer()
        {
            InitializeComponent();
        }

        public PrintPreviewer(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        //Component overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by Designer
        private IContainer components;
        private System.Windows.Forms.ImageList imageList1;

        //NOTE: The following procedure is required by the Component Designer.  It
        //can be modified using the Form Designer.  Do not modify it
        //using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintPreviewer));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            //
            // imageList1
            //
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "blue-document-attribute.png");
            this.imageList1.Images.SetKeyName(1, "blue-document-attribute-b.png");
            this.imageList1.Images.SetKeyName(2, "blue-document-attribute-c.png");
            this.imageList1.Images.SetKeyName(3, "blue-document-attribute-d.png");
            this.imageList1.Images.SetKeyName(4, "blue-document-attribute-e.png");
            this.imageList1.Images.SetKeyName(5, "blue-document-attribute-f.png");
            this.imageList1.Images.SetKeyName(6, "blue-document-attribute-g.png");
            this.imageList1.Images.SetKeyName(7, "blue-document-attribute-h.png");
            this.imageList1.Images.SetKeyName(8, "blue-document-attribute-i.png");
            this.imageList1.Images.SetKeyName(9, "blue-document-attribute-j.png");
            this.imageList1.Images.SetKeyName(10, "blue-document-attribute-k.png");
            this.imageList1.Images.SetKeyName(11, "blue-document-attribute-l.png");
            this.imageList1.Images.SetKeyName(12, "blue-document-attribute-m.png");
            this.imageList1.Images.SetKeyName(13, "blue-document-attribute-n.png");
            this.imageList1.Images.SetKeyName(14, "blue-document-attribute-o.png");
            this.imageList1.Images.SetKeyName(15, "blue-document-attribute-p.png");
            this.imageList1.Images.SetKeyName(16, "blue-document-attribute-q.png");
            this.imageList1.Images.SetKeyName(17, "blue-document-attribute-r.png");
            this.imageList1.Images.SetKeyName(18, "blue-document-attribute-s.png");
            this.imageList1.Images.SetKeyName(19, "blue-document-attribute-t.png");
            this.imageList1.Images.SetKeyName(20, "blue-document-attribute-u.png");
            this.imageList1.Images.SetKeyName(21, "blue-document-attribute-v.png");
            this.imageList1.Images.SetKeyName(22, "blue-document-attribute-w.png");
            this.imageList1.Images.SetKeyName(23, "blue-document-attribute-x.png");
            this.imageList1.Images.SetKeyName(24, "blue-document-attribute-y.png");
            this.imageList1.Images.SetKeyName(25, "blue-document-attribute-z.png");

        }
        #endregion

        public DevExpress.XtraBars.BarSubItem Menu2022_S1 { get; set; }

        public DevExpress.XtraBars.BarSubItem Menu2022_S2 { get; set; }

        public DevExpress.XtraBars.BarSubItem Menu2022_S3 { get; set; }

        public DevExpress.XtraBars.BarSubItem Menu2022_S4 { get; set; }

        public DevExpress.XtraBars.BarSubItem Menu2022_S5 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2022_T1 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2022_T2 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2022_T3 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2022_T4 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2022_T5 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2019_S1 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2019_S2 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2019_S3 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2019_S4 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2019_S5 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2019_T1 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2019_T2 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2019_T3 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2019_T4 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2019_T5 { get; set; }
        public DevExpress.XtraBars.BarSubItem Menu2017 { get; set; }

        public DevExpress.XtraBars.BarSubItem MenuUserRPT { get; set; }

        public DevExpress.XtraBars.BarSubItem MenuUserRTF { get; set; }
    }
}
