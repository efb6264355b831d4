using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class Jobs
    {
        private static void Close(Form dialog)
        {
            dialog.Close();
        }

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
                Assert.True(screen.Form.Controls.OfType<ToolStrip>().Single().Items[0].Text == "NewPayType");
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
                screen.Type("txtPRProviderID", "EXT9");
                screen.Get<CheckBox>("chkOTCalc").Checked = true;
                screen.Tool("Save");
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
                Func<string> said = screen.Answer(Close);
                screen.Tool("Save");
                Assert.Equal("Error OK", said());
                screen.Type("txtPayTypeID", "TWICE");
                screen.Type("txtDescription", "Second");
                said = screen.Answer(Close);
                screen.Tool("Save");
                Assert.Equal("Error OK", said());
                Assert.True(screen.Get<TextBox>("txtPayTypeID").Enabled);
            }
            using (var screen = new Screen())
            {
                screen.Type("txtPayTypeID", "TWICE");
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
                screen.Type("txtPayTypeID", "NOSUCH");
                Assert.Equal("Error OK", said());
                Assert.Equal("", screen.Get<TextBox>("txtDescription").Text);
                Assert.True(screen.Get<TextBox>("txtPayTypeID").Enabled);
                screen.Type("txtPayTypeID", "GET1");
                Assert.Equal("Holiday", screen.Get<TextBox>("txtDescription").Text);
                Assert.False(screen.Get<TextBox>("txtPayTypeID").Enabled);
            }
        }
    }
}
