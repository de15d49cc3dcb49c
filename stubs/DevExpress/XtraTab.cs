// Stand-in for DevExpress v16.2 (DevExpress.XtraTab): the tab control and its pages over the WinForms
// TabControl. A page with PageVisible = false is taken out of the tab strip and put back at its place.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public PageAppearance()
        {
            Header = new AppearanceObject(); HeaderActive = new AppearanceObject(); HeaderHotTracked = new AppearanceObject();
        }

        public AppearanceObject Header { get; private set; }
        public AppearanceObject HeaderActive { get; private set; }
        public AppearanceObject HeaderHotTracked { get; private set; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        /// <summary>Every page ever added, in order (hidden pages keep their place here).</summary>
        private readonly List<XtraTabPage> order = new List<XtraTabPage>();
        private XtraTabPage pendingSelection;
        private Padding padding;

        public XtraTabControl()
        {
            AppearancePage = new PageAppearance();
            AppearancePage.Header.Changed += (s, e) => { Font f = AppearancePage.Header.GetFont(); if (f != null) Font = f; };
        }

        public PageAppearance AppearancePage { get; private set; }

        /// <summary>The control's padding (the WinForms TabControl.Padding, a Point, is the tab text padding).</summary>
        public new Padding Padding { get { return padding; } set { padding = value; } }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && !TabPages.Contains(value)) { pendingSelection = value; return; }
                pendingSelection = null;
                SelectedTab = value;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage page = e.Control as XtraTabPage;
            if (page == null) return;
            page.Owner = this;
            if (!order.Contains(page)) order.Add(page);
            if (pendingSelection == page) SelectedTabPage = page;
        }

        /// <summary>Puts a hidden page back among the shown ones, at the place it had.</summary>
        internal void ShowPage(XtraTabPage page)
        {
            if (TabPages.Contains(page)) return;
            int index = order.TakeWhile(p => p != page).Count(p => TabPages.Contains(p));
            TabPages.Insert(index, page);
        }

        internal void HidePage(XtraTabPage page)
        {
            if (TabPages.Contains(page)) TabPages.Remove(page);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        public XtraTabPage()
        {
            UseVisualStyleBackColor = true;
        }

        internal XtraTabControl Owner { get; set; }

        public Image Image { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                if (Owner == null) return;
                if (value) Owner.ShowPage(this); else Owner.HidePage(this);
            }
        }
    }
}
