/*
 * Drives the line form as a user would, filling fields and moving codecs between the enabled and
 * disabled lists. Buttons are pressed through ServerTest.Click, which answers any message boxes
 * and returns their texts. Both those texts and the engine calls captured by ServerTest.Calls are
 * checked. The queue is stored before Start so it is available when a saved line is shown with the
 * queue selected. One test walks a line through add, reload, update and remove; the other checks
 * each refusal.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServerSIP.Tests
{
    public class LineFormTests : ServerTest
    {
        readonly LineForm Lines;

        public LineFormTests() : base(false)
        {
            cStoreQueue.AddQueue("queue1", 2, 0, new ArrayList(), "Queue.wav", "DialTone.wav");
            Click(Main.BtnStart);
            // The form is taken as the first control on the Lines tab page; the cast fails if
            // another control comes first.
            Lines = (LineForm)Main.TabPageLines.Controls[0];
            // Clearing first gives every test the same default fields and codec lists.
            Click(Lines.BtnClearLineDlg);
        }

        /// <summary>
        /// Enabled codec names in list order, which is the order sent to the engine in the codec
        /// string.
        /// </summary>
        string[] Enabled { get { return Lines.ListBoxEnableCodec.Items.Cast<string>().ToArray(); } }

        /// <summary>
        /// Selects the codec in the source list and then clicks, so the move button acts on that
        /// selection.
        /// </summary>
        void MoveCodec(ListBox objFrom, string sCodec, Button objButton)
        {
            objFrom.SelectedItem = sCodec;
            Click(objButton);
        }

        [Fact]
        public void LineIsAddedShownAgainUpdatedAndRemoved()
        {
            Lines.ComboLine.Text = "line1";
            Lines.EditAuthUser.Text = "alice";
            Lines.EditPassword.Text = "pw";
            Lines.EditServerAddr.Text = "sip.example";
            Lines.EditServerPort.Text = "5070";
            Lines.CheckBoxRegLine.Checked = true;
            Lines.RadioLineTypeTCP.Checked = true;
            // Disabling iLBC and GSM6.10 and then enabling GSM6.10 again puts GSM6.10 at the end
            // of the enabled list.
            MoveCodec(Lines.ListBoxEnableCodec, "iLBC", Lines.BtnDisableCodec);
            MoveCodec(Lines.ListBoxEnableCodec, "GSM6.10", Lines.BtnDisableCodec);
            MoveCodec(Lines.ListBoxDisableCodec, "GSM6.10", Lines.BtnEnableCodec);
            Lines.RadioConnectToQueue.Checked = true;

            string sMessages = "";
            string sCalls = Calls(() => sMessages = Click(Lines.BtnAddLine));

            Assert.Equal("Line added/updated successfully.\n", sMessages);
            // Worked codec string: the enabled list is G711u-Law, G711a-Law, G729, GSM6.10, which
            // by the codec table gives 3, 2, 4, 0, written as 3240. The 1 after the name goes with
            // the TCP radio button, and the user name appears three times.
            Assert.Contains("AddLine(line1, 1, alice, alice, alice, pw, sip.example, sip.example, 5070, 3240)", sCalls);
            // The ticked register box adds a register call with 3600.
            Assert.Contains("RegisterLine(line1, 3600)", sCalls);

            Click(Lines.BtnClearLineDlg);
            // Selecting the saved line refills every field from storage, including the radio
            // buttons, both codec lists and the queue name.
            Lines.ComboLine.SelectedIndex = 0;
            Assert.Equal("alice", Lines.EditAuthUser.Text);
            Assert.Equal("5070", Lines.EditServerPort.Text);
            Assert.True(Lines.CheckBoxRegLine.Checked);
            Assert.True(Lines.RadioLineTypeTCP.Checked);
            Assert.Equal(new[] { "G711u-Law", "G711a-Law", "G729", "GSM6.10" }, Enabled);
            Assert.Equal(new object[] { "iLBC" }, Lines.ListBoxDisableCodec.Items.Cast<object>());
            Assert.True(Lines.RadioConnectToQueue.Checked);
            Assert.Equal("queue1", Lines.ComboConnectToQueue.Text);

            Lines.EditPassword.Text = "pw2";
            sCalls = Calls(() => sMessages = Click(Lines.BtnAddLine));
            // Adding an existing name first asks whether to continue. The click helper closes that
            // box, and the line is then removed and added again with the new password.
            Assert.Equal("Line already exists, do you want to continue?\nLine added/updated successfully.\n", sMessages);
            Assert.Contains("RemoveLine(line1)", sCalls);
            Assert.Contains("AddLine(line1, 1, alice, alice, alice, pw2,", sCalls);
            // The replacement still leaves a single entry in the name list.
            Assert.Single(Lines.ComboLine.Items);

            sCalls = Calls(() => sMessages = Click(Lines.BtnRemoveLine));
            Assert.Equal("Line removed successfully!\n", sMessages);
            Assert.Contains("RemoveLine(line1)", sCalls);
            Assert.Empty(Lines.ComboLine.Items);
            ArrayList objLines = new ArrayList();
            // Removing the line also deletes it from the store, not only from the list.
            cStoreLine.GetLineNameAll(ref objLines);
            Assert.Empty(objLines);
        }

        [Fact]
        public void LineIsRefusedWithoutNameCodecOrPortOrWhileTheServerIsStopped()
        {
            // Refusals are checked in turn: no name, then no enabled codec, then an empty port,
            // with the form cleared before each later case.
            Assert.Equal("Please enter Line Name.\n", Click(Lines.BtnAddLine));

            Lines.ComboLine.Text = "line1";
            Lines.ListBoxEnableCodec.Items.Clear();
            Assert.Equal("Please select a codec.\n", Click(Lines.BtnAddLine));

            Click(Lines.BtnClearLineDlg);
            Lines.ComboLine.Text = "line1";
            Lines.EditServerPort.Text = "";
            Assert.Equal("Please enter a server port number.\n", Click(Lines.BtnAddLine));

            Click(Lines.BtnClearLineDlg);
            Lines.ComboLine.Text = "line1";
            // This click stops the server that the constructor started.
            Click(Main.BtnStart);
            string sMessages = "";
            Assert.DoesNotContain("AddLine", Calls(() => sMessages = Click(Lines.BtnAddLine)));
            Assert.Equal("Line could not be added or Please start the server first.\n", sMessages);
            Assert.Empty(Lines.ComboLine.Items);
            // A refused add must leave nothing in the list and nothing in the store.
            Assert.False(cStoreLine.IsDataStored());
        }
    }
}
