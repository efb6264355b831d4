/*
 * Constructing the panel runs the designer setup, which creates and lays out its controls bound to
 * ExtPRPayType fields.
 */
namespace Erp.UI.App.ExtPRPayTypeEntry
{
    public partial class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public DetailPanel()
        {
            InitializeComponent();
        }
    }
}
