/*
 * Builds the list panel: a grid showing ExtPRPayType rows, with Company and the system columns
 * hidden, and an IndirectCode combo bound to ExtPRPayType.IndirectCode.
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
using Erp.BO;
using Erp.Adapters;

namespace Erp.UI.App.ExtPRPayTypeEntry
{
    public partial class ListPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public ListPanel()
        {
            InitializeComponent();
        }
    }
}
