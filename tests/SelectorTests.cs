/*
 * Tests of the device list and of each selector window: searching, opening and closing devices,
 * reading device data and channels, setting paths, override and enable, master inhibit, polled
 * credits, and remembered window positions. Rows follow the ordinal file order, so row 0 is a.sel
 * (serial 10240001) and row 1 is b.sel (serial 10240002). Channel controls are numbered from 00,
 * so the suffix 05 is coin 6.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace USBCoinSelector.Tests
{
    public class SelectorTests : WindowTest
    {
        [Fact]
        public void StartShowsTabsAndVersionAndLastPosition()
        {
            StartMain();
            Assert.Equal(new[] { "Devices", "Credit", "Currencies" }, Find<TabControl>(Main, "tcSelectors").TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.StartsWith("Version 1.0", Find<Label>(Main, "label03").Text);
            // DoEvents lets the move be processed before Quit runs. The restarted window is then
            // expected at the same point.
            Main.Location = new System.Drawing.Point(123, 87);
            Application.DoEvents();
            Click(Main, "btnQuit");
            StartMain();
            Assert.Equal(new System.Drawing.Point(123, 87), Main.Location);
        }

        [Fact]
        public void SearchListsSelectors()
        {
            StartMain();
            Click(Main, "btnSearch");
            Assert.Equal("2 devices found.", Find<Label>(Main, "label02").Text);
            // Columns 1 to 4 hold the row number, serial, software revision and status, and the
            // status reads Closed before the device is opened.
            Assert.Equal(new[] { "1", "10240001", "2.1", "Closed" }, Enumerable.Range(1, 4).Select(c => Cell(Main, "lvDevices", 0, c)));
            Assert.Equal("10240002", Cell(Main, "lvDevices", 1, 2));
        }

        [Fact]
        public void SelectorThatCannotBeOpenedIsListedAsError()
        {
            // The value "x" makes double.Parse throw inside OpenComm, so opening returns
            // ERROR_READ. The name c.sel sorts third, which puts it at row 2.
            Device("c.sel", 1, "Coin1=EU x");
            StartMain();
            Click(Main, "btnSearch");
            Assert.Equal("3 devices found.", Find<Label>(Main, "label02").Text);
            // Column 2 shows Error in place of the serial.
            Assert.Equal("Error", Cell(Main, "lvDevices", 2, 2));
        }

        [Fact]
        public void SearchWithOpenSelectorAsksFirst()
        {
            SelectorForm sel = OpenAndRead(0);
            // With Cancel, the search must not run: the row stays Open and the window keeps the
            // data it has read.
            Func<string> asked = Answer("Cancel");
            Click(Main, "btnSearch");
            Assert.Contains("There are open devices. Search anyway?", asked());
            Assert.Equal("Open", Cell(Main, "lvDevices", 0, 4));
            Assert.Equal("EU", Find<TextBox>(sel, "tbCurrency05").Text);
        }

        [Fact]
        public void ShowDeviceOpensThatSelectorsWindow()
        {
            StartMain();
            // The window opens with the device still closed.
            SelectorForm sel = ShowDevice(1);
            Assert.True(sel.Visible);
            Assert.Equal("Closed", Find<ToolStrip>(sel, "ssSel").Items["sbStatus"].Text);
            // Opening the same row a second time must not bring up a second visible window.
            Click(Main, "btnOpen");
            Assert.Single(Application.OpenForms.OfType<SelectorForm>(), f => f.Visible);
        }

        [Fact]
        public void QuitAsksWhileSelectorsAreOpen()
        {
            OpenAndRead(0);
            Func<string> asked = Answer("OK");
            Click(Main, "btnQuit");
            Assert.Contains("There are open devices. Close application anyway?", asked());
            // The main window only has to be hidden, not disposed.
            Assert.False(Main.Visible);
        }

        [Fact]
        public void OpenAndCloseSelector()
        {
            StartMain();
            SelectorForm sel = ShowDevice(0);
            ToolStrip bar = Find<ToolStrip>(sel, "ssSel");
            Click(sel, "btnOpenClose");
            Assert.Equal(new[] { "Open", "ERROR_NONE" }, new[] { bar.Items["sbStatus"].Text, bar.Items["sbLastError"].Text });
            Assert.Equal("Open", Cell(Main, "lvDevices", 0, 4));
            Assert.Equal("Close Selector", Find<Button>(sel, "btnOpenClose").Text);
            // Closing still succeeds after the file is deleted, because CloseComm does not read
            // it. The reopen then throws FileNotFoundException, which gives ERROR_NOT_FOUND and
            // the row status Failure.
            File.Delete(Path.Combine(Devices, "a.sel"));
            Click(sel, "btnOpenClose");
            Assert.Equal("Closed", bar.Items["sbStatus"].Text);
            Assert.Equal("Closed", Cell(Main, "lvDevices", 0, 4));
            Click(sel, "btnOpenClose");
            Assert.Equal(new[] { "Closed", "ERROR_NOT_FOUND" }, new[] { bar.Items["sbStatus"].Text, bar.Items["sbLastError"].Text });
            Assert.Equal("Failure", Cell(Main, "lvDevices", 0, 4));
        }

        [Fact]
        public void ReadSelectorShowsDeviceAndChannels()
        {
            SelectorForm sel = OpenAndRead(1);
            // The values come from Device(); the customer ID 42 is expected zero-padded to eight
            // digits.
            Assert.Equal(new[] { "Test Devices", "T-16", "2.1", "10240002", "00000042" },
                new[] { "tbManufacturer", "tbProductCode", "tbVersion", "tbSerial", "tbCustomerID" }.Select(n => Find<TextBox>(sel, n).Text));
            // Coin 2 has no line in b.sel, so its value and currency boxes stay empty. Suffix 08
            // is coin 9, the TK token.
            Assert.Equal(new[] { "1.00", "GB", "", "", "1.00", "TK" }, new[] { "tbValue00", "tbCurrency00", "tbValue01", "tbCurrency01", "tbValue08", "tbCurrency08" }.Select(n => Find<TextBox>(sel, n).Text));
            // Checked means the coin is enabled. The whSelectorComm constructor sets Inhibit to
            // true on all 16 channels, and Override and SorterPath stay at their defaults.
            Assert.True(Find<CheckBox>(sel, "cbInhibit00").Checked);
            Assert.False(Find<CheckBox>(sel, "cbOverride00").Checked);
            Assert.Equal("0", Find<TextBox>(sel, "tbPath00").Text);
            Tab(Main, "tcSelectors", "tpCredits");
            // Before any coin arrives, the GB selector ID is listed as 0.00 GBP.
            Assert.Equal(new[] { "0.00", "GBP" }, new[] { Cell(Main, "lvCredits", 0, 1), Cell(Main, "lvCredits", 0, 2) });
        }

        [Fact]
        public void SetPathsOverrideAndEnableAreReadBack()
        {
            SelectorForm sel = OpenAndRead(0);
            Find<CheckBox>(sel, "cbOvrAll1").Checked = true; // the second page's coins only
            Find<CheckBox>(sel, "cbInhibit05").Checked = false;
            Find<TextBox>(sel, "tbPath06").Text = "3";
            Find<TextBox>(sel, "tbPath07").Text = "x"; // not a path: coin 8 keeps its own
            Click(sel, "btnPaths");
            // Once the paths are set, box 07 shows coin 8's path of 0 again instead of the text
            // "x".
            Assert.Equal("0", Find<TextBox>(sel, "tbPath07").Text);
            Click(sel, "btnOverride");
            Click(sel, "btnInhibit");
            // Reading back takes the states from the device, so the checks see what
            // SetCoinOverride, SetCoinInhibit and SetCoinSorterPaths stored, not just the check
            // boxes' own state.
            Click(sel, "btnRead");
            // Override must be on for exactly indexes 8 to 15.
            Assert.True(Enumerable.Range(0, 16).All(i => Find<CheckBox>(sel, "cbOverride" + i.ToString("d2")).Checked == i >= 8));
            Assert.False(Find<CheckBox>(sel, "cbInhibit05").Checked);
            Assert.True(Find<CheckBox>(sel, "cbInhibit06").Checked);
            Assert.Equal("3", Find<TextBox>(sel, "tbPath06").Text);
        }

        [Fact]
        public void MasterInhibitSetAndReset()
        {
            SelectorForm sel = OpenAndRead(0);
            Click(sel, "btnMasterInhibit");
            Click(sel, "btnRead");
            // After the read-back, the button offers the opposite action, and a second click turns
            // it back.
            Assert.Equal("Reset Master Inhibit", Find<Button>(sel, "btnMasterInhibit").Text);
            Click(sel, "btnMasterInhibit");
            Assert.Equal("Set Master Inhibit", Find<Button>(sel, "btnMasterInhibit").Text);
        }

        [Fact]
        public void PolledCoinsAreCountedAndCleared()
        {
            SelectorForm sel = OpenAndRead(0);
            Tab(sel, "tcCoins", "tpCredit");
            Find<NumericUpDown>(sel, "nudPollingRate").Value = 50;
            Click(sel, "btnPoll");
            Coins("a.sel", 7, 6, 7);
            // Coins arrive through timed polls, so Until waits until channel 7's count reaches 2.
            Until("2", () => Cell(sel, "lvCredits", 6, 4));
            // Channel 6 gives a count of 1 and 0.50, and channel 7 two coins make 2.00. The status
            // bar shows the last coin, 1.00 EU.
            Assert.Equal(new[] { "1", "0.50", "2.00" }, new[] { Cell(sel, "lvCredits", 5, 4), Cell(sel, "lvCredits", 5, 5), Cell(sel, "lvCredits", 6, 5) });
            Assert.Equal("1.00 EU", Find<ToolStrip>(sel, "ssSel").Items["sbLastPoll"].Text);
            Assert.Equal("Polling", Cell(Main, "lvDevices", 0, 4));
            Tab(Main, "tcSelectors", "tpCredits");
            // The main credit total adds both channels: 0.50 + 2.00 = 2.50.
            Assert.Equal("2.50", Cell(Main, "lvCredits", 0, 1));
            Click(sel, "btnClearCredits");
            Assert.Equal(new[] { "0", "0.00" }, new[] { Cell(sel, "lvCredits", 6, 4), Cell(sel, "lvCredits", 6, 5) });
        }

        [Fact]
        public void CoinsNotAcceptedAreNotCounted()
        {
            SelectorForm sel = OpenAndRead(0);
            ToolStripItem lastpoll = Find<ToolStrip>(sel, "ssSel").Items["sbLastPoll"];
            // Unchecking channel 7 sets its Inhibit to false, so PollSelector reports
            // CoinInhibited.
            Find<CheckBox>(sel, "cbInhibit06").Checked = false;
            Click(sel, "btnInhibit");
            Tab(sel, "tcCoins", "tpCredit");
            Click(sel, "btnPoll");
            Coins("a.sel", 7);
            Until("CoinInhibited", () => lastpoll.Text);
            // a.sel has no Coin3 line, so coin 3's value is 0 and PollSelector reports
            // UnknownCoin.
            Coins("a.sel", 3);
            Until("UnknownCoin", () => lastpoll.Text);
            Click(sel, "btnPoll");
            // Click asserts that each button is enabled, so btnMasterInhibit must be usable
            // between these two btnPoll clicks.
            Click(sel, "btnMasterInhibit");
            Click(sel, "btnPoll");
            Coins("a.sel", 6);
            // PollSelector checks master inhibit before the channel's own Inhibit, so the enabled
            // channel 6 is reported as MasterInhibited.
            Until("MasterInhibited", () => lastpoll.Text);
            // None of the refused coins may add to a count or to the main total.
            Assert.Equal(new[] { "0", "0" }, new[] { Cell(sel, "lvCredits", 5, 4), Cell(sel, "lvCredits", 6, 4) });
            Tab(Main, "tcSelectors", "tpCredits");
            Assert.Equal("0.00", Cell(Main, "lvCredits", 0, 1));
        }

        [Fact]
        public void HideKeepsPosition()
        {
            StartMain();
            SelectorForm sel = ShowDevice(0);
            sel.Location = new System.Drawing.Point(301, 202);
            Application.DoEvents();
            Click(sel, "btnQuit");
            // Quit on a selector window hides it rather than disposing it, and its position is
            // expected to be saved under the key Selector01.
            Assert.False(sel.Visible);
            Form probe = new Form();
            new USBSelConfig().LoadWinPos(probe, "Selector01", false);
            Assert.Equal(new System.Drawing.Point(301, 202), probe.Location);
        }
    }
}
