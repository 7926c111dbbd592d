// Stand-in for DevExpress XtraTab: a tab control whose pages can be hidden (PageVisible) and disabled (PageEnabled).
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        // Every page in order, hidden ones too; TabPages holds the shown ones.
        readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        XtraTabPage pending;

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (TabPages.Contains(value)) SelectedTab = value; else pending = value; }
        }

        public int SelectedTabPageIndex
        {
            get => pages.IndexOf(SelectedTabPage);
            set => SelectedTabPage = pages[value];
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!(e.Control is XtraTabPage page)) return;
            page.Owner = this;
            if (!pages.Contains(page)) pages.Add(page);
            if (page == pending) { pending = null; SelectedTab = page; }
        }

        internal void ShowPages()
        {
            foreach (var page in pages.Where(p => !p.PageVisible)) TabPages.Remove(page);
            int index = 0;
            foreach (var page in pages.Where(p => p.PageVisible))
            {
                if (!TabPages.Contains(page))
                {
                    TabPages.Insert(index, page);
                    // A page shown again hands the form's BindingContext down, so the bindings made while it was hidden start working.
                    page.BindingContext = BindingContext;
                }
                index++;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;

        public bool PageVisible
        {
            get => pageVisible;
            set { pageVisible = value; Owner?.ShowPages(); }
        }

        public bool PageEnabled { get => Enabled; set => Enabled = value; }
    }
}
