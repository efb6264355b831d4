// Stand-in for the ERP client framework's controls (Ice.Lib.Framework): plain Windows Forms and
// grid stand-in controls with the properties the screen's designer files set.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public int EpiTabIndex { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager = new UltraDockManager();
    }

    public class EpiButton : Button
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public string EpiLabel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize
    {
        public Color BackColorInternal { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiLabel : Label
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiUltraGrid : UltraGrid
    {
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiUltraCombo : UltraCombo
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
    }

    public class EpiCombo : EpiUltraCombo
    {
        public object EpiAltSearchMethod { get; set; }
    }
}
