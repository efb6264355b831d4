// Stand-in for the ERP application server's client side (Erp.BO, Erp.Adapters) and its shared
// indirect code combo (Erp.UI.Controls.Combos): pay types are kept in memory for the life of the
// process, and the indirect codes come from IndirectCodes.txt.
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Erp.BO;
using Ice.Lib.Searches;

namespace Erp.BO
{
    public class ExtPRPayTypeDataSet : DataSet
    {
        public ExtPRPayTypeDataSet()
        {
            Tables.Add(ExtPRPayType);
        }

        public ExtPRPayTypeDataTable ExtPRPayType { get; } = new ExtPRPayTypeDataTable();

        public class ExtPRPayTypeDataTable : DataTable
        {
            public ExtPRPayTypeDataTable() : base("ExtPRPayType")
            {
                foreach (string name in new[] { "Company", "PayTypeID", "ExtPayTypeID", "Description", "OtherCode", "IndirectCode", "RowMod" })
                    Columns.Add(name).DefaultValue = "";
                foreach (string name in new[] { "OTCalc", "PayReg", "PayOther", "SystemFlag" })
                    Columns.Add(name, typeof(bool)).DefaultValue = false;
                Columns.Add("SysRevID", typeof(long));
                Columns.Add("SysRowID", typeof(Guid));
                Columns.Add("BitFlag", typeof(int));
            }

            public int Count { get { return Rows.Count; } }
        }
    }
}

namespace Erp.Adapters
{
    public class ExtPRPayTypeAdapter
    {
        /// <summary>
        /// The pay types the server holds, keyed by PayTypeID.
        /// </summary>
        private static readonly DataTable Store = new ExtPRPayTypeDataSet.ExtPRPayTypeDataTable();

        static ExtPRPayTypeAdapter()
        {
            Store.PrimaryKey = new[] { Store.Columns["PayTypeID"] };
        }

        public ExtPRPayTypeAdapter(object sender) { }

        public ExtPRPayTypeDataSet ExtPRPayTypeData { get; } = new ExtPRPayTypeDataSet();

        /// <summary>
        /// This stub does nothing here, whereas the real adapter connects to its business object on
        /// the application server before other calls.
        /// </summary>
        public void BOConnect() { }

        public void GetNewExtPRPayType()
        {
            ExtPRPayTypeData.ExtPRPayType.Rows.Add(ExtPRPayTypeData.ExtPRPayType.NewRow());
        }

        /// <summary>
        /// Saves the added and changed rows; a blank or repeated PayTypeID is refused.
        /// </summary>
        public void Update()
        {
            foreach (DataRow row in ExtPRPayTypeData.ExtPRPayType.Rows)
            {
                if (row.RowState == DataRowState.Unchanged)
                    continue;
                string id = row["PayTypeID"].ToString();
                if (id.Trim() == "")
                    throw new Exception("Pay Type ID is required.");
                if (row.RowState == DataRowState.Added && Store.Rows.Find(id) != null)
                    throw new Exception("Pay Type " + id + " already exists.");
                Store.LoadDataRow(row.ItemArray, true);
            }
            ExtPRPayTypeData.AcceptChanges();
        }

        public void GetByID(string id)
        {
            DataRow saved = Store.Rows.Find(id);
            if (saved == null)
                throw new Exception("Pay Type " + id + " was not found.");
            ClearData();
            ExtPRPayTypeData.ExtPRPayType.ImportRow(saved);
        }

        public void Delete(DataRow row)
        {
            DataRow saved = Store.Rows.Find(row["PayTypeID"]);
            if (saved != null)
                Store.Rows.Remove(saved);
            row.Table.Rows.Remove(row);
        }

        public void ClearData()
        {
            ExtPRPayTypeData.Clear();
        }

        public void ClearList()
        {
            ExtPRPayTypeData.Clear();
        }

        /// <summary>
        /// Lists the saved pay types in a dialog; the rows picked there replace the data set's.
        /// </summary>
        public DialogResult InvokeSearch(SearchOptions opts)
        {
            // opts is ignored here, so its DataSetMode does not choose which data set the picked
            // rows fill, as it does for the real adapter.
            using (var dialog = new Form { Text = "Pay Type Search" })
            {
                var list = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended };
                foreach (DataRow row in Store.Rows)
                    list.Items.Add(row["PayTypeID"] + " - " + row["Description"]);
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
                dialog.Controls.AddRange(new Control[] { list, ok, cancel });
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK && list.SelectedIndices.Count > 0)
                {
                    ClearData();
                    foreach (int index in list.SelectedIndices)
                        ExtPRPayTypeData.ExtPRPayType.ImportRow(Store.Rows[index]);
                }
                return result;
            }
        }
    }
}

namespace Erp.UI.Controls.Combos
{
    /// <summary>
    /// Lists the indirect codes the server holds.
    /// </summary>
    public class IndirectCombo : Ice.Lib.Framework.EpiCombo
    {
        public IndirectCombo()
        {
            var codes = new DataTable();
            codes.Columns.Add("IndirectCode");
            codes.Columns.Add("Description");
            codes.Columns.Add("Display", typeof(string), "IndirectCode + ' - ' + Description");
            using (var reader = new StreamReader(typeof(IndirectCombo).Assembly.GetManifestResourceStream("IndirectCodes.txt")))
                while (!reader.EndOfStream)
                    codes.Rows.Add(reader.ReadLine().Split('\t'));
            DisplayMember = "Display";
            ValueMember = "IndirectCode";
            DataSource = codes;
        }
    }
}
