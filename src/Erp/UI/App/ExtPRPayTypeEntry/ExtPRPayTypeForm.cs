namespace Erp.UI.App.ExtPRPayTypeEntry
{
    public partial class ExtPRPayTypeForm : Ice.Lib.Framework.EpiBaseForm
    {
        /// <summary>
        /// Takes the transaction the launch created; the main panel fills the form.
        /// </summary>
        public ExtPRPayTypeForm(Ice.Lib.Framework.EpiTransaction trans) : base(trans)
        {
            InitializeComponent();
        }
    }
}
