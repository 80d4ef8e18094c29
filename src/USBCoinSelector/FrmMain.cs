/*
 * Main window of the coin selector demo: it finds USB selectors, keeps one SelectorForm per
 * device, and shows per-currency credit totals summed into a chosen base currency. The constructor
 * builds the device list, configuration and currency list, then fills the base-currency combo.
 * Load applies the configuration and lists the currencies. A search closes everything it had,
 * searches again, and rebuilds SelWindows and the lvDevices rows so that index i in SelWindows,
 * lvDevices and CurrentDevs.Selectors always means the same device. ShowDevicesStates,
 * CloseDevices and the double-click handler rely on that shared indexing. The form can hide itself
 * and its child windows to the tray and restore them later.
 */
using System;
using System.Windows.Forms;
using whSelectorCommunication;
using ECBCurrencyInfos;
using SystemMenus;
using System.ComponentModel;

namespace USBCoinSelector
{
    public class FrmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// System menu of this window, extended in the constructor with a "Minimize To Tray" entry
        /// whose click runs miToTray_Click.
        /// </summary>
        private SystemMenus.SystemMenu sysmen;
        private SystemMenus.SystemMenuItem miToTray;
        private SystemMenus.SystemMenuItem miSep00;

        /// <summary>
        /// One slot per known currency; ShowCredits reads only entries 0 to SelCreditCount-1, and
        /// each entry's ID is looked up in Currencies.
        /// </summary>
        public SelCredit[] GlobalCredits;
        public int SelCreditCount;
        /// <summary>
        /// Selectors found by the last search; its Selectors array is indexed the same way as
        /// SelWindows and the lvDevices rows.
        /// </summary>
        whSelectorList CurrentDevs;
        /// <summary>
        /// Starts empty so the loops over SelWindows do nothing before the first search.
        /// </summary>
        SelectorForm[] SelWindows;
        ECBCurrencyList Currencies;
        /// <summary>
        /// Sum of all listed credits converted to the base currency, recomputed from zero by every
        /// ShowCredits call.
        /// </summary>
        double TotalCredit;
        USBSelConfig CurrConfig;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Label label02;
        private System.Windows.Forms.TabControl tcSelectors;
        private System.Windows.Forms.TabPage tpDevices;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ListView lvDevices;
        private System.Windows.Forms.ColumnHeader clh0x;
        private System.Windows.Forms.ColumnHeader clh00;
        private System.Windows.Forms.ColumnHeader clh01;
        private System.Windows.Forms.ColumnHeader clh02;
        private System.Windows.Forms.TabPage tpCredits;
        private System.Windows.Forms.Button btnClearCredits;
        private System.Windows.Forms.ListView lvCredits;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label04;
        private System.Windows.Forms.TabPage tpCurrencies;
        private System.Windows.Forms.ListView lvCurrencies;
        private System.Windows.Forms.ColumnHeader clhxx;
        private System.Windows.Forms.ColumnHeader clh_code;
        private System.Windows.Forms.ColumnHeader clh_num;
        private System.Windows.Forms.ColumnHeader clh_desc;
        private System.Windows.Forms.ColumnHeader clh_id;
        private System.Windows.Forms.ColumnHeader clh_rate;
        private System.Windows.Forms.Button btnUpdateRates;
        private System.Windows.Forms.ColumnHeader clh_date;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label05;
        private System.Windows.Forms.PictureBox pbUSBLogo;
        private System.Windows.Forms.ComboBox cbBaseCurrency;
        private System.Windows.Forms.RichTextBox tbTotal;
        private System.Windows.Forms.Label label01;
        private System.Windows.Forms.ColumnHeader clh03;
        private System.Windows.Forms.Label label03;
        private System.Windows.Forms.NotifyIcon INotify;
        private System.Windows.Forms.ContextMenuStrip cmsTrayIcon;
        private System.Windows.Forms.ToolStripMenuItem tsmiRestore;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;

