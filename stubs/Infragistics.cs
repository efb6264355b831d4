// Stand-in for the Infragistics WinForms controls (Infragistics.Win, UltraWinGrid, UltraWinDock,
// UltraWinTabs): the members the screen's designer files set, on plain Windows Forms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum UIElementBorderStyle { Default, None, Solid, Rounded1 }

    public class Appearance { }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Flat }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction { Default, SortSingle }
    public enum UpdateMode { Default, OnUpdate }
    public enum UltraComboStyle { DropDown, DropDownList }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) { Key = key; }
        public string Key { get; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public bool Hidden { get; set; }
        public int Width { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { }
        public List<object> Columns { get; } = new List<object>();
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    /// <summary>
    /// Read-only list of its data source's rows, with the columns laid out as its bands say.
    /// </summary>
    public class UltraGrid : DataGridView
    {
        /// <summary>
        /// Unlike the Infragistics UltraGrid, whose cells can be edited by default, this grid is
        /// read-only, takes no added or deleted rows and selects one whole row at a time.
        /// </summary>
        public UltraGrid()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public UpdateMode UpdateMode { get; set; }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            var layout = DisplayLayout.BandsSerializer.SelectMany(b => b.Columns).Cast<UltraGridColumn>();
            foreach (UltraGridColumn column in layout.OrderBy(c => c.Header.VisiblePosition))
            {
                DataGridViewColumn shown = Columns[column.Key];
                if (shown == null)
                    continue;
                // Moved to the end in position order: Mono keeps DisplayIndex only when it
                // matches the column's index.
                Columns.Remove(shown);
                Columns.Add(shown);
                shown.Visible = !column.Hidden;
                if (column.Width > 0)
                    shown.Width = column.Width;
            }
            foreach (DataGridViewColumn shown in Columns)
                shown.DisplayIndex = shown.Index;
        }
    }

    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        /// <summary>
        /// These hide ComboBox's own DropDownStyle and AutoCompleteMode and only store the value,
        /// so they change nothing on screen here. On the Infragistics UltraCombo they set whether
        /// text can be typed and how it completes.
        /// </summary>
        public new UltraComboStyle DropDownStyle { get; set; }
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom }
    public enum ChildPaneStyle { Default, TabGroup }
    public enum Location { Top, Bottom }

    public class DockGroupSettings
    {
        public Location TabLocation { get; set; }
        public UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class DockPaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid floatingParentId, int floatingIndex) { }
        public Control Control { get; set; }
        public string Key { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public string Text { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) { }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
    }

    /// <summary>
    /// The dock areas and settings are only stored here; unlike the Infragistics dock manager,
    /// nothing is docked or drawn from them.
    /// </summary>
    public class UltraDockManager : ISupportInitialize
    {
        public DockGroupSettings DefaultGroupSettings { get; } = new DockGroupSettings();
        public DockPaneSettings DefaultPaneSettings { get; } = new DockPaneSettings();
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Shows its dockable windows as tabs.
    /// </summary>
    public class WindowDockingArea : TabControl
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>
    /// One tab of the docking area, captioned with the text of the pane whose control it holds.
    /// </summary>
    public class DockableWindow : TabPage
    {
        private UltraDockManager owner;

        public UltraDockManager Owner
        {
            get { return owner; }
            set
            {
                owner = value;
                Text = owner.DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>()
                    .First(p => Controls.Contains(p.Control)).Text;
            }
        }
    }
}
