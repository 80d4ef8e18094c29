/*
 * Each test gets its own temporary device folder, named to the whSelectorList search through
 * WHSEL_DEVICES and holding two standard device files. Helpers find controls by name, click
 * buttons, switch tabs, read list cells, wait for timed results and answer message boxes. Each
 * helper that acts on the windows runs Application.DoEvents afterwards, so handlers and timers run
 * on the test thread before the next check. Parallel runs are turned off because tests share the
 * process environment variable, the settings, the registry and Application.OpenForms.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace USBCoinSelector.Tests
{
    // The program's windows as a user drives them, on selector device files that each test writes.
    public abstract class WindowTest : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps each test's device files apart.
        /// </summary>
        protected readonly string Devices = Path.Combine(Path.GetTempPath(), "usbsel-" + Guid.NewGuid().ToString("N"));
        protected FrmMain Main;

        protected WindowTest()
        {
            Directory.CreateDirectory(Devices);
            Environment.SetEnvironmentVariable("WHSEL_DEVICES", Devices);
            Device("a.sel", 10240001, "Coin6=EU 0.50", "Coin7=EU 1.00");
            Device("b.sel", 10240002, "Coin1=GB 1.00", "Coin9=TK 1.00");
        }

        public void Dispose()
        {
            // ToArray copies the list first, because disposing a form removes it from OpenForms
            // while the loop is running. The folder is then deleted together with its .coins
            // files.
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
            // The search includes nested controls, and Single fails when the name is absent or
            // used twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Click(Control form, string name)
        {
            Button b = Find<Button>(form, name);
            // PerformClick does nothing on a disabled button, so without this assert the click
            // would be missed silently.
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
            // Reflection calls the protected handler, for example OnClick, which has no public way
            // to be raised.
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
            // The loop checks every 20 ms for up to 10 s, pumping messages so poll timers can
            // fire. The last assert then reports the value that was actually seen.
            while (actual() != expected && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.Equal(expected, actual());
        }

        // Answers the next message box with its button, and gives back its text
        protected static Func<string> Answer(string button)
        {
            string text = null;
            // A Windows Forms timer ticks on the UI thread, including inside a message box's modal
            // loop. This lets it answer a box that blocks the click that opened it, so Answer must
            // be called before that click.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null) return;
                t.Stop();
                // The text comes from the form's private field msgbox_text. The returned function
                // gives null until the box has been answered.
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
            ListView lv = Find<ListView>(Main, "lvDevices");
            // The list is filled by a search only when it is still empty.
            if (lv.Items.Count == 0) Click(Main, "btnSearch");
            lv.Items[row].Focused = true;
            lv.Items[row].Selected = true;
            // The row is focused and selected before OnClick is raised, so the list's click
            // handler sees it before Open is clicked.
            Raise(lv, "OnClick");
            Click(Main, "btnOpen");
            // Windows are titled from 1, so row 0 opens "Selector 1".
            return Application.OpenForms.OfType<SelectorForm>().Single(f => f.Text == "Selector " + (row + 1));
        }

        protected static string Rows(Control form, string list)
        {
            return string.Join("|", Find<ListView>(form, list).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text));
        }

        protected SelectorForm OpenAndRead(int row)
        {
            if (Main == null) StartMain();
            SelectorForm sel = ShowDevice(row);
            Click(sel, "btnOpenClose");
            Click(sel, "btnRead");
            return sel;
        }

        protected string Coins(string device, params int[] channels)
        {
            // Each channel ends with a newline, so ReadCoinLines counts it as a complete line at
            // the next poll.
            File.AppendAllText(Path.Combine(Devices, device + ".coins"), string.Concat(channels.Select(c => c + "\n")));
            return device;
        }
    }
}