        public FrmMain()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // CurrConfig and GlobalCredits must exist before cbBaseCurrency.SelectedIndex is set
            // below. That assignment raises SelectedIndexChanged, whose handler writes
            // CurrConfig.BaseCurrency and calls ShowCredits.
            CurrentDevs = new whSelectorList();
            SelWindows = new SelectorForm[0];
            CurrConfig = new USBSelConfig();
            Currencies = new ECBCurrencyList();

            GlobalCredits = new SelCredit[Currencies.Count];
            SelCreditCount = 0;
            cbBaseCurrency.Items.Clear();
            for (int i = 0; i < Currencies.Count; i++)
            {
                // Combo entries are added in the same order as Currencies, so a combo index can be
                // passed straight to Currencies.GetCurrency.
                cbBaseCurrency.Items.Add(Currencies.GetCurrency(i).Code);
            }
            cbBaseCurrency.SelectedIndex = 0;
            tbTotal.Text = "";

            //
            // Some miscellaneous UI changes
            //

            sysmen = new SystemMenu(this);
            miSep00 = new SystemMenuItem("-", sysmen);
            sysmen.Add(miSep00);
            miToTray = new SystemMenuItem("Minimize To Tray", sysmen);
            sysmen.Add(miToTray);
            miToTray.Click += new EventHandler(miToTray_Click);

