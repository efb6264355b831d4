// Stand-in for the ERP client framework (Ice.Lib.Framework, Ice.Lib.Searches and the namespaces the
// screen's using lines name): launch, base form with its tool strip, transaction, data view binding
// and row rules, as far as the screen calls them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        protected abstract void InitializeLaunch();

        /// <summary>
        /// Creates the transaction and the form; the host runs the form it hands back.
        /// </summary>
        public EpiBaseForm Start()
        {
            InitializeLaunch();
            return lForm;
        }
    }

    public class EpiTransaction
    {
        public enum NotifyType { Initialize }

        internal readonly Dictionary<string, EpiDataView> Views = new Dictionary<string, EpiDataView>();
        internal bool KeyFieldLocked;

        public EpiTransaction(object sender) { }

        public virtual void TransactionLoad() { }

        public void Add(string name, EpiDataView view)
        {
            view.Transaction = this;
            Views[name] = view;
        }

        /// <summary>
        /// The key field is then editable only on an empty form or a new row.
        /// </summary>
        protected void DisableKeyField()
        {
            KeyFieldLocked = true;
        }

        public void NotifyAll(NotifyType type, EpiDataView sender)
        {
            foreach (EpiDataView view in Views.Values)
                view.Notify(new EpiNotifyArgs(this, view.Row, type));
        }

        protected void OnInvokeSearch(Ice.Lib.Searches.SearchOptions opts)
        {
            InvokeSearch(opts);
        }

        protected internal virtual void OnButtonClick(string EpiBinding) { }
        protected virtual void InvokeSearch(Ice.Lib.Searches.SearchOptions opts) { }
        protected internal virtual void GetNew() { }
        protected internal virtual void Update() { }
        protected internal virtual void GetByID(string s) { }
        protected internal virtual void Delete(DataRow dr) { }

        protected internal virtual void ClearDataSets()
        {
            foreach (EpiDataView view in Views.Values)
                view.Row = -1;
        }

        public virtual void Dispose(bool disposing) { }

        /// <summary>
        /// Runs a step the user asked for; its error reaches the user as a message.
        /// </summary>
        internal void Try(Action step)
        {
            try
            {
                step();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }
    }

    public class EpiSingleViewTransaction : EpiTransaction
    {
        protected EpiDataView view = new EpiDataView();

        public EpiSingleViewTransaction(object Sender) : base(Sender) { }

        public EpiDataView View { get { return view; } }
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type)
        {
            Row = row;
        }

        public int Row { get; }
    }

    /// <summary>
    /// One table's rows, the current row and the controls bound to its columns.
    /// </summary>
    public class EpiDataView
    {
        private DataView data;
        private DataRow current;
        private readonly List<KeyValuePair<Control, string>> bound = new List<KeyValuePair<Control, string>>();
        private readonly List<RowRule> rules = new List<RowRule>();
        private bool refreshing;
        internal EpiTransaction Transaction;

        public bool AddEnabled { get; set; }
        public string AddText { get; set; }

        /// <summary>
        /// The current row's index in dataView, which follows the row when the view is sorted.
        /// </summary>
        public int Row
        {
            get
            {
                for (int i = 0; current != null && i < data.Count; i++)
                    if (data[i].Row == current)
                        return i;
                return -1;
            }
            set { current = value < 0 ? null : data[value].Row; }
        }

        public DataView dataView
        {
            get { return data; }
            set
            {
                data = value;
                // A new row becomes the current row.
                data.ListChanged += (s, e) =>
                {
                    if (e.ListChangedType == ListChangedType.ItemAdded && data[e.NewIndex].Row.RowState == DataRowState.Added)
                        Row = e.NewIndex;
                };
            }
        }

        internal DataRow CurrentRow { get { return Row < 0 ? null : current; } }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
        }

        /// <summary>
        /// Makes the row current (the first row after a load), applies the row rules to it and
        /// shows it in the bound controls.
        /// </summary>
        public void Notify(EpiNotifyArgs args)
        {
            Row = Math.Min(args.Row, data.Count - 1);
            if (Row < 0 && data.Count > 0)
                Row = 0;
            DataRow row = CurrentRow;
            var disabled = new HashSet<string>();
            if (row != null)
                foreach (RuleAction action in rules.Where(r => r.Holds(row)).SelectMany(r => r.Actions))
                {
                    disabled.UnionWith(action.Columns);
                    if (action.Column != null && !Equals(row[action.Column], action.Value))
                        row[action.Column] = action.Value;
                }
            bool outer = refreshing;
            refreshing = true;
            foreach (KeyValuePair<Control, string> pair in bound)
                Show(pair.Key, pair.Value, row, disabled);
            refreshing = outer;
        }

        private void Show(Control control, string column, DataRow row, HashSet<string> disabled)
        {
            var grid = control as UltraGrid;
            if (grid != null)
            {
                if (Row >= 0 && Row < grid.Rows.Count && !grid.Rows[Row].Selected)
                {
                    grid.ClearSelection();
                    grid.Rows[Row].Selected = true;
                }
                return;
            }
            control.Enabled = IsKeyField(control) ? row == null || row.RowState == DataRowState.Added
                : row != null && !disabled.Contains(column);
            object value = row == null ? null : row[column];
            if (control is CheckBox)
                ((CheckBox)control).Checked = value is bool && (bool)value;
            else if (control is ComboBox)
            {
                ((ComboBox)control).SelectedIndex = -1;
                ((ComboBox)control).SelectedValue = value ?? "";
            }
            else
                control.Text = Convert.ToString(value);
        }

        private bool IsKeyField(Control control)
        {
            return Transaction.KeyFieldLocked && control is EpiTextBox && ((EpiTextBox)control).EpiKeyField;
        }

        /// <summary>
        /// Shows the column in the control and writes what the user enters there into the
        /// current row; a grid shows all rows and makes the one the user selects current.
        /// </summary>
        internal void Bind(Control control, string column)
        {
            bound.Add(new KeyValuePair<Control, string>(control, column));
            var grid = control as UltraGrid;
            var check = control as CheckBox;
            var combo = control as ComboBox;
            if (grid != null)
            {
                grid.DataMember = "";
                grid.DataSource = data;
                grid.VisibleChanged += (s, e) => grid.BeginInvoke((Action)(() => Show(grid, null, null, null)));
                grid.SelectionChanged += (s, e) =>
                {
                    if (!refreshing && grid.Focused && grid.SelectedRows.Count > 0)
                        Notify(new EpiNotifyArgs(this, grid.SelectedRows[0].Index, EpiTransaction.NotifyType.Initialize));
                };
            }
            else if (check != null)
                check.CheckedChanged += (s, e) => Write(column, check.Checked);
            else if (combo != null)
                combo.SelectionChangeCommitted += (s, e) => Write(column, combo.SelectedValue);
            else
                control.Validated += (s, e) =>
                {
                    if (CurrentRow != null)
                        Write(column, control.Text);
                    else if (!refreshing && IsKeyField(control) && control.Text != "")
                    {
                        // Leaving the key field with an ID typed on an empty form loads that row.
                        Transaction.Try(() => Transaction.GetByID(control.Text));
                        Transaction.NotifyAll(EpiTransaction.NotifyType.Initialize, this);
                    }
                };
        }

        /// <summary>
        /// Writes what the user typed in a text box not yet left, as leaving it would.
        /// </summary>
        internal void Commit()
        {
            foreach (KeyValuePair<Control, string> pair in bound)
                if (pair.Key is TextBox)
                    Write(pair.Value, pair.Key.Text);
        }

        private void Write(string column, object value)
        {
            DataRow row = CurrentRow;
            if (!refreshing && row != null && !Equals(row[column], value))
                Transaction.Try(() => row[column] = value);
        }
    }

    public enum RuleCondition { Equals }

    /// <summary>
    /// Applies its actions to the current row while its column holds the value.
    /// </summary>
    public class RowRule
    {
        private readonly string column;
        private readonly object value;
        internal readonly List<RuleAction> Actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.value = value;
        }

        public void AddAction(RuleAction action)
        {
            Actions.Add(action);
        }

        internal bool Holds(DataRow row)
        {
            return Equals(row[column], value);
        }
    }

    public class RuleAction
    {
        internal string[] Columns = new string[0];
        internal string Column;
        internal object Value;

        public static RuleAction DisableColumns(EpiTransaction trans, string viewName, string[] columns)
        {
            return new RuleAction { Columns = columns };
        }

        public static RuleAction SetColumnValue(EpiTransaction trans, string binding, object value)
        {
            return new RuleAction { Column = binding.Substring(binding.IndexOf('.') + 1), Value = value };
        }
    }

    /// <summary>
    /// The screen's window: loads its transaction, binds the controls that name its views and
    /// offers New, Save, Delete and Clear.
    /// </summary>
    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;
        private readonly ToolStrip tools = new ToolStrip();

        public EpiBaseForm(EpiTransaction trans)
        {
            this.trans = trans;
            Controls.Add(tools);
        }

        protected override void OnLoad(EventArgs e)
        {
            trans.TransactionLoad();
            Bind(this);
            EpiDataView view = trans.Views.Values.First();
            tools.Items.Add(view.AddText, null, (s, a) => Run(trans.GetNew)).Enabled = view.AddEnabled;
            tools.Items.Add("Save", null, (s, a) => Run(trans.Update));
            tools.Items.Add("Delete", null, (s, a) => Run(() => { if (view.CurrentRow != null) trans.Delete(view.CurrentRow); }));
            tools.Items.Add("Clear", null, (s, a) => Run(trans.ClearDataSets));
            trans.NotifyAll(EpiTransaction.NotifyType.Initialize, view);
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            trans.Dispose(true);
            base.OnFormClosed(e);
        }

        private void Run(Action step)
        {
            foreach (EpiDataView view in trans.Views.Values)
                view.Commit();
            trans.Try(step);
            trans.NotifyAll(EpiTransaction.NotifyType.Initialize, null);
        }

        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                string binding = control.GetType().GetProperty("EpiBinding")?.GetValue(control) as string;
                string[] parts = (binding ?? "").Split('.');
                EpiDataView view;
                if (control is Button && binding != null)
                    control.Click += (s, e) => trans.Try(() => trans.OnButtonClick(binding));
                else if (trans.Views.TryGetValue(parts[0], out view))
                    view.Bind(control, parts.Length > 1 ? parts[1] : null);
                Bind(control);
            }
        }
    }
}

namespace Ice.Lib.Searches
{
    public enum SearchMode { ShowDialog }
    public enum DataSetMode { ListDataSet, RowsDataSet }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode) { }
        public DataSetMode DataSetMode { get; set; }
    }
}

// Namespaces the screen's using lines name and takes nothing from.
namespace Ice.Lib.ExtendedProps { internal class NamespaceOnly { } }
namespace Ice.Lib.Customization { internal class NamespaceOnly { } }
namespace Ice.UI.FormFunctions { internal class NamespaceOnly { } }
namespace Ice.Core { internal class NamespaceOnly { } }
namespace Ice.Adapters { internal class NamespaceOnly { } }
namespace Ice.BO { internal class NamespaceOnly { } }
namespace Ice.Bpm { internal class NamespaceOnly { } }
