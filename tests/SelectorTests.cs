using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using USBCoinSelector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace USBCoinSelector.Tests
{
    // The program's windows as a user drives them, on selector device files that each test writes.
    public class SelectorTests : IDisposable
    {
        protected readonly string Devices = Path.Combine(Path.GetTempPath(), "usbsel-" + Guid.NewGuid().ToString("N"));
        protected FrmMain Main;

        public SelectorTests()
        {
            Directory.CreateDirectory(Devices);
            Environment.SetEnvironmentVariable("WHSEL_DEVICES", Devices);
            Device("a.sel", 10240001, "Coin6=EU 0.50", "Coin7=EU 1.00");
            Device("b.sel", 10240002, "Coin1=GB 1.00", "Coin9=TK 1.00");
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            Directory.Delete(Devices, true);
        }

        protected void Device(string name, int serial, params string[] coins)
        {
            File.WriteAllLines(Path.Combine(Devices, name), new[] { "Manufacturer=Test Devices", "ProductCode=T-16",
                "SoftwareRevision=2.1", "SerialNumber=" + serial, "CustomerID=42" }.Concat(coins));
        }

        protected static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Click(Control form, string name)
        {
            Button b = Find<Button>(form, name);
            Assert.True(b.Enabled, name + " is disabled");
            b.PerformClick();
            Application.DoEvents();
        }

        protected static void Tab(Control form, string tabs, string page)
        {
            TabControl tc = Find<TabControl>(form, tabs);
            tc.SelectedTab = Find<TabPage>(form, page);
            Application.DoEvents();
        }

        protected static void Raise(Control c, string handler)
        {
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        protected static string Cell(Control form, string list, int row, int col)
        {
            return Find<ListView>(form, list).Items[row].SubItems[col].Text;
        }

        protected static void Until(string expected, Func<string> actual)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (actual() != expected && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.Equal(expected, actual());
        }

        // Answers the next message box with its button, and gives back its text
        protected static Func<string> Answer(string button)
        {
            string text = null;
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null) return;
                t.Stop();
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            };
            t.Start();
            return () => text;
        }

        protected void StartMain()
        {
            Main = new FrmMain();
            Main.Show();
            Application.DoEvents();
        }

        protected SelectorForm ShowDevice(int row)
        {
            Click(Main, "btnSearch");
            ListView lv = Find<ListView>(Main, "lvDevices");
            lv.Items[row].Focused = true;
            lv.Items[row].Selected = true;
            Raise(lv, "OnClick");
            Click(Main, "btnOpen");
            return Application.OpenForms.OfType<SelectorForm>().Single(f => f.Text == "Selector " + (row + 1));
        }

        protected SelectorForm OpenAndRead(int row)
        {
            StartMain();
            SelectorForm sel = ShowDevice(row);
            Click(sel, "btnOpenClose");
            Click(sel, "btnRead");
            return sel;
        }

        protected string Coins(string device, params int[] channels)
        {
            File.AppendAllText(Path.Combine(Devices, device + ".coins"), string.Concat(channels.Select(c => c + "\n")));
            return device;
        }

        [Fact]
        public void J1_StartShowsTabsAndVersionAndLastPosition()
        {
            StartMain();
            Assert.Equal(new[] { "Devices", "Credit", "Currencies" }, Find<TabControl>(Main, "tcSelectors").TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.StartsWith("Version 1.0", Find<Label>(Main, "label03").Text);
            Main.Location = new System.Drawing.Point(123, 87);
            Application.DoEvents();
            Click(Main, "btnQuit");
            StartMain();
            Assert.Equal(new System.Drawing.Point(123, 87), Main.Location);
        }

        [Fact]
        public void J2_SearchListsSelectors()
        {
            StartMain();
            Click(Main, "btnSearch");
            Assert.Equal("2 devices found.", Find<Label>(Main, "label02").Text);
            Assert.Equal(new[] { "1", "10240001", "2.1", "Closed" }, Enumerable.Range(1, 4).Select(c => Cell(Main, "lvDevices", 0, c)));
            Assert.Equal("10240002", Cell(Main, "lvDevices", 1, 2));
        }

        [Fact]
        public void J2_SelectorThatCannotBeOpenedIsListedAsError()
        {
            Device("c.sel", 1, "Coin1=EU x");
            StartMain();
            Click(Main, "btnSearch");
            Assert.Equal("3 devices found.", Find<Label>(Main, "label02").Text);
            Assert.Equal("Error", Cell(Main, "lvDevices", 2, 2));
        }

        [Fact]
        public void J2_SearchWithOpenSelectorAsksFirst()
        {
            SelectorForm sel = OpenAndRead(0);
            Func<string> asked = Answer("Cancel");
            Click(Main, "btnSearch");
            Assert.Contains("There are open devices. Search anyway?", asked());
            Assert.Equal("Open", Cell(Main, "lvDevices", 0, 4));
            Assert.Equal("EU", Find<TextBox>(sel, "tbCurrency05").Text);
        }

        [Fact]
        public void J3_ShowDeviceOpensThatSelectorsWindow()
        {
            StartMain();
            SelectorForm sel = ShowDevice(1);
            Assert.True(sel.Visible);
            Assert.Equal("Closed", Find<ToolStrip>(sel, "ssSel").Items["sbStatus"].Text);
            Click(Main, "btnOpen");
            Assert.Single(Application.OpenForms.OfType<SelectorForm>(), f => f.Visible);
        }

        [Fact]
        public void J8_QuitAsksWhileSelectorsAreOpen()
        {
            OpenAndRead(0);
            Func<string> asked = Answer("OK");
            Click(Main, "btnQuit");
            Assert.Contains("There are open devices. Close application anyway?", asked());
            Assert.False(Main.Visible);
        }

        [Fact]
        public void J9_OpenAndCloseSelector()
        {
            StartMain();
            SelectorForm sel = ShowDevice(0);
            ToolStrip bar = Find<ToolStrip>(sel, "ssSel");
            Click(sel, "btnOpenClose");
            Assert.Equal(new[] { "Open", "ERROR_NONE" }, new[] { bar.Items["sbStatus"].Text, bar.Items["sbLastError"].Text });
            Assert.Equal("Open", Cell(Main, "lvDevices", 0, 4));
            Assert.Equal("Close Selector", Find<Button>(sel, "btnOpenClose").Text);
            File.Delete(Path.Combine(Devices, "a.sel"));
            Click(sel, "btnOpenClose");
            Assert.Equal("Closed", bar.Items["sbStatus"].Text);
            Assert.Equal("Closed", Cell(Main, "lvDevices", 0, 4));
            Click(sel, "btnOpenClose");
            Assert.Equal(new[] { "Closed", "ERROR_NOT_FOUND" }, new[] { bar.Items["sbStatus"].Text, bar.Items["sbLastError"].Text });
            Assert.Equal("Failure", Cell(Main, "lvDevices", 0, 4));
        }

        [Fact]
        public void J10_ReadSelectorShowsDeviceAndChannels()
        {
            SelectorForm sel = OpenAndRead(1);
            Assert.Equal(new[] { "Test Devices", "T-16", "2.1", "10240002", "00000042" },
                new[] { "tbManufacturer", "tbProductCode", "tbVersion", "tbSerial", "tbCustomerID" }.Select(n => Find<TextBox>(sel, n).Text));
            Assert.Equal(new[] { "1.00", "GB", "", "", "1.00", "TK" }, new[] { "tbValue00", "tbCurrency00", "tbValue01", "tbCurrency01", "tbValue08", "tbCurrency08" }.Select(n => Find<TextBox>(sel, n).Text));
            Assert.True(Find<CheckBox>(sel, "cbInhibit00").Checked);
            Assert.False(Find<CheckBox>(sel, "cbOverride00").Checked);
            Assert.Equal("0", Find<TextBox>(sel, "tbPath00").Text);
            Tab(Main, "tcSelectors", "tpCredits");
            Assert.Equal(new[] { "0.00", "GBP" }, new[] { Cell(Main, "lvCredits", 0, 1), Cell(Main, "lvCredits", 0, 2) });
        }

        [Fact]
        public void J11_SetPathsOverrideAndEnableAreReadBack()
        {
            SelectorForm sel = OpenAndRead(0);
            Find<CheckBox>(sel, "cbOvrAll0").Checked = true;
            Find<CheckBox>(sel, "cbInhibit05").Checked = false;
            Find<TextBox>(sel, "tbPath06").Text = "3";
            Click(sel, "btnPaths");
            Click(sel, "btnOverride");
            Click(sel, "btnInhibit");
            Click(sel, "btnRead");
            Assert.True(Enumerable.Range(0, 16).All(i => Find<CheckBox>(sel, "cbOverride" + i.ToString("d2")).Checked));
            Assert.False(Find<CheckBox>(sel, "cbInhibit05").Checked);
            Assert.True(Find<CheckBox>(sel, "cbInhibit06").Checked);
            Assert.Equal("3", Find<TextBox>(sel, "tbPath06").Text);
        }

        [Fact]
        public void J12_MasterInhibitSetAndReset()
        {
            SelectorForm sel = OpenAndRead(0);
            Click(sel, "btnMasterInhibit");
            Click(sel, "btnRead");
            Assert.Equal("Reset Master Inhibit", Find<Button>(sel, "btnMasterInhibit").Text);
            Click(sel, "btnMasterInhibit");
            Assert.Equal("Set Master Inhibit", Find<Button>(sel, "btnMasterInhibit").Text);
        }

        [Fact]
        public void J13_J14_PolledCoinsAreCountedAndCleared()
        {
            SelectorForm sel = OpenAndRead(0);
            Tab(sel, "tcCoins", "tpCredit");
            Find<NumericUpDown>(sel, "nudPollingRate").Value = 50;
            Click(sel, "btnPoll");
            Coins("a.sel", 7, 6, 7);
            Until("2", () => Cell(sel, "lvCredits", 6, 4));
            Assert.Equal(new[] { "1", "0.50", "2.00" }, new[] { Cell(sel, "lvCredits", 5, 4), Cell(sel, "lvCredits", 5, 5), Cell(sel, "lvCredits", 6, 5) });
            Assert.Equal("1.00 EU", Find<ToolStrip>(sel, "ssSel").Items["sbLastPoll"].Text);
            Assert.Equal("Polling", Cell(Main, "lvDevices", 0, 4));
            Tab(Main, "tcSelectors", "tpCredits");
            Assert.Equal("2.50", Cell(Main, "lvCredits", 0, 1));
            Click(sel, "btnClearCredits");
            Assert.Equal(new[] { "0", "0.00" }, new[] { Cell(sel, "lvCredits", 6, 4), Cell(sel, "lvCredits", 6, 5) });
        }

        [Fact]
        public void J13_CoinsNotAcceptedAreNotCounted()
        {
            SelectorForm sel = OpenAndRead(0);
            ToolStripItem lastpoll = Find<ToolStrip>(sel, "ssSel").Items["sbLastPoll"];
            Find<CheckBox>(sel, "cbInhibit06").Checked = false;
            Click(sel, "btnInhibit");
            Tab(sel, "tcCoins", "tpCredit");
            Click(sel, "btnPoll");
            Coins("a.sel", 7);
            Until("CoinInhibited", () => lastpoll.Text);
            Coins("a.sel", 3);
            Until("UnknownCoin", () => lastpoll.Text);
            Click(sel, "btnPoll");
            Click(sel, "btnMasterInhibit");
            Click(sel, "btnPoll");
            Coins("a.sel", 6);
            Until("MasterInhibited", () => lastpoll.Text);
            Assert.Equal(new[] { "0", "0" }, new[] { Cell(sel, "lvCredits", 5, 4), Cell(sel, "lvCredits", 6, 4) });
            Tab(Main, "tcSelectors", "tpCredits");
            Assert.Equal("0.00", Cell(Main, "lvCredits", 0, 1));
        }

        [Fact]
        public void J15_HideKeepsPosition()
        {
            StartMain();
            SelectorForm sel = ShowDevice(0);
            sel.Location = new System.Drawing.Point(301, 202);
            Application.DoEvents();
            Click(sel, "btnQuit");
            Assert.False(sel.Visible);
            Form probe = new Form();
            new USBSelConfig().LoadWinPos(probe, "Selector01", false);
            Assert.Equal(new System.Drawing.Point(301, 202), probe.Location);
        }
    }
}
