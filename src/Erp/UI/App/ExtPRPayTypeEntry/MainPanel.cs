/*
 * Docks the detail panel and list panel as two tabs in one right-docked group, with captions
 * hidden and tabs shown at the bottom.
 */
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Searches;
using Ice.Lib.Customization;
using Ice.UI.FormFunctions;
using Ice.Core;
using Ice.Adapters;
using Ice.BO;
using Ice.Bpm;
using Ice;

using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Erp.UI.App.ExtPRPayTypeEntry
{
    public partial class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        public MainPanel()
        {
            InitializeComponent();
        }
    }
}