            // The designer makes the tray icon visible; it stays hidden until the window is sent
            // to the tray.
            INotify.Visible = false;
        }

        public void ShowDevicesStates()
        {
            for (int i = 0; i < SelWindows.Length; i++)
            {
                // Column 4 of each row is Status. Every device gets a row during a search, even
                // when opening it failed, so row i exists for each SelWindows[i].
                lvDevices.Items[i].SubItems[4].Text = SelWindows[i].Status.ToString();
            }
            this.Update();
        }

        public void ShowCurrencies()
        {
            lvCurrencies.Items.Clear();
            for (int i = 0; i < Currencies.Count; i++)
            {
                ECBCurrency curr = Currencies.GetCurrency(i);
                // Column 0 is a zero-width hidden column, so each row array starts with an empty
                // string.
                string[] lvdat = 
                {
                    "",
                    curr.Code,
                    string.Format("{0:d3}", curr.NumericCode),
                    curr.Description,
                    curr.SelectorID,
                    string.Format("{0:f4}", curr.Rate),
                    string.Format("{0:d}", curr.Date)
                };
                ListViewItem lvi = new ListViewItem(lvdat);
                lvCurrencies.Items.Add(lvi);
            }
            // Selects the combo entry whose code matches CurrConfig.BaseCurrency; a changed index
            // raises SelectedIndexChanged and so refreshes the credits.
            cbBaseCurrency.SelectedIndex = cbBaseCurrency.Items.IndexOf(CurrConfig.BaseCurrency);
        }

        /// <summary> Set credits to 0 </summary>
        public void ClearCredits()
        {
            // Totals are zeroed but SelCreditCount is kept, so the same currencies stay listed
            // with 0.
            for (int i = 0; i < SelCreditCount; i++)
            {
                GlobalCredits[i].Total = 0.0;
            }
        }

        public void ShowCredits()
        {
            lvCredits.Items.Clear();
            TotalCredit = 0.0;
            // The combo index selects the base currency because the combo was filled in Currencies
            // order.
            ECBCurrency BaseCurrency = Currencies.GetCurrency(cbBaseCurrency.SelectedIndex);
            for (int i = 0; i < SelCreditCount; i++)
            {
                ECBCurrency CreditCurrency = Currencies.RetrieveCurrency(GlobalCredits[i].ID);
                // Currencies with a rate at or below 0.00001 are neither listed nor added, which
                // keeps the division below away from zero.
                if (CreditCurrency.Rate > 0.00001)
                {
                    string[] lvdat = 
                    {
                        "",
                        string.Format("{0:f" + CreditCurrency.Decimals.ToString() + "}", GlobalCredits[i].Total),
                        CreditCurrency.Code
                    };
                    ListViewItem lvi = new ListViewItem(lvdat);
                    lvCredits.Items.Add(lvi);
                    // Converts through the rates. A credit of 10 with rate 2.0 and a base rate of
                    // 1.0 adds 10 * 1.0 / 2.0 = 5 to the total.
                    TotalCredit += (GlobalCredits[i].Total * BaseCurrency.Rate) / CreditCurrency.Rate;
                }
            }
            // With at least one credit the total is shown even when it is zero; with none the box
            // is left empty.
            if (SelCreditCount > 0)
            {
                tbTotal.Text = string.Format("{0:f" + BaseCurrency.Decimals.ToString() + "}", TotalCredit);
            }
            else
            {
                tbTotal.Text = "";
            }

            if (TotalCredit > 0.0001)
            {
                // The tray tooltip shows the credit only when it exceeds 0.0001; otherwise it
                // falls back to the window title.
                INotify.Text = "Credit: " + tbTotal.Text + " " + cbBaseCurrency.Text;
            }
            else
            {
                INotify.Text = this.Text;
            }
        }

        /// <summary>
        /// While status is false a wait cursor is shown and the search, clear, quit and rate-update
        /// buttons are disabled. FrmMain_FormClosing reads btnQuit.Enabled to refuse closing during
        /// that time.
        /// </summary>
        private void EnableButtons(bool status)
        {
            // Desable all buttons while search in process
            btnOpen.Enabled = false;
            btnClearCredits.Enabled = status;
            btnQuit.Enabled = status;
            btnSearch.Enabled = status;
            // Rate updates are allowed only when Currencies.CheckConnection reports a connection.
            btnUpdateRates.Enabled = status && Currencies.CheckConnection();

            if (status)
                Cursor.Current = Cursors.Arrow;
            else
                Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary> Restores a minimized window and all MDI children </summary>
        private void RestoreWindow()
        {
            this.Show();
            for (int i = 0; i < SelWindows.Length; i++)
            {
                // Only child windows that were visible when sent to the tray are shown again.
                if (SelWindows[i].WasVisible)
                    SelWindows[i].Show();
            }
            INotify.Visible = false;
        }
        /// <summary> Send window and all MDI children to SystemTray </summary>
        private void miToTray_Click(object sender, EventArgs e)
        {
            this.Hide();
            for (int i = 0; i < SelWindows.Length; i++)
            {
                // Remembers each child's visibility so RestoreWindow can bring back just those
                // windows.
                SelWindows[i].WasVisible = SelWindows[i].Visible;
                SelWindows[i].Hide();
            }
            INotify.Visible = true;
        }

        private void tsmiRestore_Click(object sender, EventArgs e)
        {
            RestoreWindow();
        }

        private void tsmiClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary> Check wheather any selector is active </summary>
        private bool DevicesActive()
        {
            bool Result = false;
            for (int i = 0; i < SelWindows.Length; i++)
            {
                // Any selector whose status is other than Closed counts as active; the loop stops
                // at the first one.
                if (SelWindows[i].Status != SelectorStates.Closed)
                {
                    Result = true;
                    break;
                }
            }
            return Result;
        }
        /// <summary> Close all selectors and remove all MDI children </summary>
        private void CloseDevices()
        {
            for (int i = 0; i < SelWindows.Length; i++)
            {
                // Relies on SelWindows and CurrentDevs.Selectors having the same length and order,
                // as set up by BtnSearch_Click.
                if (CurrentDevs.Selectors[i].IsOpen)
                {
                    CurrentDevs.Selectors[i].CloseComm();
                }
                SelWindows[i].Close();
            }
        }

        private void FrmMain_Load(object sender, System.EventArgs e)
        {
            // The configuration is loaded before ShowCurrencies, so the base currency selected
            // there comes from CurrConfig.
            CurrConfig.Load();
            CurrConfig.LoadWinPos(this, "Main", false);
            ShowCurrencies();
            label03.Text = "Version " + Application.ProductVersion;
        }


        private void FrmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // btnQuit is disabled only between EnableButtons(false) and EnableButtons(true), so
            // closing is refused while a search, clear or rate update runs.
            e.Cancel = !btnQuit.Enabled;
            // Don't close while search button is disabled
            if (!e.Cancel)
            {
                if (DevicesActive())
                {
                    // Button2 (Cancel) is the default, so pressing Enter keeps the application
                    // open.
                    e.Cancel = (MessageBox.Show(this, "There are open devices. Close application anyway?\t", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel);
                }
                if (!e.Cancel)
                {
                    // Window position and configuration are saved only when the close actually
                    // goes ahead.
                    CurrConfig.SaveWinPos(this, "Main");
                    CurrConfig.Save();
                }
            }
        }

        private void BtnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void FrmMain_Resize(object sender, System.EventArgs e)
        {
            // Maximize MDI children if parent is maximized
            for (int i = 0; i < SelWindows.Length; i++)
            {
                // Copies the main window's state, whether maximized, minimized or normal, to every
                // child window.
                SelWindows[i].WindowState = WindowState;
            }
        }
        /// <summary> Search for available selectors, and show status for each one </summary>
        private void BtnSearch_Click(object sender, System.EventArgs e)
        {
            // Buttons are disabled first; every exit path below, including the user's cancel,
            // calls EnableButtons(true) again.
            EnableButtons(false);

            if (DevicesActive())
            {
                if (MessageBox.Show(this, "There are open devices. Search anyway?\t", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    EnableButtons(true);
                    return;
                }
            }
            // Old devices and windows are closed, and the list and credits are cleared and
            // repainted, before SearchSelectors runs.
            CloseDevices();
            label02.Text = "";
            lvDevices.Items.Clear();
            for (int i = 0; i < SelWindows.Length; i++) SelWindows[i].Close();
            ShowCredits();
            Update();
            // Reset to empty before the search so the form has no windows left from the previous
            // search if none are found.
            SelWindows = new SelectorForm[0];
            CurrentDevs.SearchSelectors();
            switch (CurrentDevs.Count)
            {
                case 0: label02.Text = "No devices found."; break;
                case 1: label02.Text = "One device found."; break;
                default: label02.Text = CurrentDevs.Count.ToString() + " devices found."; break;
            }
            if (CurrentDevs.Count > 0)
            {
                SelWindows = new SelectorForm[CurrentDevs.Count];
                for (int i = 0; i < CurrentDevs.Count; i++)
                {
                    // i + 1 is the one-based device number, the same number shown in the No.
                    // column.
                    SelWindows[i] = new SelectorForm(CurrentDevs.Selectors[i], CurrConfig, this, i + 1);
                    // Each device is opened only long enough to read its serial number and
                    // software revision, then closed again. If opening fails, the row shows
                    // "Error" instead.
                    if (CurrentDevs.Selectors[i].OpenComm() == whSelErrors.ERROR_NONE)
                    {
                        string[] lvdat = 
                        {
                            "",
                            string.Format("{0:d}", (i + 1)),
                            string.Format("{0:d8}", CurrentDevs.Selectors[i].SerialNumber),
                            CurrentDevs.Selectors[i].SoftwareRevision,
                            SelWindows[i].Status.ToString()
                        };
                        ListViewItem lvi1 = new ListViewItem(lvdat);
                        lvDevices.Items.Add(lvi1);
                        CurrentDevs.Selectors[i].CloseComm();
                    }
                    else
                    {
                        string[] lvdat = 
                        {
                            "",
                            string.Format("{0:d}", (i + 1)),
                            "Error",
                            "",
                            ""
                        };
                        ListViewItem lvi1 = new ListViewItem(lvdat);
                        lvDevices.Items.Add(lvi1);
                    }
                }
            }
            EnableButtons(true);
        }

        /// <summary> Open or restore MDI window for the selected selector </summary>
        private void lvDevices_DoubleClick(object sender, System.EventArgs e)
        {
            // btnOpen shares this handler, so the focused row of lvDevices decides which device
            // window is shown.
            int index = lvDevices.FocusedItem.Index;
            // The index check keeps the row within the SelWindows entries made by the last search.
            if ((CurrentDevs.Count > 0) && (index < CurrentDevs.Count))
            {
                if (SelWindows[index].Visible)
                {
                    SelWindows[index].BringToFront();
                }
                else
                {
                    SelWindows[index].Show();
                }
            }
        }

        private void lvDevices_Click(object sender, System.EventArgs e)
        {
            int index = lvDevices.FocusedItem.Index;
            btnOpen.Enabled = ((CurrentDevs.Count > 0) && (index < CurrentDevs.Count));
        }

        private void btnClearCredits_Click(object sender, System.EventArgs e)
        {
            EnableButtons(false);
            ClearCredits();
            ShowCredits();
            EnableButtons(true);
        }

        private void btnUpdateRates_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(this, "Updating exchange rates may take a couple of minutes.\n\nDownload rates from the ECB website now?", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                EnableButtons(false);
                Update();
                // Error values other than the three shown leave label01 unchanged.
                switch (Currencies.UpdateRates())
                {
                    case ECBCurrencyErrors.Ok: label01.Text = "Source: " + Currencies.Source; break;
                    case ECBCurrencyErrors.XMLFormat: label01.Text = "Update failed: XML source corrupted."; break;
                    case ECBCurrencyErrors.XMLNotFound: label01.Text = "Update failed: XML source not found."; break;
                }
                // Both lists are refreshed because new rates change the currency table and the
                // converted credit total.
                ShowCurrencies();
                ShowCredits();
                EnableButtons(true);
            }
        }

        private void cbBaseCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the code of the newly chosen entry as the base currency, then recomputes the
            // total in it.
            CurrConfig.BaseCurrency = cbBaseCurrency.Items[cbBaseCurrency.SelectedIndex].ToString();
            ShowCredits();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. btnQuit and tsmiClose both close the form,
        /// and btnOpen reuses the lvDevices double-click handler. The tray icon starts visible here
        /// until the constructor hides it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.btnQuit = new System.Windows.Forms.Button();
            this.label02 = new System.Windows.Forms.Label();
            this.tcSelectors = new System.Windows.Forms.TabControl();
            this.tpDevices = new System.Windows.Forms.TabPage();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lvDevices = new System.Windows.Forms.ListView();
            this.clh0x = new System.Windows.Forms.ColumnHeader();
            this.clh00 = new System.Windows.Forms.ColumnHeader();
            this.clh01 = new System.Windows.Forms.ColumnHeader();
            this.clh02 = new System.Windows.Forms.ColumnHeader();
            this.clh03 = new System.Windows.Forms.ColumnHeader();
            this.tpCredits = new System.Windows.Forms.TabPage();
            this.tbTotal = new System.Windows.Forms.RichTextBox();
            this.cbBaseCurrency = new System.Windows.Forms.ComboBox();
            this.btnClearCredits = new System.Windows.Forms.Button();
            this.lvCredits = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.label04 = new System.Windows.Forms.Label();
            this.tpCurrencies = new System.Windows.Forms.TabPage();
            this.label01 = new System.Windows.Forms.Label();
            this.btnUpdateRates = new System.Windows.Forms.Button();
            this.lvCurrencies = new System.Windows.Forms.ListView();
            this.clhxx = new System.Windows.Forms.ColumnHeader();
            this.clh_code = new System.Windows.Forms.ColumnHeader();
            this.clh_num = new System.Windows.Forms.ColumnHeader();
            this.clh_desc = new System.Windows.Forms.ColumnHeader();
            this.clh_id = new System.Windows.Forms.ColumnHeader();
            this.clh_rate = new System.Windows.Forms.ColumnHeader();
            this.clh_date = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbUSBLogo = new System.Windows.Forms.PictureBox();
            this.label05 = new System.Windows.Forms.Label();
            this.label03 = new System.Windows.Forms.Label();
            this.INotify = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsTrayIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tcSelectors.SuspendLayout();
            this.tpDevices.SuspendLayout();
            this.tpCredits.SuspendLayout();
            this.tpCurrencies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUSBLogo)).BeginInit();
            this.cmsTrayIcon.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnQuit
            // 
            this.btnQuit.Location = new System.Drawing.Point(384, 416);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(116, 29);
            this.btnQuit.TabIndex = 0;
            this.btnQuit.Text = "Quit";
            this.btnQuit.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // label02
            // 
            this.label02.Location = new System.Drawing.Point(48, 470);
            this.label02.Name = "label02";
            this.label02.Size = new System.Drawing.Size(484, 23);
            this.label02.TabIndex = 48;
            // 
            // tcSelectors
            // 
            this.tcSelectors.Controls.Add(this.tpDevices);
            this.tcSelectors.Controls.Add(this.tpCredits);
            this.tcSelectors.Controls.Add(this.tpCurrencies);
            this.tcSelectors.Location = new System.Drawing.Point(0, 79);
            this.tcSelectors.Name = "tcSelectors";
            this.tcSelectors.SelectedIndex = 0;
            this.tcSelectors.Size = new System.Drawing.Size(531, 320);
            this.tcSelectors.TabIndex = 50;
            // 
            // tpDevices
            // 
            this.tpDevices.Controls.Add(this.btnOpen);
            this.tpDevices.Controls.Add(this.btnSearch);
            this.tpDevices.Controls.Add(this.lvDevices);
            this.tpDevices.Location = new System.Drawing.Point(4, 25);
            this.tpDevices.Name = "tpDevices";
            this.tpDevices.Padding = new System.Windows.Forms.Padding(3);
            this.tpDevices.Size = new System.Drawing.Size(523, 291);
            this.tpDevices.TabIndex = 0;
            this.tpDevices.Text = "Devices";
            // 
            // btnOpen
            // 
            this.btnOpen.Enabled = false;
            this.btnOpen.Location = new System.Drawing.Point(169, 239);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(116, 29);
            this.btnOpen.TabIndex = 51;
            this.btnOpen.Text = "Show Device";
            this.btnOpen.Click += new System.EventHandler(this.lvDevices_DoubleClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(34, 239);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(116, 29);
            this.btnSearch.TabIndex = 50;
            this.btnSearch.Text = "Search Devices";
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // lvDevices
            // 
            this.lvDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clh0x,
            this.clh00,
            this.clh01,
            this.clh02,
            this.clh03});
            this.lvDevices.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvDevices.FullRowSelect = true;
            this.lvDevices.GridLines = true;
            this.lvDevices.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvDevices.Location = new System.Drawing.Point(34, 37);
            this.lvDevices.MultiSelect = false;
            this.lvDevices.Name = "lvDevices";
            this.lvDevices.Size = new System.Drawing.Size(462, 178);
            this.lvDevices.TabIndex = 48;
            this.lvDevices.UseCompatibleStateImageBehavior = false;
            this.lvDevices.View = System.Windows.Forms.View.Details;
            this.lvDevices.DoubleClick += new System.EventHandler(this.lvDevices_DoubleClick);
            this.lvDevices.Click += new System.EventHandler(this.lvDevices_Click);
            // 
            // clh0x
            // 
            this.clh0x.Text = "";
            this.clh0x.Width = 0;
            // 
            // clh00
            // 
            this.clh00.Text = "No.";
            this.clh00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.clh00.Width = 40;
            // 
            // clh01
            // 
            this.clh01.Text = "Serial No.";
            this.clh01.Width = 142;
            // 
            // clh02
            // 
            this.clh02.Text = "Version";
            this.clh02.Width = 188;
            // 
            // clh03
            // 
            this.clh03.Text = "Status";
            this.clh03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.clh03.Width = 88;
            // 
            // tpCredits
            // 
            this.tpCredits.Controls.Add(this.tbTotal);
            this.tpCredits.Controls.Add(this.cbBaseCurrency);
            this.tpCredits.Controls.Add(this.btnClearCredits);
            this.tpCredits.Controls.Add(this.lvCredits);
            this.tpCredits.Controls.Add(this.label04);
            this.tpCredits.Location = new System.Drawing.Point(4, 25);
            this.tpCredits.Name = "tpCredits";
            this.tpCredits.Padding = new System.Windows.Forms.Padding(3);
            this.tpCredits.Size = new System.Drawing.Size(523, 302);
            this.tpCredits.TabIndex = 1;
            this.tpCredits.Text = "Credit";
            // 
            // tbTotal
            // 
            this.tbTotal.BackColor = System.Drawing.SystemColors.Window;
            this.tbTotal.Location = new System.Drawing.Point(77, 236);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.ReadOnly = true;
            this.tbTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbTotal.Size = new System.Drawing.Size(177, 24);
            this.tbTotal.TabIndex = 56;
            this.tbTotal.Text = "";
            // 
            // cbBaseCurrency
            // 
            this.cbBaseCurrency.FormattingEnabled = true;
            this.cbBaseCurrency.Location = new System.Drawing.Point(259, 236);
            this.cbBaseCurrency.Name = "cbBaseCurrency";
            this.cbBaseCurrency.Size = new System.Drawing.Size(80, 24);
            this.cbBaseCurrency.TabIndex = 55;
            this.cbBaseCurrency.SelectedIndexChanged += new System.EventHandler(this.cbBaseCurrency_SelectedIndexChanged);
            // 
            // btnClearCredits
            // 
            this.btnClearCredits.Location = new System.Drawing.Point(378, 37);
            this.btnClearCredits.Name = "btnClearCredits";
            this.btnClearCredits.Size = new System.Drawing.Size(116, 29);
            this.btnClearCredits.TabIndex = 51;
            this.btnClearCredits.Text = "Clear Totals";
            this.btnClearCredits.Click += new System.EventHandler(this.btnClearCredits_Click);
            // 
            // lvCredits
            // 
            this.lvCredits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lvCredits.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvCredits.FullRowSelect = true;
            this.lvCredits.GridLines = true;
            this.lvCredits.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvCredits.Location = new System.Drawing.Point(77, 37);
            this.lvCredits.MultiSelect = false;
            this.lvCredits.Name = "lvCredits";
            this.lvCredits.Size = new System.Drawing.Size(262, 178);
            this.lvCredits.TabIndex = 50;
            this.lvCredits.UseCompatibleStateImageBehavior = false;
            this.lvCredits.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Total";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 177;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Currency";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 80;
            // 
            // label04
            // 
            this.label04.Location = new System.Drawing.Point(34, 236);
            this.label04.Name = "label04";
            this.label04.Size = new System.Drawing.Size(47, 23);
            this.label04.TabIndex = 54;
            this.label04.Text = "Credit";
            this.label04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpCurrencies
            // 
            this.tpCurrencies.Controls.Add(this.label01);
            this.tpCurrencies.Controls.Add(this.btnUpdateRates);
            this.tpCurrencies.Controls.Add(this.lvCurrencies);
            this.tpCurrencies.Location = new System.Drawing.Point(4, 25);
            this.tpCurrencies.Name = "tpCurrencies";
            this.tpCurrencies.Size = new System.Drawing.Size(523, 302);
            this.tpCurrencies.TabIndex = 2;
            this.tpCurrencies.Text = "Currencies";
            // 
            // label01
            // 
            this.label01.Location = new System.Drawing.Point(32, 245);
            this.label01.Name = "label01";
            this.label01.Size = new System.Drawing.Size(326, 23);
            this.label01.TabIndex = 58;
            // 
            // btnUpdateRates
            // 
            this.btnUpdateRates.Location = new System.Drawing.Point(380, 239);
            this.btnUpdateRates.Name = "btnUpdateRates";
            this.btnUpdateRates.Size = new System.Drawing.Size(116, 29);
            this.btnUpdateRates.TabIndex = 57;
            this.btnUpdateRates.Text = "Update Rates";
            this.btnUpdateRates.Click += new System.EventHandler(this.btnUpdateRates_Click);
            // 
            // lvCurrencies
            // 
            this.lvCurrencies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clhxx,
            this.clh_code,
            this.clh_num,
            this.clh_desc,
            this.clh_id,
            this.clh_rate,
            this.clh_date});
            this.lvCurrencies.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvCurrencies.FullRowSelect = true;
            this.lvCurrencies.GridLines = true;
            this.lvCurrencies.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvCurrencies.Location = new System.Drawing.Point(34, 37);
            this.lvCurrencies.MultiSelect = false;
            this.lvCurrencies.Name = "lvCurrencies";
            this.lvCurrencies.Size = new System.Drawing.Size(462, 178);
            this.lvCurrencies.TabIndex = 49;
            this.lvCurrencies.UseCompatibleStateImageBehavior = false;
            this.lvCurrencies.View = System.Windows.Forms.View.Details;
            // 
            // clhxx
            // 
            this.clhxx.Text = "";
            this.clhxx.Width = 0;
            // 
            // clh_code
            // 
            this.clh_code.Text = "Code";
            this.clh_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.clh_code.Width = 50;
            // 
            // clh_num
            // 
            this.clh_num.Text = "ISO";
            this.clh_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.clh_num.Width = 41;
            // 
            // clh_desc
            // 
            this.clh_desc.Text = "Description";
            this.clh_desc.Width = 147;
            // 
            // clh_id
            // 
            this.clh_id.Text = "ID";
            this.clh_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.clh_id.Width = 40;
            // 
            // clh_rate
            // 
            this.clh_rate.Text = "Rate";
            this.clh_rate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.clh_rate.Width = 81;
            // 
            // clh_date
            // 
            this.clh_date.Text = "Date";
            this.clh_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.clh_date.Width = 81;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Currency";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Credit";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 220;
            // 
            // pbLogo
            // 
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.InitialImage = null;
            this.pbLogo.Location = new System.Drawing.Point(10, 7);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(200, 60);
            this.pbLogo.TabIndex = 51;
            this.pbLogo.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pbUSBLogo);
            this.panel1.Controls.Add(this.label05);
            this.panel1.Controls.Add(this.pbLogo);
            this.panel1.Location = new System.Drawing.Point(0, -1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(531, 78);
            this.panel1.TabIndex = 52;
            // 
            // pbUSBLogo
            // 
            this.pbUSBLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbUSBLogo.Image")));
            this.pbUSBLogo.Location = new System.Drawing.Point(439, 26);
            this.pbUSBLogo.Name = "pbUSBLogo";
            this.pbUSBLogo.Size = new System.Drawing.Size(72, 31);
            this.pbUSBLogo.TabIndex = 53;
            this.pbUSBLogo.TabStop = false;
            // 
            // label05
            // 
            this.label05.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label05.Location = new System.Drawing.Point(252, 22);
            this.label05.Name = "label05";
            this.label05.Size = new System.Drawing.Size(199, 41);
            this.label05.TabIndex = 52;
            this.label05.Text = "USB Coin Selector Demonstration";
            // 
            // label03
            // 
            this.label03.Location = new System.Drawing.Point(36, 415);
            this.label03.Name = "label03";
            this.label03.Size = new System.Drawing.Size(300, 23);
            this.label03.TabIndex = 53;
            // 
            // INotify
            // 
            this.INotify.ContextMenuStrip = this.cmsTrayIcon;
            this.INotify.Icon = ((System.Drawing.Icon)(resources.GetObject("INotify.Icon")));
            this.INotify.Text = "USB Coin Selector";
            this.INotify.Visible = true;
            // 
            // cmsTrayIcon
            // 
            this.cmsTrayIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRestore,
            this.tsmiClose});
            this.cmsTrayIcon.Name = "cmsTrayIcon";
            this.cmsTrayIcon.Size = new System.Drawing.Size(131, 48);
            // 
            // tsmiRestore
            // 
            this.tsmiRestore.Name = "tsmiRestore";
            this.tsmiRestore.Size = new System.Drawing.Size(130, 22);
            this.tsmiRestore.Text = "Restore";
            this.tsmiRestore.Click += new System.EventHandler(this.tsmiRestore_Click);
            // 
            // tsmiClose
            // 
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.Size = new System.Drawing.Size(130, 22);
            this.tsmiClose.Text = "Close";
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 457);
            this.Controls.Add(this.label03);
            this.Controls.Add(this.label02);
            this.Controls.Add(this.tcSelectors);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnQuit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.Text = "USB Coin Selector";
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.tcSelectors.ResumeLayout(false);
            this.tpDevices.ResumeLayout(false);
            this.tpCredits.ResumeLayout(false);
            this.tpCurrencies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbUSBLogo)).EndInit();
            this.cmsTrayIcon.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
