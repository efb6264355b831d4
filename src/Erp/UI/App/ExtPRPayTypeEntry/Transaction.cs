/*
 * Drives pay type entry through an adapter that TransactionLoad creates and connects, wrapping its
 * ExtPRPayType table in the single view. A column-change handler keeps PayReg and PayOther
 * opposite, and row rules lock whichever flag is not set and clear OtherCode. The search, new,
 * update, get, delete and clear overrides each pass straight to the adapter, and Dispose detaches
 * the handler.
 */
using System;
using System.Data;

using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Searches;

namespace Erp.UI.App.ExtPRPayTypeEntry
{
    public class Transaction : Ice.Lib.Framework.EpiSingleViewTransaction
    {
        #region Construction

        /// <summary>
        /// Public constructor of class.
        /// </summary>
        /// <param name="Sender">Object instance of form or panel.</param>
        public Transaction(object Sender) : base(Sender) { }
        #endregion

        /// <summary>
        /// Set only in TransactionLoad, so every override below and Dispose rely on that load
        /// having run first.
        /// </summary>
        private Erp.Adapters.ExtPRPayTypeAdapter adapter;
        public override void TransactionLoad()
        {
            this.adapter = new Erp.Adapters.ExtPRPayTypeAdapter(this);
            adapter.BOConnect();

            // The view wraps the adapter's own table, so adapter loads and edits show up in the
            // view directly.
            view.dataView = new System.Data.DataView(adapter.ExtPRPayTypeData.ExtPRPayType);

            view.AddEnabled = true;
            view.AddText = "NewPayType";

            Add("ExtPRPayType", view);

            DisableKeyField();
            adapter.ExtPRPayTypeData.ExtPRPayType.ColumnChanged += new DataColumnChangeEventHandler(ExtPRPayType_ColumnChanged);

            setupRowRules();
        }

        /// <summary>
        /// True only while the handler writes the partner flag, so the ColumnChanged raised by that
        /// write returns early.
        /// </summary>
        private bool codeChangedData = false;

        void ExtPRPayType_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Ends the row's current edit before the flag check, so even guarded re-entries commit
            // it.
            e.Row.EndEdit();

            if(codeChangedData == true)
            {
                return;
            }

            switch(e.Column.ColumnName)
            {
                // Example: setting PayReg to true writes PayOther = false; that write re-enters,
                // sees the flag and returns, so there is no back-and-forth.
                case "PayReg":
                    codeChangedData = true;
                    e.Row["PayOther"] = !Convert.ToBoolean(e.Row["PayReg"]);
                    codeChangedData = false;
                    break;
                case "PayOther":
                    codeChangedData = true;
                    e.Row["PayReg"] = !Convert.ToBoolean(e.Row["PayOther"]);
                    codeChangedData = false;
                    break;
                default:
                    break;
            }
            // Runs for every unguarded change, including columns other than the two flags, and
            // uses the view's current row, not e.Row.
            this.view.Notify(new EpiNotifyArgs(this, this.view.Row, EpiTransaction.NotifyType.Initialize));
        }

        /// <summary>
        /// Example: PayReg true, PayOther false disables PayOther, and also disables OtherCode and
        /// sets it to an empty string.
        /// </summary>
        private void setupRowRules()
        {
            RowRule payRegRule = new RowRule("PayOther", RuleCondition.Equals, true);
            payRegRule.AddAction(RuleAction.DisableColumns(this, "ExtPRPayType", new string[] { "PayReg" }));
            this.view.AddRowRule(payRegRule);

            RowRule payOtherRule = new RowRule("PayReg", RuleCondition.Equals, true);
            payOtherRule.AddAction(RuleAction.DisableColumns(this, "ExtPRPayType", new string[] { "PayOther" }));
            this.view.AddRowRule(payOtherRule);

            RowRule otherCodeRule = new RowRule("PayOther", RuleCondition.Equals, false);
            otherCodeRule.AddAction(RuleAction.DisableColumns(this, "ExtPRPayType", new string[] { "OtherCode" }));
            otherCodeRule.AddAction(RuleAction.SetColumnValue(this, "ExtPRPayType.OtherCode", string.Empty));
            this.view.AddRowRule(otherCodeRule);
        }        

        #region Method Overrides
        /// <summary>
        /// Only the Search binding is handled; other bindings do nothing here.
        /// </summary>
        protected override void OnButtonClick(string EpiBinding)
        {
            if ( EpiBinding == "ExtPRPayType.Search")
            {
                // The ListDataSet mode chosen here is replaced with RowsDataSet when the
                // InvokeSearch override runs.
                Ice.Lib.Searches.SearchOptions opts = new SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
                opts.DataSetMode = Ice.Lib.Searches.DataSetMode.ListDataSet;
                this.OnInvokeSearch(opts);
            }
        }
        protected override void GetNew()
        {
            this.adapter.GetNewExtPRPayType();
        }

        protected override void Update()
        {
            this.adapter.Update();
        }
        protected override void InvokeSearch(Ice.Lib.Searches.SearchOptions opts)
        {
            // Overrides whatever DataSetMode the caller set.
            opts.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
            if (adapter.InvokeSearch(opts) == System.Windows.Forms.DialogResult.OK)
            {
                // A cancelled dialog or an empty result leaves the view without an Initialize
                // notice.
                if ( adapter.ExtPRPayTypeData.ExtPRPayType.Count > 0 )
                    NotifyAll(Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize, this.View);
            }
        }

        protected override void GetByID(string s)
        {
            this.adapter.GetByID(s);
        }

        protected override void Delete(DataRow dr)
        {
            this.adapter.Delete(dr);
        }
        protected override void ClearDataSets()
        {
            // Base clearing runs first, then both the adapter's data and its list are cleared.
            base.ClearDataSets();
            this.adapter.ClearData();
            this.adapter.ClearList();
        }
        #endregion

        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing a new delegate works because delegates compare equal by target and
                // method.
                adapter.ExtPRPayTypeData.ExtPRPayType.ColumnChanged -= new DataColumnChangeEventHandler(ExtPRPayType_ColumnChanged);
            }

            base.Dispose(disposing);
        }
    }
}
