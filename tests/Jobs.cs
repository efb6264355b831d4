/*
 * xUnit tests for the pay type entry screen, each driving a live form through Screen by clicking
 * toolbar items, typing into fields and answering any dialogs that open. Most of them save through
 * one Screen and read back through a second, fresh one, so each result is checked as a new session
 * would see it. The data outlives each form, so every test uses its own pay type IDs. A dialog is
 * answered by calling Answer before the step that opens it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class Jobs
    {
        /// <summary>
        /// Passed to Answer to dismiss an error dialog once its text has been recorded.
        /// </summary>
        private static void Close(Form dialog)
        {
            dialog.Close();
        }

        /// <summary>
        /// Stores a record through a screen of its own, which is closed before the caller opens the
        /// screen it tests.
        /// </summary>
        private static void SavePayType(string id, string description)
        {
            using (var screen = new Screen())
            {
                screen.Tool("NewPayType");
                screen.Type("txtPayTypeID", id);
                screen.Type("txtDescription", description);
                screen.Tool("Save");
            }
        }

        [Fact]
        public void LaunchShowsTheDetailAndListTabsAndEveryLabel()
        {
            using (var screen = new Screen())
            {
                var tabs = screen.Get<TabControl>("windowDockingArea1");
                Assert.Equal(new[] { "Detail", "List" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal("Pay Type...", screen.Get<Button>("btnPayTypeID").Text);
                foreach (string label in new[] { "lblDescription", "lblPRProviderID", "lblIndirectCode", "lblOTCalc", "lblPayReg", "lblPayOther" })
                    Assert.NotEqual("", screen.Get<Label>(label).Text);
                // TransactionLoad ran: its New text shows and the empty form only takes a key.
                Assert.Equal("NewPayType", screen.Form.Controls.OfType<ToolStrip>().Single().Items[0].Text);
                Assert.True(screen.Get<TextBox>("txtPayTypeID").Enabled);
                Assert.False(screen.Get<TextBox>("txtDescription").Enabled);
            }
        }

        [Fact]
        public void NewAndSaveStoreThePayTypeOnTheServer()
        {
            using (var screen = new Screen())
            {
                screen.Tool("NewPayType");
                Assert.True(screen.Get<TextBox>("txtPayTypeID").Enabled);
                screen.Type("txtPayTypeID", "NEW1");
                screen.Type("txtDescription", "Night shift");
                screen.Get<CheckBox>("chkOTCalc").Checked = true;
                // Typed, and Save clicked without leaving the field.
                screen.Get<TextBox>("txtPRProviderID").Text = "EXT9";
                screen.Tool("Save");
                // Once the record is saved, its key is locked.
                Assert.False(screen.Get<TextBox>("txtPayTypeID").Enabled);
            }
            using (var screen = new Screen())
            {
                screen.Type("txtPayTypeID", "NEW1");
                Assert.Equal("Night shift", screen.Get<TextBox>("txtDescription").Text);
                Assert.Equal("EXT9", screen.Get<TextBox>("txtPRProviderID").Text);
                Assert.True(screen.Get<CheckBox>("chkOTCalc").Checked);
            }
        }

        [Fact]
        public void SaveRefusesABlankOrRepeatedPayTypeID()
        {
            SavePayType("TWICE", "First");
            using (var screen = new Screen())
            {
                screen.Tool("NewPayType");
                // Answer is set up before Save because the dialog is modal and Save returns only
                // after it closes. Each Answer handles only one dialog.
                Func<string> said = screen.Answer(Close);
                // With a blank ID, Save raises an error.
                screen.Tool("Save");
                Assert.Equal("Error OK", said());
                screen.Type("txtPayTypeID", "TWICE");
                screen.Type("txtDescription", "Second");
                // A second Answer is needed for the second dialog.
                said = screen.Answer(Close);
                screen.Tool("Save");
                Assert.Equal("Error OK", said());
                // After a refused save, the key can still be edited.
                Assert.True(screen.Get<TextBox>("txtPayTypeID").Enabled);
            }
            using (var screen = new Screen())
            {
                screen.Type("txtPayTypeID", "TWICE");
                // The stored record keeps its first description.
                Assert.Equal("First", screen.Get<TextBox>("txtDescription").Text);
            }
        }

        [Fact]
        public void GetByIDLoadsASavedPayTypeOnAClearedFormAndRefusesAnUnknownOne()
        {
            SavePayType("GET1", "Holiday");
            using (var screen = new Screen())
            {
                Func<string> said = screen.Answer(Close);
                // Leaving the key field looks up the ID. For an unknown ID this shows an error,
                // the description stays empty and the key stays open.
                screen.Type("txtPayTypeID", "NOSUCH");
                Assert.Equal("Error OK", said());
                Assert.Equal("", screen.Get<TextBox>("txtDescription").Text);
                Assert.True(screen.Get<TextBox>("txtPayTypeID").Enabled);
                screen.Type("txtPayTypeID", "GET1");
                Assert.Equal("Holiday", screen.Get<TextBox>("txtDescription").Text);
                // A found record locks its key.
                Assert.False(screen.Get<TextBox>("txtPayTypeID").Enabled);
            }
        }
        [Fact]
        public void PayFlagsLockEachOtherAndOtherCodeHoldsAValueOnlyForOtherPay()
        {
            using (var screen = new Screen())
            {
                screen.Tool("NewPayType");
                var payReg = screen.Get<CheckBox>("chkPayReg");
                var payOther = screen.Get<CheckBox>("chkPayOther");
                var otherCode = screen.Get<TextBox>("txtOtherCode");
                payReg.Checked = true;
                // Checking PayReg clears and disables PayOther and disables OtherCode.
                Assert.False(payOther.Checked || payOther.Enabled || otherCode.Enabled);
                payReg.Checked = false;
                // Unchecking PayReg checks PayOther instead. The two flags always end up opposite.
                Assert.True(payOther.Checked && otherCode.Enabled);
                Assert.False(payReg.Enabled);
                screen.Type("txtOtherCode", "OT1");
                payOther.Checked = false;
                Assert.True(payReg.Checked);
                Assert.False(otherCode.Enabled);
                // Leaving other pay empties OtherCode.
                Assert.Equal("", otherCode.Text);
                // A flag changed on another row than the current one flips that row's pair.
                screen.Tool("NewPayType");
                // Edits the rows directly through the DataView's table, bypassing the check boxes.
                // Row 0 is the first new record and row 1 the current one.
                DataTable table = ((DataView)screen.Get<DataGridView>("grdList").DataSource).Table;
                table.Rows[0]["PayReg"] = false;
                Assert.True((bool)table.Rows[0]["PayOther"]);
                // The current row is untouched.
                Assert.False((bool)table.Rows[1]["PayOther"]);
            }
        }

        [Fact]
        public void IndirectCodeCombosListTheServersCodesAndAPickIsSaved()
        {
            using (var screen = new Screen())
            {
                screen.Tool("NewPayType");
                screen.Type("txtPayTypeID", "IND1");
                var combo = screen.Get<ComboBox>("cmbIndirectCode");
                // Both combos list the same four codes.
                Assert.Equal(4, combo.Items.Count);
                Assert.Equal(4, screen.Get<ComboBox>("cboIndirectCode").Items.Count);
                combo.SelectedValue = "MAINT";
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
                // protected raiser is invoked by reflection to act as a user's pick.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
                screen.Tool("Save");
            }
            using (var screen = new Screen())
            {
                screen.Type("txtPayTypeID", "IND1");
                Assert.Equal("MAINT", screen.Get<ComboBox>("cmbIndirectCode").SelectedValue);
            }
        }

        /// <summary>
        /// Builds a dialog step that selects the list items for the given IDs and clicks OK. An
        /// item matches when its text starts with the ID and a space. For example, "SRCH1 " never
        /// selects an item for SRCH10. With no IDs, nothing is selected.
        /// </summary>
        private static Action<Form> Pick(params string[] ids)
        {
            return dialog =>
            {
                ListBox list = dialog.Controls.OfType<ListBox>().Single();
                for (int i = 0; i < list.Items.Count; i++)
                    list.SetSelected(i, ids.Any(id => list.Items[i].ToString().StartsWith(id + " ")));
                dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            };
        }

        [Fact]
        public void SearchLoadsThePickedPayTypes()
        {
            foreach (string id in new[] { "SRCH1", "SRCH2", "SRCH3" })
                SavePayType(id, "Found " + id);
            using (var screen = new Screen())
            {
                // Picks SRCH1 and SRCH3 but not SRCH2.
                screen.Answer(Pick("SRCH1", "SRCH3"));
                screen.Get<Button>("btnPayTypeID").PerformClick();
                // The first picked record fills the detail tab.
                Assert.Equal("Found SRCH1", screen.Get<TextBox>("txtDescription").Text);
                Assert.Equal(2, screen.Get<DataGridView>("grdList").RowCount);
            }
        }

        [Fact]
        public void ASearchThatReturnsNoRowsLeavesTheScreenAsItWas()
        {
            SavePayType("SKIP1", "Not picked");
            using (var screen = new Screen())
            {
                // OK with nothing picked and then Cancel both leave the screen empty.
                screen.Answer(Pick());
                screen.Get<Button>("btnPayTypeID").PerformClick();
                screen.Answer(dialog => dialog.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick());
                screen.Get<Button>("btnPayTypeID").PerformClick();
                Assert.Equal(0, screen.Get<DataGridView>("grdList").RowCount);
                Assert.True(screen.Get<TextBox>("txtPayTypeID").Enabled);
                Assert.False(screen.Get<TextBox>("txtDescription").Enabled);
            }
        }

        [Fact]
        public void ListShowsTheRowsWithTheDesignersColumnsAndTheSelectedRowOnTheDetailTab()
        {
            using (var screen = new Screen())
            {
                screen.Tool("NewPayType");
                screen.Type("txtPayTypeID", "LST1");
                screen.Tool("NewPayType");
                screen.Type("txtPayTypeID", "LST2");
                screen.Get<TabControl>("windowDockingArea1").SelectedIndex = 1;
                // Pumps messages so the List tab lays out its grid before the columns are read.
                Application.DoEvents();
                var grid = screen.Get<DataGridView>("grdList");
                var shown = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Name);
                Assert.Equal(new[] { "PayTypeID", "Description", "ExtPayTypeID", "OTCalc", "PayReg", "PayOther", "OtherCode", "IndirectCode" }, shown);
                Assert.Equal(250, grid.Columns["Description"].Width);
                Assert.Equal(2, grid.RowCount);
                // The grid is focused before the row is selected, as a user's click would leave
                // it.
                grid.Focus();
                grid.Rows[0].Selected = true;
                // The selected row drives the detail tab.
                Assert.Equal("LST1", screen.Get<TextBox>("txtPayTypeID").Text);
                // On a sorted list, a new row keeps its edits when its key moves it.
                grid.Sort(grid.Columns["PayTypeID"], ListSortDirection.Descending);
                screen.Get<TabControl>("windowDockingArea1").SelectedIndex = 0;
                screen.Tool("NewPayType");
                screen.Type("txtPayTypeID", "LST3");
                screen.Type("txtDescription", "Moved");
                // Sorted descending, LST3 comes first. Its description still reaches that row
                // after the key has moved it.
                Assert.Equal("Moved", grid.Rows[0].Cells["Description"].Value);
            }
        }

        [Fact]
        public void DeleteRemovesThePayTypeFromTheServer()
        {
            SavePayType("DEL1", "Gone");
            using (var screen = new Screen())
            {
                screen.Type("txtPayTypeID", "DEL1");
                screen.Tool("Delete");
                // Delete clears the screen.
                Assert.Equal("", screen.Get<TextBox>("txtPayTypeID").Text);
                Func<string> said = screen.Answer(Close);
                screen.Type("txtPayTypeID", "DEL1");
                // Looking the ID up again fails.
                Assert.Equal("Error OK", said());
            }
        }

        [Fact]
        public void ClearEmptiesTheScreen()
        {
            using (var screen = new Screen())
            {
                screen.Tool("NewPayType");
                screen.Type("txtPayTypeID", "CLR1");
                screen.Type("txtDescription", "Cleared");
                screen.Get<ComboBox>("cmbIndirectCode").SelectedValue = "IDLE";
                screen.Tool("Clear");
                // Both fields are checked at once: the joined text is empty only if each one is.
                Assert.Equal("", screen.Get<TextBox>("txtPayTypeID").Text + screen.Get<TextBox>("txtDescription").Text);
                Assert.Equal(-1, screen.Get<ComboBox>("cmbIndirectCode").SelectedIndex);
                Assert.True(screen.Get<TextBox>("txtPayTypeID").Enabled);
                Assert.False(screen.Get<TextBox>("txtDescription").Enabled);
            }
        }

        [Fact]
        public void ClosingTheFormUnhooksTheTransactionFromTheAdaptersTable()
        {
            // No using block here: the form is closed explicitly, and the row is used after the
            // form has closed.
            var screen = new Screen();
            screen.Tool("NewPayType");
            screen.Get<CheckBox>("chkPayReg").Checked = true;
            DataRow row = ((DataView)screen.Get<DataGridView>("grdList").DataSource).Table.Rows[0];
            screen.Form.Close();
            // While the form was open, this would have unchecked PayReg. PayReg staying true shows
            // the handler is gone.
            row["PayOther"] = true;
            Assert.True((bool)row["PayReg"]);
        }
    }
}
