/*
 * Runs one coin selector from its own window through the whSelectorComm object. It opens and
 * closes the link, reads the device identity and 16 coin channels into SelCoinValues and
 * SelCoinStates, and writes inhibit, override and sorter-path settings taken from the per-channel
 * controls. It also polls for credits on a timer. ReadSelector fills the value table and registers
 * each coin ID in the main form's GlobalCredits. Later poll ticks count credits against that table
 * and add their value to the matching global total. State changes go to the main form through
 * SetStatus, and closing the window only hides it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace USBCoinSelector
{
	public class SelectorForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owner window; it receives status redraws and holds the shared GlobalCredits list and its
		/// SelCreditCount.
		/// </summary>
		FrmMain mfrm;
		whSelectorCommunication.whSelectorComm CurrSel;
		USBSelConfig CurrConfig;
		/// <summary>
		/// Selector number, used in the window title and in the saved window-position key.
		/// </summary>
		int SelNo;
		/// <summary>
		/// Counts poll ticks since the last StartPoll or StopPoll; its parity drives the blinking
		/// activity indicator.
		/// </summary>
		long pollcnt;
		/// <summary>
		/// Cleared by ClearDisplay and set by ReadSelector to whether the read finished with
		/// ERROR_NONE.
		/// </summary>
		bool accvalid;
		bool wasvisible;

		/// <summary>
		/// Changed only through SetStatus after construction, so the main form learns of every
		/// change.
		/// </summary>
		SelectorStates currstate;

		public SelectorStates Status
		{
			get { return currstate; }
		}
		public bool WasVisible
		{
			get { return wasvisible; }
			set { wasvisible = value; }
		}

		/// <summary>
		/// Per-channel tables indexed 0..15, shown to the user as coins 1..16; the poll tick uses a
		/// response's CoinIndex directly as this index.
		/// </summary>
		private whSelectorCommunication.whSelCoinValue[] SelCoinValues = new whSelectorCommunication.whSelCoinValue[16];
		private whSelectorCommunication.whSelCoinStatus[] SelCoinStates = new whSelectorCommunication.whSelCoinStatus[16];
		/// <summary>
		/// Credits counted per channel while polling; kept across reads and close/open until Clear
		/// is pressed.
		/// </summary>
		private int[] CoinCount = new int[16];

		private TextBox tbVersion;
		private Label label03;
		private TextBox tbProductCode;
		private Label label04;
		private TextBox tbSerial;
		private Label label05;
		private TextBox tbManufacturer;
		private Label label01;
		private TabControl tcCoins;
		private TabPage tpCoins0;
		private CheckBox cbInhibit07;
		private TextBox tbPath07;
		private CheckBox cbOverride07;
		private TextBox tbCurrency07;
		private Label label008;
		private TextBox tbValue07;
		private CheckBox cbInhibit06;
		private TextBox tbPath06;
		private CheckBox cbOverride06;
		private TextBox tbCurrency06;
		private CheckBox cbInhibit05;
		private TextBox tbPath05;
		private CheckBox cbOverride05;
		private TextBox tbCurrency05;
		private Label label006;
		private TextBox tbValue05;
		private CheckBox cbInhibit04;
		private TextBox tbPath04;
		private CheckBox cbOverride04;
		private TextBox tbCurrency04;
		private Label label005;
		private TextBox tbValue04;
		private CheckBox cbInhibit03;
		private TextBox tbPath03;
		private CheckBox cbOverride03;
		private TextBox tbCurrency03;
		private Label label004;
		private TextBox tbValue03;
		private CheckBox cbInhibit02;
		private TextBox tbPath02;
		private CheckBox cbOverride02;
		private TextBox tbCurrency02;
		private Label label003;
		private TextBox tbValue02;
		private CheckBox cbInhibit01;
		private TextBox tbPath01;
		private CheckBox cbOverride01;
		private TextBox tbCurrency01;
		private Label label002;
		private TextBox tbValue01;
		private Label label025;
		private CheckBox cbInhibit00;
		private Label label024;
		private Label label023;
		private TextBox tbPath00;
		private CheckBox cbOverride00;
		private Label label022;
		private TextBox tbCurrency00;
		private Label label021;
		private Label label001;
		private Label label020;
		private TextBox tbValue00;
		private TabPage tpCoins1;
		private Button btnOpenClose;
		private Button btnRead;
		private Button btnPoll;
		private Button btnInhibit;
		private Button btnOverride;
		private Button btnPaths;
		private CheckBox cbInhibit15;
		private TextBox tbPath15;
		private CheckBox cbOverride15;
		private TextBox tbCurrency15;
		private Label label007;
		private TextBox tbValue06;
		private Label label016;
		private TextBox tbValue15;
		private CheckBox cbInhibit14;
		private TextBox tbPath14;
		private CheckBox cbOverride14;
		private TextBox tbCurrency14;
		private Label label015;
		private TextBox tbValue14;
		private CheckBox cbInhibit13;
		private TextBox tbPath13;
		private CheckBox cbOverride13;
		private TextBox tbCurrency13;
		private Label label014;
		private TextBox tbValue13;
		private CheckBox cbInhibit12;
		private TextBox tbPath12;
		private CheckBox cbOverride12;
		private TextBox tbCurrency12;
		private Label label013;
		private TextBox tbValue12;
		private CheckBox cbInhibit11;
		private TextBox tbPath11;
		private CheckBox cbOverride11;
		private TextBox tbCurrency11;
		private Label label012;
		private TextBox tbValue11;
		private CheckBox cbInhibit10;
		private TextBox tbPath10;
		private CheckBox cbOverride10;
		private TextBox tbCurrency10;
		private Label label011;
		private TextBox tbValue10;
		private CheckBox cbInhibit09;
		private TextBox tbPath09;
		private CheckBox cbOverride09;
		private TextBox tbCurrency09;
		private Label label010;
		private TextBox tbValue09;
		private Label label125;
		private CheckBox cbInhibit08;
		private Label label124;
		private Label label123;
		private TextBox tbPath08;
		private CheckBox cbOverride08;
		private Label label122;
		private TextBox tbCurrency08;
		private Label label121;
		private Label label009;
		private Label label120;
		private TextBox tbValue08;
		private StatusStrip ssSel;
		private ToolStripStatusLabel sbStatus;
		private ToolStripStatusLabel sbLastError;
		private ToolStripStatusLabel sbLastPoll;
		/// <summary>
		/// Filled in the constructor so loops can reach the control for channel i by index.
		/// </summary>
		private TextBox[] tbValues;
		private TextBox[] tbCurrencies;
		private TextBox[] tbPaths;
		private CheckBox[] cbOverrides;
		private CheckBox[] cbInhibits;
		private ToolStripStatusLabel sbLabel01;
		private TabPage tpCredit;
		private ListView lvCredits;
		private ColumnHeader clh0x;
		private ColumnHeader clhTotal;
		private ColumnHeader clhID;
		private Button btnClearCredits;
		private Label label026;
		private CheckBox cbInhAll0;
		private CheckBox cbOvrAll0;
		private Label label126;
		private CheckBox cbInhAll1;
		private CheckBox cbOvrAll1;
		private Timer tmrPoll;
		private ToolStripStatusLabel sbPollAct;
		private Label label201;
		private NumericUpDown nudPollingRate;
		private Label label202;
		private Button btnMasterInhibit;
		private TextBox tbCustomerID;
		private Label label06;
		private ColumnHeader clhCount;
		private ColumnHeader clhNo;
		private ColumnHeader clhValue;
		private Button btnQuit;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Starts in Closed by assigning currstate directly, so the main form is not notified
		/// during construction. The five control arrays map index i to the designer control whose
		/// name ends in the two-digit i.
		/// </summary>
		public SelectorForm(whSelectorCommunication.whSelectorComm formacc, USBSelConfig cconf, FrmMain mainfrm, int no)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			CurrSel = formacc;
			CurrConfig = cconf;
			SelNo = no;
			mfrm = mainfrm;

			currstate = SelectorStates.Closed;

			tbValues = new TextBox[16];
			tbValues[0] = tbValue00; tbValues[1] = tbValue01; tbValues[2] = tbValue02; tbValues[3] = tbValue03;
			tbValues[4] = tbValue04; tbValues[5] = tbValue05; tbValues[6] = tbValue06; tbValues[7] = tbValue07;
			tbValues[8] = tbValue08; tbValues[9] = tbValue09; tbValues[10] = tbValue10; tbValues[11] = tbValue11;
			tbValues[12] = tbValue12; tbValues[13] = tbValue13; tbValues[14] = tbValue14; tbValues[15] = tbValue15;

			tbCurrencies = new TextBox[16];
			tbCurrencies[0] = tbCurrency00; tbCurrencies[1] = tbCurrency01; tbCurrencies[2] = tbCurrency02; tbCurrencies[3] = tbCurrency03;
			tbCurrencies[4] = tbCurrency04; tbCurrencies[5] = tbCurrency05; tbCurrencies[6] = tbCurrency06; tbCurrencies[7] = tbCurrency07;
			tbCurrencies[8] = tbCurrency08; tbCurrencies[9] = tbCurrency09; tbCurrencies[10] = tbCurrency10; tbCurrencies[11] = tbCurrency11;
			tbCurrencies[12] = tbCurrency12; tbCurrencies[13] = tbCurrency13; tbCurrencies[14] = tbCurrency14; tbCurrencies[15] = tbCurrency15;

			tbPaths = new TextBox[16];
			tbPaths[0] = tbPath00; tbPaths[1] = tbPath01; tbPaths[2] = tbPath02; tbPaths[3] = tbPath03;
			tbPaths[4] = tbPath04; tbPaths[5] = tbPath05; tbPaths[6] = tbPath06; tbPaths[7] = tbPath07;
			tbPaths[8] = tbPath08; tbPaths[9] = tbPath09; tbPaths[10] = tbPath10; tbPaths[11] = tbPath11;
			tbPaths[12] = tbPath12; tbPaths[13] = tbPath13; tbPaths[14] = tbPath14; tbPaths[15] = tbPath15;

			cbOverrides = new CheckBox[16];
			cbOverrides[0] = cbOverride00; cbOverrides[1] = cbOverride01; cbOverrides[2] = cbOverride02; cbOverrides[3] = cbOverride03;
			cbOverrides[4] = cbOverride04; cbOverrides[5] = cbOverride05; cbOverrides[6] = cbOverride06; cbOverrides[7] = cbOverride07;
			cbOverrides[8] = cbOverride08; cbOverrides[9] = cbOverride09; cbOverrides[10] = cbOverride10; cbOverrides[11] = cbOverride11;
			cbOverrides[12] = cbOverride12; cbOverrides[13] = cbOverride13; cbOverrides[14] = cbOverride14; cbOverrides[15] = cbOverride15;

			cbInhibits = new CheckBox[16];
			cbInhibits[0] = cbInhibit00; cbInhibits[1] = cbInhibit01; cbInhibits[2] = cbInhibit02; cbInhibits[3] = cbInhibit03;
			cbInhibits[4] = cbInhibit04; cbInhibits[5] = cbInhibit05; cbInhibits[6] = cbInhibit06; cbInhibits[7] = cbInhibit07;
			cbInhibits[8] = cbInhibit08; cbInhibits[9] = cbInhibit09; cbInhibits[10] = cbInhibit10; cbInhibits[11] = cbInhibit11;
			cbInhibits[12] = cbInhibit12; cbInhibits[13] = cbInhibit13; cbInhibits[14] = cbInhibit14; cbInhibits[15] = cbInhibit15;
		}

		/// <summary>
		/// Notifies the main form only when the state actually changes, so the poll tick can set
		/// Polling on every pass without a redraw each time.
		/// </summary>
		private void SetStatus(SelectorStates newst)
		{
			SelectorStates oldstate = currstate;
			currstate = newst;
			if (currstate != oldstate)
			{ // need to redraw status
				mfrm.ShowDevicesStates();
			}
		}
		private void ShowSelStatus()
		{
			if (CurrSel.IsOpen)
			{
				sbStatus.Text = "Open";
				btnOpenClose.Text = "Close Selector";
			}
			else
			{
				sbStatus.Text = "Closed";
				btnOpenClose.Text = "Open Selector";
			}
		}
		private void ShowCommStatus()
		{
			sbLastError.Text = CurrSel.LastError.ToString();
		}

		/// <summary>
		/// Rebuilds all 16 rows in channel order; UpdateCreditList relies on row i being channel i.
		/// Column 0 is left empty and column 1 holds the 1-based channel number. A channel with a
		/// value above 0.0001 counts as configured, so value 0.50 with count 3 shows Value "0.50"
		/// and Total "1.50". Any other channel gets a blank row.
		/// </summary>
		private void ShowCreditList()
		{
			lvCredits.Items.Clear();
			for (int i = 0; i < 16; i++)
			{
				if (SelCoinValues[i].Value > 0.0001)
				{
					string[] larr = {"", (i + 1).ToString("d"), SelCoinValues[i].ID, SelCoinValues[i].Value.ToString("f2"),
									 CoinCount[i].ToString("d"), (SelCoinValues[i].Value * CoinCount[i]).ToString("f2")};
					ListViewItem litem = new ListViewItem(larr);
					lvCredits.Items.Add(litem);
				}
				else
				{
					string[] larr = {"", (i + 1).ToString("d"), "", "", "", ""};
					ListViewItem litem = new ListViewItem(larr);
					lvCredits.Items.Add(litem);
				}
			}
		}
		private void ShowMasterInhibit()
		{
			if (CurrSel.MasterInhibit) { btnMasterInhibit.Text = "Reset Master Inhibit"; }
			else {btnMasterInhibit.Text = "Set Master Inhibit";}
		}

		/// <summary>
		/// Rewrites only the Count and Total columns in place. It needs the 16 rows that
		/// ClearDisplay or ShowCreditList create, because indexing a missing row throws.
		/// </summary>
		private void UpdateCreditList()
		{
			for (int i = 0; i < 16; i++)
			{
				lvCredits.Items[i].SubItems[4].Text = CoinCount[i].ToString("d");
				lvCredits.Items[i].SubItems[5].Text = (SelCoinValues[i].Value * CoinCount[i]).ToString("f2");
			}
		}
		/// <summary>
		/// Copies the UI into SelCoinStates for all 16 channels. Path text must parse as a byte
		/// (0..255). Text such as "300" or "x" leaves the stored path unchanged and writes it back
		/// into the box.
		/// </summary>
		private void ReadCoinStates()
		{
			for (int i = 0; i < 16; i++)
			{
				SelCoinStates[i].Override = cbOverrides[i].Checked;
				SelCoinStates[i].Inhibit = cbInhibits[i].Checked;
				byte path;
				if (byte.TryParse(tbPaths[i].Text, out path)) { SelCoinStates[i].SorterPath = path; }
				else { tbPaths[i].Text = SelCoinStates[i].SorterPath.ToString(); }
			}
		}
		/// <summary>
		/// When the link is open, polling is stopped first so no tick runs against a closed link.
		/// StopPoll's Open/Failure status is then replaced by Closed or Failure. Success in both
		/// branches is judged from LastError after the call.
		/// </summary>
		private void OpenClose()
		{
			if (CurrSel.IsOpen)
			{
				StopPoll();
				CurrSel.CloseComm();
				ClearDisplay();
				if (CurrSel.LastError == whSelectorCommunication.whSelErrors.ERROR_NONE)
				{
					SetStatus(SelectorStates.Closed);
				}
				else
				{
					SetStatus(SelectorStates.Failure);
				}

			}
			else
			{
				CurrSel.OpenComm();
				if (CurrSel.LastError == whSelectorCommunication.whSelErrors.ERROR_NONE)
				{
					SetStatus(SelectorStates.Open);
				}
				else
				{
					SetStatus(SelectorStates.Failure);
				}
			}
		}
		/// <summary>
		/// The status falls back to Open, or to Failure if the last operation reported an error.
		/// </summary>
		private void StopPoll()
		{
			tmrPoll.Enabled = false;
			btnPoll.Text = "Start Poll";
			sbPollAct.BackColor = SystemColors.Control;
			pollcnt = 0;
			if (CurrSel.LastError == whSelectorCommunication.whSelErrors.ERROR_NONE)
			{
				SetStatus(SelectorStates.Open);
			}
			else
			{
				SetStatus(SelectorStates.Failure);
			}
		}
		/// <summary>
		/// Only arms the timer; the status is set by tmrPoll_Tick.
		/// </summary>
		private void StartPoll()
		{
			tmrPoll.Enabled = true;
			btnPoll.Text = "Stop Poll";
			pollcnt = 0;
		}

		/// <summary>
		/// Blanks the identity fields and all channel controls and rebuilds 16 empty credit rows,
		/// so later UpdateCreditList calls have rows to address. Resetting the "all" boxes fires
		/// their handlers only if they were checked, and those clear the per-coin boxes again.
		/// CoinCount and the value tables are not touched. Update() repaints at once, before the
		/// following device calls block the UI thread.
		/// </summary>
		private void ClearDisplay()
		{
			tbManufacturer.Text = "";
			tbProductCode.Text = "";
			tbVersion.Text = "";
			tbSerial.Text = "";
			tbCustomerID.Text = "";
			sbLastError.Text = "";
			sbLastPoll.Text = "";
			lvCredits.Items.Clear();
			for (int c = 0; c < 16; c++)
			{
				tbValues[c].Text = "";
				tbCurrencies[c].Text = "";
				tbPaths[c].Text = "0";
				cbOverrides[c].Checked = false;
				cbInhibits[c].Checked = false;

				string[] larr = { "", (c + 1).ToString("d"), "", "", "", "" };
				ListViewItem litem = new ListViewItem(larr);
				lvCredits.Items.Add(litem);
			}
			cbOvrAll0.Checked = false;
			cbOvrAll1.Checked = false;
			cbInhAll0.Checked = false;
			cbInhAll1.Checked = false;

			accvalid = false;
			Update();
		}
		/// <summary>
		/// Clears first, then fills identity fields; serial and customer ID are zero-padded to
		/// eight digits, so 1234 becomes "00001234". Values and states are fetched into the shared
		/// arrays by reference and copied to the controls.
		/// </summary>
		private void ReadSelector()
		{
			ClearDisplay();

			tbManufacturer.Text = CurrSel.Manufacturer;
			tbProductCode.Text = CurrSel.ProductCode;
			tbVersion.Text = CurrSel.SoftwareRevision;
			tbSerial.Text = string.Format("{0:d8}", CurrSel.SerialNumber);
			tbCustomerID.Text = string.Format("{0:d8}", CurrSel.CustomerID);

			CurrSel.GetCoinValues(ref SelCoinValues);
			CurrSel.GetCoinStates(ref SelCoinStates);
			for (int i = 0; i < 16; i++)
			{
				if (SelCoinValues[i].Value > 0.0001)
				{
					tbValues[i].Text = SelCoinValues[i].Value.ToString("f2");
					tbCurrencies[i].Text = SelCoinValues[i].ID;
				}
				else
				{
					tbValues[i].Text = "";
					tbCurrencies[i].Text = "";
				}
				cbOverrides[i].Checked = SelCoinStates[i].Override;
				cbInhibits[i].Checked = SelCoinStates[i].Inhibit;
				tbPaths[i].Text = SelCoinStates[i].SorterPath.ToString();
			}

			ShowCommStatus();

			// Each configured coin ID is added to the main form's list by linear search, with a
			// new entry starting at Total 0. Two channels with the same ID share one global entry.
			for (int i = 0; i < 16; i++)
			{
				if (SelCoinValues[i].Value > 0.0001)
				{
					// add to global list, if needed
					int j;
					bool found = false;

					for (j = 0; j < mfrm.SelCreditCount; j++)
					{
						if (mfrm.GlobalCredits[j].ID == SelCoinValues[i].ID) { found = true; break; }
					}
					if (!found)
					{
						mfrm.SelCreditCount++;
						mfrm.GlobalCredits[mfrm.SelCreditCount - 1].ID = SelCoinValues[i].ID;
						mfrm.GlobalCredits[mfrm.SelCreditCount - 1].Total = 0;
					}
				}
			}
			// Master inhibit, the credit list and the main form's totals are refreshed last, after
			// the arrays and the global list are complete.
			accvalid = (CurrSel.LastError == whSelectorCommunication.whSelErrors.ERROR_NONE);
			ShowMasterInhibit();
			ShowCreditList();
			mfrm.ShowCredits();
		}

		/// <summary>
		/// Passing false blocks all buttons and shows the wait cursor while a device call runs on
		/// the UI thread. With true, device buttons also need an open link. Read, settings and
		/// master-inhibit buttons stay off while the poll timer runs, but the Poll button stays
		/// enabled so polling can be stopped.
		/// </summary>
		private void EnableButtons(bool status)
		{
			btnQuit.Enabled = status;
			btnOpenClose.Enabled = status;
			btnRead.Enabled = status && CurrSel.IsOpen && !tmrPoll.Enabled;
			btnPoll.Enabled = status && CurrSel.IsOpen;
			btnMasterInhibit.Enabled = status && CurrSel.IsOpen && !tmrPoll.Enabled;
			btnInhibit.Enabled = status && CurrSel.IsOpen && !tmrPoll.Enabled;
			btnOverride.Enabled = status && CurrSel.IsOpen && !tmrPoll.Enabled;
			btnPaths.Enabled = status && CurrSel.IsOpen && !tmrPoll.Enabled;
			if (status) {Cursor.Current = Cursors.Arrow;}
			else {Cursor.Current = Cursors.WaitCursor;}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectorForm));
			this.btnQuit = new System.Windows.Forms.Button();
			this.ssSel = new System.Windows.Forms.StatusStrip();
			this.sbPollAct = new System.Windows.Forms.ToolStripStatusLabel();
			this.sbStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.sbLastError = new System.Windows.Forms.ToolStripStatusLabel();
			this.sbLabel01 = new System.Windows.Forms.ToolStripStatusLabel();
			this.sbLastPoll = new System.Windows.Forms.ToolStripStatusLabel();
			this.tbVersion = new System.Windows.Forms.TextBox();
			this.label03 = new System.Windows.Forms.Label();
			this.tbProductCode = new System.Windows.Forms.TextBox();
			this.label04 = new System.Windows.Forms.Label();
			this.tbSerial = new System.Windows.Forms.TextBox();
			this.label05 = new System.Windows.Forms.Label();
			this.tbManufacturer = new System.Windows.Forms.TextBox();
			this.label01 = new System.Windows.Forms.Label();
			this.tcCoins = new System.Windows.Forms.TabControl();
			this.tpCoins0 = new System.Windows.Forms.TabPage();
			this.label026 = new System.Windows.Forms.Label();
			this.cbInhAll0 = new System.Windows.Forms.CheckBox();
			this.cbOvrAll0 = new System.Windows.Forms.CheckBox();
			this.cbInhibit07 = new System.Windows.Forms.CheckBox();
			this.tbPath07 = new System.Windows.Forms.TextBox();
			this.cbOverride07 = new System.Windows.Forms.CheckBox();
			this.tbCurrency07 = new System.Windows.Forms.TextBox();
			this.label008 = new System.Windows.Forms.Label();
			this.tbValue07 = new System.Windows.Forms.TextBox();
			this.cbInhibit06 = new System.Windows.Forms.CheckBox();
			this.tbPath06 = new System.Windows.Forms.TextBox();
			this.cbOverride06 = new System.Windows.Forms.CheckBox();
			this.tbCurrency06 = new System.Windows.Forms.TextBox();
			this.label007 = new System.Windows.Forms.Label();
			this.tbValue06 = new System.Windows.Forms.TextBox();
			this.cbInhibit05 = new System.Windows.Forms.CheckBox();
			this.tbPath05 = new System.Windows.Forms.TextBox();
			this.cbOverride05 = new System.Windows.Forms.CheckBox();
			this.tbCurrency05 = new System.Windows.Forms.TextBox();
			this.label006 = new System.Windows.Forms.Label();
			this.tbValue05 = new System.Windows.Forms.TextBox();
			this.cbInhibit04 = new System.Windows.Forms.CheckBox();
			this.tbPath04 = new System.Windows.Forms.TextBox();
			this.cbOverride04 = new System.Windows.Forms.CheckBox();
			this.tbCurrency04 = new System.Windows.Forms.TextBox();
			this.label005 = new System.Windows.Forms.Label();
			this.tbValue04 = new System.Windows.Forms.TextBox();
			this.cbInhibit03 = new System.Windows.Forms.CheckBox();
			this.tbPath03 = new System.Windows.Forms.TextBox();
			this.cbOverride03 = new System.Windows.Forms.CheckBox();
			this.tbCurrency03 = new System.Windows.Forms.TextBox();
			this.label004 = new System.Windows.Forms.Label();
			this.tbValue03 = new System.Windows.Forms.TextBox();
			this.cbInhibit02 = new System.Windows.Forms.CheckBox();
			this.tbPath02 = new System.Windows.Forms.TextBox();
			this.cbOverride02 = new System.Windows.Forms.CheckBox();
			this.tbCurrency02 = new System.Windows.Forms.TextBox();
			this.label003 = new System.Windows.Forms.Label();
			this.tbValue02 = new System.Windows.Forms.TextBox();
			this.cbInhibit01 = new System.Windows.Forms.CheckBox();
			this.tbPath01 = new System.Windows.Forms.TextBox();
			this.cbOverride01 = new System.Windows.Forms.CheckBox();
			this.tbCurrency01 = new System.Windows.Forms.TextBox();
			this.label002 = new System.Windows.Forms.Label();
			this.tbValue01 = new System.Windows.Forms.TextBox();
			this.label025 = new System.Windows.Forms.Label();
			this.cbInhibit00 = new System.Windows.Forms.CheckBox();
			this.label024 = new System.Windows.Forms.Label();
			this.label023 = new System.Windows.Forms.Label();
			this.tbPath00 = new System.Windows.Forms.TextBox();
			this.cbOverride00 = new System.Windows.Forms.CheckBox();
			this.label022 = new System.Windows.Forms.Label();
			this.tbCurrency00 = new System.Windows.Forms.TextBox();
			this.label021 = new System.Windows.Forms.Label();
			this.label001 = new System.Windows.Forms.Label();
			this.label020 = new System.Windows.Forms.Label();
			this.tbValue00 = new System.Windows.Forms.TextBox();
			this.tpCoins1 = new System.Windows.Forms.TabPage();
			this.label126 = new System.Windows.Forms.Label();
			this.cbInhAll1 = new System.Windows.Forms.CheckBox();
			this.cbOvrAll1 = new System.Windows.Forms.CheckBox();
			this.cbInhibit15 = new System.Windows.Forms.CheckBox();
			this.tbPath15 = new System.Windows.Forms.TextBox();
			this.cbOverride15 = new System.Windows.Forms.CheckBox();
			this.tbCurrency15 = new System.Windows.Forms.TextBox();
			this.label016 = new System.Windows.Forms.Label();
			this.tbValue15 = new System.Windows.Forms.TextBox();
			this.cbInhibit14 = new System.Windows.Forms.CheckBox();
			this.tbPath14 = new System.Windows.Forms.TextBox();
			this.cbOverride14 = new System.Windows.Forms.CheckBox();
			this.tbCurrency14 = new System.Windows.Forms.TextBox();
			this.label015 = new System.Windows.Forms.Label();
			this.tbValue14 = new System.Windows.Forms.TextBox();
			this.cbInhibit13 = new System.Windows.Forms.CheckBox();
			this.tbPath13 = new System.Windows.Forms.TextBox();
			this.cbOverride13 = new System.Windows.Forms.CheckBox();
			this.tbCurrency13 = new System.Windows.Forms.TextBox();
			this.label014 = new System.Windows.Forms.Label();
			this.tbValue13 = new System.Windows.Forms.TextBox();
			this.cbInhibit12 = new System.Windows.Forms.CheckBox();
			this.tbPath12 = new System.Windows.Forms.TextBox();
			this.cbOverride12 = new System.Windows.Forms.CheckBox();
			this.tbCurrency12 = new System.Windows.Forms.TextBox();
			this.label013 = new System.Windows.Forms.Label();
			this.tbValue12 = new System.Windows.Forms.TextBox();
			this.cbInhibit11 = new System.Windows.Forms.CheckBox();
			this.tbPath11 = new System.Windows.Forms.TextBox();
			this.cbOverride11 = new System.Windows.Forms.CheckBox();
			this.tbCurrency11 = new System.Windows.Forms.TextBox();
			this.label012 = new System.Windows.Forms.Label();
			this.tbValue11 = new System.Windows.Forms.TextBox();
			this.cbInhibit10 = new System.Windows.Forms.CheckBox();
			this.tbPath10 = new System.Windows.Forms.TextBox();
			this.cbOverride10 = new System.Windows.Forms.CheckBox();
			this.tbCurrency10 = new System.Windows.Forms.TextBox();
			this.label011 = new System.Windows.Forms.Label();
			this.tbValue10 = new System.Windows.Forms.TextBox();
			this.cbInhibit09 = new System.Windows.Forms.CheckBox();
			this.tbPath09 = new System.Windows.Forms.TextBox();
			this.cbOverride09 = new System.Windows.Forms.CheckBox();
			this.tbCurrency09 = new System.Windows.Forms.TextBox();
			this.label010 = new System.Windows.Forms.Label();
			this.tbValue09 = new System.Windows.Forms.TextBox();
			this.label125 = new System.Windows.Forms.Label();
			this.cbInhibit08 = new System.Windows.Forms.CheckBox();
			this.label124 = new System.Windows.Forms.Label();
			this.label123 = new System.Windows.Forms.Label();
			this.tbPath08 = new System.Windows.Forms.TextBox();
			this.cbOverride08 = new System.Windows.Forms.CheckBox();
			this.label122 = new System.Windows.Forms.Label();
			this.tbCurrency08 = new System.Windows.Forms.TextBox();
			this.label121 = new System.Windows.Forms.Label();
			this.label009 = new System.Windows.Forms.Label();
			this.label120 = new System.Windows.Forms.Label();
			this.tbValue08 = new System.Windows.Forms.TextBox();
			this.tpCredit = new System.Windows.Forms.TabPage();
			this.label202 = new System.Windows.Forms.Label();
			this.nudPollingRate = new System.Windows.Forms.NumericUpDown();
			this.btnClearCredits = new System.Windows.Forms.Button();
			this.lvCredits = new System.Windows.Forms.ListView();
			this.clh0x = new System.Windows.Forms.ColumnHeader();
			this.clhNo = new System.Windows.Forms.ColumnHeader();
			this.clhID = new System.Windows.Forms.ColumnHeader();
			this.clhValue = new System.Windows.Forms.ColumnHeader();
			this.clhCount = new System.Windows.Forms.ColumnHeader();
			this.clhTotal = new System.Windows.Forms.ColumnHeader();
			this.label201 = new System.Windows.Forms.Label();
			this.btnOpenClose = new System.Windows.Forms.Button();
			this.btnRead = new System.Windows.Forms.Button();
			this.btnPoll = new System.Windows.Forms.Button();
			this.btnInhibit = new System.Windows.Forms.Button();
			this.btnOverride = new System.Windows.Forms.Button();
			this.btnPaths = new System.Windows.Forms.Button();
			this.tmrPoll = new System.Windows.Forms.Timer(this.components);
			this.btnMasterInhibit = new System.Windows.Forms.Button();
			this.tbCustomerID = new System.Windows.Forms.TextBox();
			this.label06 = new System.Windows.Forms.Label();
			this.ssSel.SuspendLayout();
			this.tcCoins.SuspendLayout();
			this.tpCoins0.SuspendLayout();
			this.tpCoins1.SuspendLayout();
			this.tpCredit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPollingRate)).BeginInit();
			this.SuspendLayout();
			// 
			// btnQuit
			// 
			this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnQuit.Location = new System.Drawing.Point(397, 480);
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new System.Drawing.Size(132, 29);
			this.btnQuit.TabIndex = 1;
			this.btnQuit.Text = "Hide";
			this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
			// 
			// ssSel
			// 
			this.ssSel.AutoSize = false;
			this.ssSel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbPollAct,
            this.sbStatus,
            this.sbLastError,
            this.sbLabel01,
            this.sbLastPoll});
			this.ssSel.Location = new System.Drawing.Point(0, 510);
			this.ssSel.Name = "ssSel";
			this.ssSel.Size = new System.Drawing.Size(529, 30);
			this.ssSel.SizingGrip = false;
			this.ssSel.TabIndex = 2;
			// 
			// sbPollAct
			// 
			this.sbPollAct.AutoSize = false;
			this.sbPollAct.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.sbPollAct.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
			this.sbPollAct.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
			this.sbPollAct.Name = "sbPollAct";
			this.sbPollAct.Size = new System.Drawing.Size(25, 28);
			// 
			// sbStatus
			// 
			this.sbStatus.AutoSize = false;
			this.sbStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.sbStatus.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.sbStatus.Name = "sbStatus";
			this.sbStatus.Size = new System.Drawing.Size(70, 25);
			// 
			// sbLastError
			// 
			this.sbLastError.AutoSize = false;
			this.sbLastError.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.sbLastError.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.sbLastError.Name = "sbLastError";
			this.sbLastError.Size = new System.Drawing.Size(120, 25);
			// 
			// sbLabel01
			// 
			this.sbLabel01.AutoSize = false;
			this.sbLabel01.Name = "sbLabel01";
			this.sbLabel01.Size = new System.Drawing.Size(75, 25);
			this.sbLabel01.Text = "Last Poll: ";
			this.sbLabel01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sbLastPoll
			// 
			this.sbLastPoll.AutoSize = false;
			this.sbLastPoll.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.sbLastPoll.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.sbLastPoll.Name = "sbLastPoll";
			this.sbLastPoll.Size = new System.Drawing.Size(200, 25);
			// 
			// tbVersion
			// 
			this.tbVersion.Location = new System.Drawing.Point(116, 46);
			this.tbVersion.Name = "tbVersion";
			this.tbVersion.ReadOnly = true;
			this.tbVersion.Size = new System.Drawing.Size(129, 22);
			this.tbVersion.TabIndex = 8;
			this.tbVersion.TabStop = false;
			// 
			// label03
			// 
			this.label03.Location = new System.Drawing.Point(23, 46);
			this.label03.Name = "label03";
			this.label03.Size = new System.Drawing.Size(100, 22);
			this.label03.TabIndex = 7;
			this.label03.Text = "Version";
			// 
			// tbProductCode
			// 
			this.tbProductCode.Location = new System.Drawing.Point(367, 46);
			this.tbProductCode.Name = "tbProductCode";
			this.tbProductCode.ReadOnly = true;
			this.tbProductCode.Size = new System.Drawing.Size(129, 22);
			this.tbProductCode.TabIndex = 10;
			this.tbProductCode.TabStop = false;
			// 
			// label04
			// 
			this.label04.Location = new System.Drawing.Point(274, 46);
			this.label04.Name = "label04";
			this.label04.Size = new System.Drawing.Size(100, 22);
			this.label04.TabIndex = 9;
			this.label04.Text = "Product Code";
			// 
			// tbSerial
			// 
			this.tbSerial.Location = new System.Drawing.Point(367, 18);
			this.tbSerial.Name = "tbSerial";
			this.tbSerial.ReadOnly = true;
			this.tbSerial.Size = new System.Drawing.Size(129, 22);
			this.tbSerial.TabIndex = 12;
			this.tbSerial.TabStop = false;
			// 
			// label05
			// 
			this.label05.Location = new System.Drawing.Point(274, 18);
			this.label05.Name = "label05";
			this.label05.Size = new System.Drawing.Size(100, 22);
			this.label05.TabIndex = 11;
			this.label05.Text = "Serial No.";
			// 
			// tbManufacturer
			// 
			this.tbManufacturer.Location = new System.Drawing.Point(116, 18);
			this.tbManufacturer.Name = "tbManufacturer";
			this.tbManufacturer.ReadOnly = true;
			this.tbManufacturer.Size = new System.Drawing.Size(129, 22);
			this.tbManufacturer.TabIndex = 4;
			this.tbManufacturer.TabStop = false;
			// 
			// label01
			// 
			this.label01.Location = new System.Drawing.Point(23, 18);
			this.label01.Name = "label01";
			this.label01.Size = new System.Drawing.Size(100, 22);
			this.label01.TabIndex = 3;
			this.label01.Text = "Manufacturer";
			// 
			// tcCoins
			// 
			this.tcCoins.Controls.Add(this.tpCoins0);
			this.tcCoins.Controls.Add(this.tpCoins1);
			this.tcCoins.Controls.Add(this.tpCredit);
			this.tcCoins.Location = new System.Drawing.Point(0, 108);
			this.tcCoins.Name = "tcCoins";
			this.tcCoins.SelectedIndex = 0;
			this.tcCoins.Size = new System.Drawing.Size(529, 342);
			this.tcCoins.TabIndex = 13;
			this.tcCoins.Tag = "1";
			// 
			// tpCoins0
			// 
			this.tpCoins0.Controls.Add(this.label026);
			this.tpCoins0.Controls.Add(this.cbInhAll0);
			this.tpCoins0.Controls.Add(this.cbOvrAll0);
			this.tpCoins0.Controls.Add(this.cbInhibit07);
			this.tpCoins0.Controls.Add(this.tbPath07);
			this.tpCoins0.Controls.Add(this.cbOverride07);
			this.tpCoins0.Controls.Add(this.tbCurrency07);
			this.tpCoins0.Controls.Add(this.label008);
			this.tpCoins0.Controls.Add(this.tbValue07);
			this.tpCoins0.Controls.Add(this.cbInhibit06);
			this.tpCoins0.Controls.Add(this.tbPath06);
			this.tpCoins0.Controls.Add(this.cbOverride06);
			this.tpCoins0.Controls.Add(this.tbCurrency06);
			this.tpCoins0.Controls.Add(this.label007);
			this.tpCoins0.Controls.Add(this.tbValue06);
			this.tpCoins0.Controls.Add(this.cbInhibit05);
			this.tpCoins0.Controls.Add(this.tbPath05);
			this.tpCoins0.Controls.Add(this.cbOverride05);
			this.tpCoins0.Controls.Add(this.tbCurrency05);
			this.tpCoins0.Controls.Add(this.label006);
			this.tpCoins0.Controls.Add(this.tbValue05);
			this.tpCoins0.Controls.Add(this.cbInhibit04);
			this.tpCoins0.Controls.Add(this.tbPath04);
			this.tpCoins0.Controls.Add(this.cbOverride04);
			this.tpCoins0.Controls.Add(this.tbCurrency04);
			this.tpCoins0.Controls.Add(this.label005);
			this.tpCoins0.Controls.Add(this.tbValue04);
			this.tpCoins0.Controls.Add(this.cbInhibit03);
			this.tpCoins0.Controls.Add(this.tbPath03);
			this.tpCoins0.Controls.Add(this.cbOverride03);
			this.tpCoins0.Controls.Add(this.tbCurrency03);
			this.tpCoins0.Controls.Add(this.label004);
			this.tpCoins0.Controls.Add(this.tbValue03);
			this.tpCoins0.Controls.Add(this.cbInhibit02);
			this.tpCoins0.Controls.Add(this.tbPath02);
			this.tpCoins0.Controls.Add(this.cbOverride02);
			this.tpCoins0.Controls.Add(this.tbCurrency02);
			this.tpCoins0.Controls.Add(this.label003);
			this.tpCoins0.Controls.Add(this.tbValue02);
			this.tpCoins0.Controls.Add(this.cbInhibit01);
			this.tpCoins0.Controls.Add(this.tbPath01);
			this.tpCoins0.Controls.Add(this.cbOverride01);
			this.tpCoins0.Controls.Add(this.tbCurrency01);
			this.tpCoins0.Controls.Add(this.label002);
			this.tpCoins0.Controls.Add(this.tbValue01);
			this.tpCoins0.Controls.Add(this.label025);
			this.tpCoins0.Controls.Add(this.cbInhibit00);
			this.tpCoins0.Controls.Add(this.label024);
			this.tpCoins0.Controls.Add(this.label023);
			this.tpCoins0.Controls.Add(this.tbPath00);
			this.tpCoins0.Controls.Add(this.cbOverride00);
			this.tpCoins0.Controls.Add(this.label022);
			this.tpCoins0.Controls.Add(this.tbCurrency00);
			this.tpCoins0.Controls.Add(this.label021);
			this.tpCoins0.Controls.Add(this.label001);
			this.tpCoins0.Controls.Add(this.label020);
			this.tpCoins0.Controls.Add(this.tbValue00);
			this.tpCoins0.Location = new System.Drawing.Point(4, 25);
			this.tpCoins0.Name = "tpCoins0";
			this.tpCoins0.Padding = new System.Windows.Forms.Padding(3);
			this.tpCoins0.Size = new System.Drawing.Size(521, 313);
			this.tpCoins0.TabIndex = 0;
			this.tpCoins0.Text = "Coins 1..8";
			// 
			// label026
			// 
			this.label026.Location = new System.Drawing.Point(271, 276);
			this.label026.Name = "label026";
			this.label026.Size = new System.Drawing.Size(50, 23);
			this.label026.TabIndex = 123;
			this.label026.Text = "all";
			this.label026.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbInhAll0
			// 
			this.cbInhAll0.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhAll0.Location = new System.Drawing.Point(420, 277);
			this.cbInhAll0.Name = "cbInhAll0";
			this.cbInhAll0.Size = new System.Drawing.Size(44, 22);
			this.cbInhAll0.TabIndex = 122;
			this.cbInhAll0.Tag = "0";
			this.cbInhAll0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhAll0.CheckedChanged += new System.EventHandler(this.cbInhAll_CheckedChanged);
			// 
			// cbOvrAll0
			// 
			this.cbOvrAll0.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOvrAll0.Location = new System.Drawing.Point(334, 277);
			this.cbOvrAll0.Name = "cbOvrAll0";
			this.cbOvrAll0.Size = new System.Drawing.Size(60, 22);
			this.cbOvrAll0.TabIndex = 121;
			this.cbOvrAll0.Tag = "0";
			this.cbOvrAll0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOvrAll0.CheckedChanged += new System.EventHandler(this.cbOvrAll_CheckedChanged);
			// 
			// cbInhibit07
			// 
			this.cbInhibit07.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit07.Location = new System.Drawing.Point(420, 242);
			this.cbInhibit07.Name = "cbInhibit07";
			this.cbInhibit07.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit07.TabIndex = 120;
			this.cbInhibit07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath07
			// 
			this.tbPath07.Location = new System.Drawing.Point(275, 242);
			this.tbPath07.Name = "tbPath07";
			this.tbPath07.Size = new System.Drawing.Size(46, 22);
			this.tbPath07.TabIndex = 119;
			this.tbPath07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride07
			// 
			this.cbOverride07.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride07.Location = new System.Drawing.Point(334, 242);
			this.cbOverride07.Name = "cbOverride07";
			this.cbOverride07.Size = new System.Drawing.Size(60, 22);
			this.cbOverride07.TabIndex = 118;
			this.cbOverride07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency07
			// 
			this.tbCurrency07.Location = new System.Drawing.Point(209, 242);
			this.tbCurrency07.Name = "tbCurrency07";
			this.tbCurrency07.ReadOnly = true;
			this.tbCurrency07.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency07.TabIndex = 117;
			this.tbCurrency07.TabStop = false;
			this.tbCurrency07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label008
			// 
			this.label008.Location = new System.Drawing.Point(58, 242);
			this.label008.Name = "label008";
			this.label008.Size = new System.Drawing.Size(48, 22);
			this.label008.TabIndex = 116;
			this.label008.Text = "8";
			this.label008.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue07
			// 
			this.tbValue07.Location = new System.Drawing.Point(112, 242);
			this.tbValue07.Name = "tbValue07";
			this.tbValue07.ReadOnly = true;
			this.tbValue07.Size = new System.Drawing.Size(91, 22);
			this.tbValue07.TabIndex = 115;
			this.tbValue07.TabStop = false;
			this.tbValue07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbInhibit06
			// 
			this.cbInhibit06.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit06.Location = new System.Drawing.Point(420, 214);
			this.cbInhibit06.Name = "cbInhibit06";
			this.cbInhibit06.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit06.TabIndex = 114;
			this.cbInhibit06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath06
			// 
			this.tbPath06.Location = new System.Drawing.Point(275, 214);
			this.tbPath06.Name = "tbPath06";
			this.tbPath06.Size = new System.Drawing.Size(46, 22);
			this.tbPath06.TabIndex = 113;
			this.tbPath06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride06
			// 
			this.cbOverride06.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride06.Location = new System.Drawing.Point(334, 214);
			this.cbOverride06.Name = "cbOverride06";
			this.cbOverride06.Size = new System.Drawing.Size(60, 22);
			this.cbOverride06.TabIndex = 112;
			this.cbOverride06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency06
			// 
			this.tbCurrency06.Location = new System.Drawing.Point(209, 214);
			this.tbCurrency06.Name = "tbCurrency06";
			this.tbCurrency06.ReadOnly = true;
			this.tbCurrency06.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency06.TabIndex = 111;
			this.tbCurrency06.TabStop = false;
			this.tbCurrency06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label007
			// 
			this.label007.Location = new System.Drawing.Point(58, 214);
			this.label007.Name = "label007";
			this.label007.Size = new System.Drawing.Size(48, 22);
			this.label007.TabIndex = 110;
			this.label007.Text = "7";
			this.label007.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue06
			// 
			this.tbValue06.Location = new System.Drawing.Point(112, 214);
			this.tbValue06.Name = "tbValue06";
			this.tbValue06.ReadOnly = true;
			this.tbValue06.Size = new System.Drawing.Size(91, 22);
			this.tbValue06.TabIndex = 109;
			this.tbValue06.TabStop = false;
			this.tbValue06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbInhibit05
			// 
			this.cbInhibit05.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit05.Location = new System.Drawing.Point(420, 186);
			this.cbInhibit05.Name = "cbInhibit05";
			this.cbInhibit05.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit05.TabIndex = 108;
			this.cbInhibit05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath05
			// 
			this.tbPath05.Location = new System.Drawing.Point(275, 186);
			this.tbPath05.Name = "tbPath05";
			this.tbPath05.Size = new System.Drawing.Size(46, 22);
			this.tbPath05.TabIndex = 107;
			this.tbPath05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride05
			// 
			this.cbOverride05.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride05.Location = new System.Drawing.Point(334, 186);
			this.cbOverride05.Name = "cbOverride05";
			this.cbOverride05.Size = new System.Drawing.Size(60, 22);
			this.cbOverride05.TabIndex = 106;
			this.cbOverride05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency05
			// 
			this.tbCurrency05.Location = new System.Drawing.Point(209, 186);
			this.tbCurrency05.Name = "tbCurrency05";
			this.tbCurrency05.ReadOnly = true;
			this.tbCurrency05.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency05.TabIndex = 105;
			this.tbCurrency05.TabStop = false;
			this.tbCurrency05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label006
			// 
			this.label006.Location = new System.Drawing.Point(58, 186);
			this.label006.Name = "label006";
			this.label006.Size = new System.Drawing.Size(48, 22);
			this.label006.TabIndex = 104;
			this.label006.Text = "6";
			this.label006.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue05
			// 
			this.tbValue05.Location = new System.Drawing.Point(112, 186);
			this.tbValue05.Name = "tbValue05";
			this.tbValue05.ReadOnly = true;
			this.tbValue05.Size = new System.Drawing.Size(91, 22);
			this.tbValue05.TabIndex = 103;
			this.tbValue05.TabStop = false;
			this.tbValue05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbInhibit04
			// 
			this.cbInhibit04.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit04.Location = new System.Drawing.Point(420, 158);
			this.cbInhibit04.Name = "cbInhibit04";
			this.cbInhibit04.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit04.TabIndex = 102;
			this.cbInhibit04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath04
			// 
			this.tbPath04.Location = new System.Drawing.Point(275, 158);
			this.tbPath04.Name = "tbPath04";
			this.tbPath04.Size = new System.Drawing.Size(46, 22);
			this.tbPath04.TabIndex = 101;
			this.tbPath04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride04
			// 
			this.cbOverride04.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride04.Location = new System.Drawing.Point(334, 158);
			this.cbOverride04.Name = "cbOverride04";
			this.cbOverride04.Size = new System.Drawing.Size(60, 22);
			this.cbOverride04.TabIndex = 100;
			this.cbOverride04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency04
			// 
			this.tbCurrency04.Location = new System.Drawing.Point(209, 158);
			this.tbCurrency04.Name = "tbCurrency04";
			this.tbCurrency04.ReadOnly = true;
			this.tbCurrency04.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency04.TabIndex = 99;
			this.tbCurrency04.TabStop = false;
			this.tbCurrency04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label005
			// 
			this.label005.Location = new System.Drawing.Point(58, 158);
			this.label005.Name = "label005";
			this.label005.Size = new System.Drawing.Size(48, 22);
			this.label005.TabIndex = 98;
			this.label005.Text = "5";
			this.label005.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue04
			// 
			this.tbValue04.Location = new System.Drawing.Point(112, 158);
			this.tbValue04.Name = "tbValue04";
			this.tbValue04.ReadOnly = true;
			this.tbValue04.Size = new System.Drawing.Size(91, 22);
			this.tbValue04.TabIndex = 97;
			this.tbValue04.TabStop = false;
			this.tbValue04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbInhibit03
			// 
			this.cbInhibit03.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit03.Location = new System.Drawing.Point(420, 130);
			this.cbInhibit03.Name = "cbInhibit03";
			this.cbInhibit03.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit03.TabIndex = 96;
			this.cbInhibit03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath03
			// 
			this.tbPath03.Location = new System.Drawing.Point(275, 130);
			this.tbPath03.Name = "tbPath03";
			this.tbPath03.Size = new System.Drawing.Size(46, 22);
			this.tbPath03.TabIndex = 95;
			this.tbPath03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride03
			// 
			this.cbOverride03.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride03.Location = new System.Drawing.Point(334, 130);
			this.cbOverride03.Name = "cbOverride03";
			this.cbOverride03.Size = new System.Drawing.Size(60, 22);
			this.cbOverride03.TabIndex = 94;
			this.cbOverride03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency03
			// 
			this.tbCurrency03.Location = new System.Drawing.Point(209, 130);
			this.tbCurrency03.Name = "tbCurrency03";
			this.tbCurrency03.ReadOnly = true;
			this.tbCurrency03.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency03.TabIndex = 93;
			this.tbCurrency03.TabStop = false;
			this.tbCurrency03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label004
			// 
			this.label004.Location = new System.Drawing.Point(58, 130);
			this.label004.Name = "label004";
			this.label004.Size = new System.Drawing.Size(48, 22);
			this.label004.TabIndex = 92;
			this.label004.Text = "4";
			this.label004.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue03
			// 
			this.tbValue03.Location = new System.Drawing.Point(112, 130);
			this.tbValue03.Name = "tbValue03";
			this.tbValue03.ReadOnly = true;
			this.tbValue03.Size = new System.Drawing.Size(91, 22);
			this.tbValue03.TabIndex = 91;
			this.tbValue03.TabStop = false;
			this.tbValue03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbInhibit02
			// 
			this.cbInhibit02.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit02.Location = new System.Drawing.Point(420, 102);
			this.cbInhibit02.Name = "cbInhibit02";
			this.cbInhibit02.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit02.TabIndex = 90;
			this.cbInhibit02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath02
			// 
			this.tbPath02.Location = new System.Drawing.Point(275, 102);
			this.tbPath02.Name = "tbPath02";
			this.tbPath02.Size = new System.Drawing.Size(46, 22);
			this.tbPath02.TabIndex = 89;
			this.tbPath02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride02
			// 
			this.cbOverride02.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride02.Location = new System.Drawing.Point(334, 102);
			this.cbOverride02.Name = "cbOverride02";
			this.cbOverride02.Size = new System.Drawing.Size(60, 22);
			this.cbOverride02.TabIndex = 88;
			this.cbOverride02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency02
			// 
			this.tbCurrency02.Location = new System.Drawing.Point(209, 102);
			this.tbCurrency02.Name = "tbCurrency02";
			this.tbCurrency02.ReadOnly = true;
			this.tbCurrency02.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency02.TabIndex = 87;
			this.tbCurrency02.TabStop = false;
			this.tbCurrency02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label003
			// 
			this.label003.Location = new System.Drawing.Point(58, 102);
			this.label003.Name = "label003";
			this.label003.Size = new System.Drawing.Size(48, 22);
			this.label003.TabIndex = 86;
			this.label003.Text = "3";
			this.label003.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue02
			// 
			this.tbValue02.Location = new System.Drawing.Point(112, 102);
			this.tbValue02.Name = "tbValue02";
			this.tbValue02.ReadOnly = true;
			this.tbValue02.Size = new System.Drawing.Size(91, 22);
			this.tbValue02.TabIndex = 85;
			this.tbValue02.TabStop = false;
			this.tbValue02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbInhibit01
			// 
			this.cbInhibit01.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit01.Location = new System.Drawing.Point(420, 74);
			this.cbInhibit01.Name = "cbInhibit01";
			this.cbInhibit01.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit01.TabIndex = 84;
			this.cbInhibit01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath01
			// 
			this.tbPath01.Location = new System.Drawing.Point(275, 74);
			this.tbPath01.Name = "tbPath01";
			this.tbPath01.Size = new System.Drawing.Size(46, 22);
			this.tbPath01.TabIndex = 83;
			this.tbPath01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride01
			// 
			this.cbOverride01.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride01.Location = new System.Drawing.Point(334, 74);
			this.cbOverride01.Name = "cbOverride01";
			this.cbOverride01.Size = new System.Drawing.Size(60, 22);
			this.cbOverride01.TabIndex = 82;
			this.cbOverride01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency01
			// 
			this.tbCurrency01.Location = new System.Drawing.Point(209, 74);
			this.tbCurrency01.Name = "tbCurrency01";
			this.tbCurrency01.ReadOnly = true;
			this.tbCurrency01.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency01.TabIndex = 81;
			this.tbCurrency01.TabStop = false;
			this.tbCurrency01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label002
			// 
			this.label002.Location = new System.Drawing.Point(58, 74);
			this.label002.Name = "label002";
			this.label002.Size = new System.Drawing.Size(48, 22);
			this.label002.TabIndex = 80;
			this.label002.Text = "2";
			this.label002.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue01
			// 
			this.tbValue01.Location = new System.Drawing.Point(112, 74);
			this.tbValue01.Name = "tbValue01";
			this.tbValue01.ReadOnly = true;
			this.tbValue01.Size = new System.Drawing.Size(91, 22);
			this.tbValue01.TabIndex = 79;
			this.tbValue01.TabStop = false;
			this.tbValue01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label025
			// 
			this.label025.Location = new System.Drawing.Point(406, 20);
			this.label025.Name = "label025";
			this.label025.Size = new System.Drawing.Size(77, 23);
			this.label025.TabIndex = 78;
			this.label025.Text = "Enable";
			this.label025.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbInhibit00
			// 
			this.cbInhibit00.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit00.Location = new System.Drawing.Point(420, 46);
			this.cbInhibit00.Name = "cbInhibit00";
			this.cbInhibit00.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit00.TabIndex = 77;
			this.cbInhibit00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label024
			// 
			this.label024.Location = new System.Drawing.Point(326, 20);
			this.label024.Name = "label024";
			this.label024.Size = new System.Drawing.Size(81, 23);
			this.label024.TabIndex = 76;
			this.label024.Text = "Override";
			this.label024.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label023
			// 
			this.label023.Location = new System.Drawing.Point(275, 20);
			this.label023.Name = "label023";
			this.label023.Size = new System.Drawing.Size(46, 23);
			this.label023.TabIndex = 75;
			this.label023.Text = "Path";
			this.label023.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath00
			// 
			this.tbPath00.Location = new System.Drawing.Point(275, 46);
			this.tbPath00.Name = "tbPath00";
			this.tbPath00.Size = new System.Drawing.Size(46, 22);
			this.tbPath00.TabIndex = 74;
			this.tbPath00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride00
			// 
			this.cbOverride00.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride00.Location = new System.Drawing.Point(334, 46);
			this.cbOverride00.Name = "cbOverride00";
			this.cbOverride00.Size = new System.Drawing.Size(60, 22);
			this.cbOverride00.TabIndex = 73;
			this.cbOverride00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label022
			// 
			this.label022.Location = new System.Drawing.Point(209, 20);
			this.label022.Name = "label022";
			this.label022.Size = new System.Drawing.Size(60, 23);
			this.label022.TabIndex = 72;
			this.label022.Text = "ID";
			this.label022.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency00
			// 
			this.tbCurrency00.Location = new System.Drawing.Point(209, 46);
			this.tbCurrency00.Name = "tbCurrency00";
			this.tbCurrency00.ReadOnly = true;
			this.tbCurrency00.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency00.TabIndex = 71;
			this.tbCurrency00.TabStop = false;
			this.tbCurrency00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label021
			// 
			this.label021.Location = new System.Drawing.Point(112, 20);
			this.label021.Name = "label021";
			this.label021.Size = new System.Drawing.Size(91, 23);
			this.label021.TabIndex = 70;
			this.label021.Text = "Value";
			this.label021.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label001
			// 
			this.label001.Location = new System.Drawing.Point(58, 46);
			this.label001.Name = "label001";
			this.label001.Size = new System.Drawing.Size(48, 22);
			this.label001.TabIndex = 69;
			this.label001.Text = "1";
			this.label001.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label020
			// 
			this.label020.Location = new System.Drawing.Point(56, 20);
			this.label020.Name = "label020";
			this.label020.Size = new System.Drawing.Size(50, 23);
			this.label020.TabIndex = 68;
			this.label020.Text = "Coin";
			this.label020.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue00
			// 
			this.tbValue00.Location = new System.Drawing.Point(112, 46);
			this.tbValue00.Name = "tbValue00";
			this.tbValue00.ReadOnly = true;
			this.tbValue00.Size = new System.Drawing.Size(91, 22);
			this.tbValue00.TabIndex = 67;
			this.tbValue00.TabStop = false;
			this.tbValue00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tpCoins1
			// 
			this.tpCoins1.Controls.Add(this.label126);
			this.tpCoins1.Controls.Add(this.cbInhAll1);
			this.tpCoins1.Controls.Add(this.cbOvrAll1);
			this.tpCoins1.Controls.Add(this.cbInhibit15);
			this.tpCoins1.Controls.Add(this.tbPath15);
			this.tpCoins1.Controls.Add(this.cbOverride15);
			this.tpCoins1.Controls.Add(this.tbCurrency15);
			this.tpCoins1.Controls.Add(this.label016);
			this.tpCoins1.Controls.Add(this.tbValue15);
			this.tpCoins1.Controls.Add(this.cbInhibit14);
			this.tpCoins1.Controls.Add(this.tbPath14);
			this.tpCoins1.Controls.Add(this.cbOverride14);
			this.tpCoins1.Controls.Add(this.tbCurrency14);
			this.tpCoins1.Controls.Add(this.label015);
			this.tpCoins1.Controls.Add(this.tbValue14);
			this.tpCoins1.Controls.Add(this.cbInhibit13);
			this.tpCoins1.Controls.Add(this.tbPath13);
			this.tpCoins1.Controls.Add(this.cbOverride13);
			this.tpCoins1.Controls.Add(this.tbCurrency13);
			this.tpCoins1.Controls.Add(this.label014);
			this.tpCoins1.Controls.Add(this.tbValue13);
			this.tpCoins1.Controls.Add(this.cbInhibit12);
			this.tpCoins1.Controls.Add(this.tbPath12);
			this.tpCoins1.Controls.Add(this.cbOverride12);
			this.tpCoins1.Controls.Add(this.tbCurrency12);
			this.tpCoins1.Controls.Add(this.label013);
			this.tpCoins1.Controls.Add(this.tbValue12);
			this.tpCoins1.Controls.Add(this.cbInhibit11);
			this.tpCoins1.Controls.Add(this.tbPath11);
			this.tpCoins1.Controls.Add(this.cbOverride11);
			this.tpCoins1.Controls.Add(this.tbCurrency11);
			this.tpCoins1.Controls.Add(this.label012);
			this.tpCoins1.Controls.Add(this.tbValue11);
			this.tpCoins1.Controls.Add(this.cbInhibit10);
			this.tpCoins1.Controls.Add(this.tbPath10);
			this.tpCoins1.Controls.Add(this.cbOverride10);
			this.tpCoins1.Controls.Add(this.tbCurrency10);
			this.tpCoins1.Controls.Add(this.label011);
			this.tpCoins1.Controls.Add(this.tbValue10);
			this.tpCoins1.Controls.Add(this.cbInhibit09);
			this.tpCoins1.Controls.Add(this.tbPath09);
			this.tpCoins1.Controls.Add(this.cbOverride09);
			this.tpCoins1.Controls.Add(this.tbCurrency09);
			this.tpCoins1.Controls.Add(this.label010);
			this.tpCoins1.Controls.Add(this.tbValue09);
			this.tpCoins1.Controls.Add(this.label125);
			this.tpCoins1.Controls.Add(this.cbInhibit08);
			this.tpCoins1.Controls.Add(this.label124);
			this.tpCoins1.Controls.Add(this.label123);
			this.tpCoins1.Controls.Add(this.tbPath08);
			this.tpCoins1.Controls.Add(this.cbOverride08);
			this.tpCoins1.Controls.Add(this.label122);
			this.tpCoins1.Controls.Add(this.tbCurrency08);
			this.tpCoins1.Controls.Add(this.label121);
			this.tpCoins1.Controls.Add(this.label009);
			this.tpCoins1.Controls.Add(this.label120);
			this.tpCoins1.Controls.Add(this.tbValue08);
			this.tpCoins1.Location = new System.Drawing.Point(4, 25);
			this.tpCoins1.Name = "tpCoins1";
			this.tpCoins1.Padding = new System.Windows.Forms.Padding(3);
			this.tpCoins1.Size = new System.Drawing.Size(521, 313);
			this.tpCoins1.TabIndex = 1;
			this.tpCoins1.Text = "Coins 9..16";
			// 
			// label126
			// 
			this.label126.Location = new System.Drawing.Point(271, 276);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(50, 23);
			this.label126.TabIndex = 177;
			this.label126.Text = "all";
			this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbInhAll1
			// 
			this.cbInhAll1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhAll1.Location = new System.Drawing.Point(420, 277);
			this.cbInhAll1.Name = "cbInhAll1";
			this.cbInhAll1.Size = new System.Drawing.Size(44, 22);
			this.cbInhAll1.TabIndex = 176;
			this.cbInhAll1.Tag = "1";
			this.cbInhAll1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhAll1.CheckedChanged += new System.EventHandler(this.cbInhAll_CheckedChanged);
			// 
			// cbOvrAll1
			// 
			this.cbOvrAll1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOvrAll1.Location = new System.Drawing.Point(334, 277);
			this.cbOvrAll1.Name = "cbOvrAll1";
			this.cbOvrAll1.Size = new System.Drawing.Size(60, 22);
			this.cbOvrAll1.TabIndex = 175;
			this.cbOvrAll1.Tag = "1";
			this.cbOvrAll1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOvrAll1.CheckedChanged += new System.EventHandler(this.cbOvrAll_CheckedChanged);
			// 
			// cbInhibit15
			// 
			this.cbInhibit15.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit15.Location = new System.Drawing.Point(420, 242);
			this.cbInhibit15.Name = "cbInhibit15";
			this.cbInhibit15.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit15.TabIndex = 174;
			this.cbInhibit15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath15
			// 
			this.tbPath15.Location = new System.Drawing.Point(275, 242);
			this.tbPath15.Name = "tbPath15";
			this.tbPath15.Size = new System.Drawing.Size(46, 22);
			this.tbPath15.TabIndex = 173;
			this.tbPath15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride15
			// 
			this.cbOverride15.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride15.Location = new System.Drawing.Point(334, 242);
			this.cbOverride15.Name = "cbOverride15";
			this.cbOverride15.Size = new System.Drawing.Size(60, 22);
			this.cbOverride15.TabIndex = 172;
			this.cbOverride15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency15
			// 
			this.tbCurrency15.Location = new System.Drawing.Point(209, 242);
			this.tbCurrency15.Name = "tbCurrency15";
			this.tbCurrency15.ReadOnly = true;
			this.tbCurrency15.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency15.TabIndex = 171;
			this.tbCurrency15.TabStop = false;
			this.tbCurrency15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label016
			// 
			this.label016.Location = new System.Drawing.Point(58, 242);
			this.label016.Name = "label016";
			this.label016.Size = new System.Drawing.Size(48, 22);
			this.label016.TabIndex = 170;
			this.label016.Text = "16";
			this.label016.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue15
			// 
			this.tbValue15.Location = new System.Drawing.Point(112, 242);
			this.tbValue15.Name = "tbValue15";
			this.tbValue15.ReadOnly = true;
			this.tbValue15.Size = new System.Drawing.Size(91, 22);
			this.tbValue15.TabIndex = 169;
			this.tbValue15.TabStop = false;
			this.tbValue15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbInhibit14
			// 
			this.cbInhibit14.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit14.Location = new System.Drawing.Point(420, 214);
			this.cbInhibit14.Name = "cbInhibit14";
			this.cbInhibit14.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit14.TabIndex = 168;
			this.cbInhibit14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath14
			// 
			this.tbPath14.Location = new System.Drawing.Point(275, 214);
			this.tbPath14.Name = "tbPath14";
			this.tbPath14.Size = new System.Drawing.Size(46, 22);
			this.tbPath14.TabIndex = 167;
			this.tbPath14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride14
			// 
			this.cbOverride14.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride14.Location = new System.Drawing.Point(334, 214);
			this.cbOverride14.Name = "cbOverride14";
			this.cbOverride14.Size = new System.Drawing.Size(60, 22);
			this.cbOverride14.TabIndex = 166;
			this.cbOverride14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency14
			// 
			this.tbCurrency14.Location = new System.Drawing.Point(209, 214);
			this.tbCurrency14.Name = "tbCurrency14";
			this.tbCurrency14.ReadOnly = true;
			this.tbCurrency14.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency14.TabIndex = 165;
			this.tbCurrency14.TabStop = false;
			this.tbCurrency14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label015
			// 
			this.label015.Location = new System.Drawing.Point(58, 214);
			this.label015.Name = "label015";
			this.label015.Size = new System.Drawing.Size(48, 22);
			this.label015.TabIndex = 164;
			this.label015.Text = "15";
			this.label015.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue14
			// 
			this.tbValue14.Location = new System.Drawing.Point(112, 214);
			this.tbValue14.Name = "tbValue14";
			this.tbValue14.ReadOnly = true;
			this.tbValue14.Size = new System.Drawing.Size(91, 22);
			this.tbValue14.TabIndex = 163;
			this.tbValue14.TabStop = false;
			this.tbValue14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbInhibit13
			// 
			this.cbInhibit13.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit13.Location = new System.Drawing.Point(420, 186);
			this.cbInhibit13.Name = "cbInhibit13";
			this.cbInhibit13.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit13.TabIndex = 162;
			this.cbInhibit13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath13
			// 
			this.tbPath13.Location = new System.Drawing.Point(275, 186);
			this.tbPath13.Name = "tbPath13";
			this.tbPath13.Size = new System.Drawing.Size(46, 22);
			this.tbPath13.TabIndex = 161;
			this.tbPath13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride13
			// 
			this.cbOverride13.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride13.Location = new System.Drawing.Point(334, 186);
			this.cbOverride13.Name = "cbOverride13";
			this.cbOverride13.Size = new System.Drawing.Size(60, 22);
			this.cbOverride13.TabIndex = 160;
			this.cbOverride13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency13
			// 
			this.tbCurrency13.Location = new System.Drawing.Point(209, 186);
			this.tbCurrency13.Name = "tbCurrency13";
			this.tbCurrency13.ReadOnly = true;
			this.tbCurrency13.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency13.TabIndex = 159;
			this.tbCurrency13.TabStop = false;
			this.tbCurrency13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label014
			// 
			this.label014.Location = new System.Drawing.Point(58, 186);
			this.label014.Name = "label014";
			this.label014.Size = new System.Drawing.Size(48, 22);
			this.label014.TabIndex = 158;
			this.label014.Text = "14";
			this.label014.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue13
			// 
			this.tbValue13.Location = new System.Drawing.Point(112, 186);
			this.tbValue13.Name = "tbValue13";
			this.tbValue13.ReadOnly = true;
			this.tbValue13.Size = new System.Drawing.Size(91, 22);
			this.tbValue13.TabIndex = 157;
			this.tbValue13.TabStop = false;
			this.tbValue13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbInhibit12
			// 
			this.cbInhibit12.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit12.Location = new System.Drawing.Point(420, 158);
			this.cbInhibit12.Name = "cbInhibit12";
			this.cbInhibit12.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit12.TabIndex = 156;
			this.cbInhibit12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath12
			// 
			this.tbPath12.Location = new System.Drawing.Point(275, 158);
			this.tbPath12.Name = "tbPath12";
			this.tbPath12.Size = new System.Drawing.Size(46, 22);
			this.tbPath12.TabIndex = 155;
			this.tbPath12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride12
			// 
			this.cbOverride12.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride12.Location = new System.Drawing.Point(334, 158);
			this.cbOverride12.Name = "cbOverride12";
			this.cbOverride12.Size = new System.Drawing.Size(60, 22);
			this.cbOverride12.TabIndex = 154;
			this.cbOverride12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency12
			// 
			this.tbCurrency12.Location = new System.Drawing.Point(209, 158);
			this.tbCurrency12.Name = "tbCurrency12";
			this.tbCurrency12.ReadOnly = true;
			this.tbCurrency12.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency12.TabIndex = 153;
			this.tbCurrency12.TabStop = false;
			this.tbCurrency12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label013
			// 
			this.label013.Location = new System.Drawing.Point(58, 158);
			this.label013.Name = "label013";
			this.label013.Size = new System.Drawing.Size(48, 22);
			this.label013.TabIndex = 152;
			this.label013.Text = "13";
			this.label013.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue12
			// 
			this.tbValue12.Location = new System.Drawing.Point(112, 158);
			this.tbValue12.Name = "tbValue12";
			this.tbValue12.ReadOnly = true;
			this.tbValue12.Size = new System.Drawing.Size(91, 22);
			this.tbValue12.TabIndex = 151;
			this.tbValue12.TabStop = false;
			this.tbValue12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbInhibit11
			// 
			this.cbInhibit11.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit11.Location = new System.Drawing.Point(420, 130);
			this.cbInhibit11.Name = "cbInhibit11";
			this.cbInhibit11.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit11.TabIndex = 150;
			this.cbInhibit11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath11
			// 
			this.tbPath11.Location = new System.Drawing.Point(275, 130);
			this.tbPath11.Name = "tbPath11";
			this.tbPath11.Size = new System.Drawing.Size(46, 22);
			this.tbPath11.TabIndex = 149;
			this.tbPath11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride11
			// 
			this.cbOverride11.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride11.Location = new System.Drawing.Point(334, 130);
			this.cbOverride11.Name = "cbOverride11";
			this.cbOverride11.Size = new System.Drawing.Size(60, 22);
			this.cbOverride11.TabIndex = 148;
			this.cbOverride11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency11
			// 
			this.tbCurrency11.Location = new System.Drawing.Point(209, 130);
			this.tbCurrency11.Name = "tbCurrency11";
			this.tbCurrency11.ReadOnly = true;
			this.tbCurrency11.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency11.TabIndex = 147;
			this.tbCurrency11.TabStop = false;
			this.tbCurrency11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label012
			// 
			this.label012.Location = new System.Drawing.Point(58, 130);
			this.label012.Name = "label012";
			this.label012.Size = new System.Drawing.Size(48, 22);
			this.label012.TabIndex = 146;
			this.label012.Text = "12";
			this.label012.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue11
			// 
			this.tbValue11.Location = new System.Drawing.Point(112, 130);
			this.tbValue11.Name = "tbValue11";
			this.tbValue11.ReadOnly = true;
			this.tbValue11.Size = new System.Drawing.Size(91, 22);
			this.tbValue11.TabIndex = 145;
			this.tbValue11.TabStop = false;
			this.tbValue11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbInhibit10
			// 
			this.cbInhibit10.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit10.Location = new System.Drawing.Point(420, 102);
			this.cbInhibit10.Name = "cbInhibit10";
			this.cbInhibit10.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit10.TabIndex = 144;
			this.cbInhibit10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath10
			// 
			this.tbPath10.Location = new System.Drawing.Point(275, 102);
			this.tbPath10.Name = "tbPath10";
			this.tbPath10.Size = new System.Drawing.Size(46, 22);
			this.tbPath10.TabIndex = 143;
			this.tbPath10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride10
			// 
			this.cbOverride10.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride10.Location = new System.Drawing.Point(334, 102);
			this.cbOverride10.Name = "cbOverride10";
			this.cbOverride10.Size = new System.Drawing.Size(60, 22);
			this.cbOverride10.TabIndex = 142;
			this.cbOverride10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency10
			// 
			this.tbCurrency10.Location = new System.Drawing.Point(209, 102);
			this.tbCurrency10.Name = "tbCurrency10";
			this.tbCurrency10.ReadOnly = true;
			this.tbCurrency10.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency10.TabIndex = 141;
			this.tbCurrency10.TabStop = false;
			this.tbCurrency10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label011
			// 
			this.label011.Location = new System.Drawing.Point(58, 102);
			this.label011.Name = "label011";
			this.label011.Size = new System.Drawing.Size(48, 22);
			this.label011.TabIndex = 140;
			this.label011.Text = "11";
			this.label011.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue10
			// 
			this.tbValue10.Location = new System.Drawing.Point(112, 102);
			this.tbValue10.Name = "tbValue10";
			this.tbValue10.ReadOnly = true;
			this.tbValue10.Size = new System.Drawing.Size(91, 22);
			this.tbValue10.TabIndex = 139;
			this.tbValue10.TabStop = false;
			this.tbValue10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbInhibit09
			// 
			this.cbInhibit09.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit09.Location = new System.Drawing.Point(420, 74);
			this.cbInhibit09.Name = "cbInhibit09";
			this.cbInhibit09.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit09.TabIndex = 138;
			this.cbInhibit09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath09
			// 
			this.tbPath09.Location = new System.Drawing.Point(275, 74);
			this.tbPath09.Name = "tbPath09";
			this.tbPath09.Size = new System.Drawing.Size(46, 22);
			this.tbPath09.TabIndex = 137;
			this.tbPath09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride09
			// 
			this.cbOverride09.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride09.Location = new System.Drawing.Point(334, 74);
			this.cbOverride09.Name = "cbOverride09";
			this.cbOverride09.Size = new System.Drawing.Size(60, 22);
			this.cbOverride09.TabIndex = 136;
			this.cbOverride09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency09
			// 
			this.tbCurrency09.Location = new System.Drawing.Point(209, 74);
			this.tbCurrency09.Name = "tbCurrency09";
			this.tbCurrency09.ReadOnly = true;
			this.tbCurrency09.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency09.TabIndex = 135;
			this.tbCurrency09.TabStop = false;
			this.tbCurrency09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label010
			// 
			this.label010.Location = new System.Drawing.Point(58, 74);
			this.label010.Name = "label010";
			this.label010.Size = new System.Drawing.Size(48, 22);
			this.label010.TabIndex = 134;
			this.label010.Text = "10";
			this.label010.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue09
			// 
			this.tbValue09.Location = new System.Drawing.Point(112, 74);
			this.tbValue09.Name = "tbValue09";
			this.tbValue09.ReadOnly = true;
			this.tbValue09.Size = new System.Drawing.Size(91, 22);
			this.tbValue09.TabIndex = 133;
			this.tbValue09.TabStop = false;
			this.tbValue09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label125
			// 
			this.label125.Location = new System.Drawing.Point(406, 20);
			this.label125.Name = "label125";
			this.label125.Size = new System.Drawing.Size(77, 23);
			this.label125.TabIndex = 132;
			this.label125.Text = "Enable";
			this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbInhibit08
			// 
			this.cbInhibit08.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbInhibit08.Location = new System.Drawing.Point(420, 46);
			this.cbInhibit08.Name = "cbInhibit08";
			this.cbInhibit08.Size = new System.Drawing.Size(44, 22);
			this.cbInhibit08.TabIndex = 131;
			this.cbInhibit08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label124
			// 
			this.label124.Location = new System.Drawing.Point(326, 20);
			this.label124.Name = "label124";
			this.label124.Size = new System.Drawing.Size(81, 23);
			this.label124.TabIndex = 130;
			this.label124.Text = "Override";
			this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label123
			// 
			this.label123.Location = new System.Drawing.Point(275, 20);
			this.label123.Name = "label123";
			this.label123.Size = new System.Drawing.Size(46, 23);
			this.label123.TabIndex = 129;
			this.label123.Text = "Path";
			this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPath08
			// 
			this.tbPath08.Location = new System.Drawing.Point(275, 46);
			this.tbPath08.Name = "tbPath08";
			this.tbPath08.Size = new System.Drawing.Size(46, 22);
			this.tbPath08.TabIndex = 128;
			this.tbPath08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbOverride08
			// 
			this.cbOverride08.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbOverride08.Location = new System.Drawing.Point(334, 46);
			this.cbOverride08.Name = "cbOverride08";
			this.cbOverride08.Size = new System.Drawing.Size(60, 22);
			this.cbOverride08.TabIndex = 127;
			this.cbOverride08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label122
			// 
			this.label122.Location = new System.Drawing.Point(209, 20);
			this.label122.Name = "label122";
			this.label122.Size = new System.Drawing.Size(60, 23);
			this.label122.TabIndex = 126;
			this.label122.Text = "ID";
			this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbCurrency08
			// 
			this.tbCurrency08.Location = new System.Drawing.Point(209, 46);
			this.tbCurrency08.Name = "tbCurrency08";
			this.tbCurrency08.ReadOnly = true;
			this.tbCurrency08.Size = new System.Drawing.Size(60, 22);
			this.tbCurrency08.TabIndex = 125;
			this.tbCurrency08.TabStop = false;
			this.tbCurrency08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label121
			// 
			this.label121.Location = new System.Drawing.Point(112, 20);
			this.label121.Name = "label121";
			this.label121.Size = new System.Drawing.Size(91, 23);
			this.label121.TabIndex = 124;
			this.label121.Text = "Value";
			this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label009
			// 
			this.label009.Location = new System.Drawing.Point(58, 46);
			this.label009.Name = "label009";
			this.label009.Size = new System.Drawing.Size(48, 22);
			this.label009.TabIndex = 123;
			this.label009.Text = "9";
			this.label009.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label120
			// 
			this.label120.Location = new System.Drawing.Point(56, 20);
			this.label120.Name = "label120";
			this.label120.Size = new System.Drawing.Size(50, 23);
			this.label120.TabIndex = 122;
			this.label120.Text = "Coin";
			this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbValue08
			// 
			this.tbValue08.Location = new System.Drawing.Point(112, 46);
			this.tbValue08.Name = "tbValue08";
			this.tbValue08.ReadOnly = true;
			this.tbValue08.Size = new System.Drawing.Size(91, 22);
			this.tbValue08.TabIndex = 121;
			this.tbValue08.TabStop = false;
			this.tbValue08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tpCredit
			// 
			this.tpCredit.Controls.Add(this.label202);
			this.tpCredit.Controls.Add(this.nudPollingRate);
			this.tpCredit.Controls.Add(this.btnClearCredits);
			this.tpCredit.Controls.Add(this.lvCredits);
			this.tpCredit.Controls.Add(this.label201);
			this.tpCredit.Location = new System.Drawing.Point(4, 25);
			this.tpCredit.Name = "tpCredit";
			this.tpCredit.Padding = new System.Windows.Forms.Padding(3);
			this.tpCredit.Size = new System.Drawing.Size(521, 313);
			this.tpCredit.TabIndex = 2;
			this.tpCredit.Text = "Totals";
			// 
			// label202
			// 
			this.label202.Location = new System.Drawing.Point(213, 238);
			this.label202.Name = "label202";
			this.label202.Size = new System.Drawing.Size(50, 23);
			this.label202.TabIndex = 179;
			this.label202.Text = "ms";
			this.label202.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudPollingRate
			// 
			this.nudPollingRate.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.nudPollingRate.Location = new System.Drawing.Point(112, 238);
			this.nudPollingRate.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPollingRate.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.nudPollingRate.Name = "nudPollingRate";
			this.nudPollingRate.Size = new System.Drawing.Size(95, 22);
			this.nudPollingRate.TabIndex = 50;
			this.nudPollingRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPollingRate.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.nudPollingRate.ValueChanged += new System.EventHandler(this.nudPollingRate_ValueChanged);
			// 
			// btnClearCredits
			// 
			this.btnClearCredits.Location = new System.Drawing.Point(384, 36);
			this.btnClearCredits.Name = "btnClearCredits";
			this.btnClearCredits.Size = new System.Drawing.Size(118, 29);
			this.btnClearCredits.TabIndex = 49;
			this.btnClearCredits.Text = "Clear";
			this.btnClearCredits.Click += new System.EventHandler(this.btnClearCredits_Click);
			// 
			// lvCredits
			// 
			this.lvCredits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clh0x,
            this.clhNo,
            this.clhID,
            this.clhValue,
            this.clhCount,
            this.clhTotal});
			this.lvCredits.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lvCredits.FullRowSelect = true;
			this.lvCredits.GridLines = true;
			this.lvCredits.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvCredits.Location = new System.Drawing.Point(32, 36);
			this.lvCredits.MultiSelect = false;
			this.lvCredits.Name = "lvCredits";
			this.lvCredits.Size = new System.Drawing.Size(338, 178);
			this.lvCredits.TabIndex = 48;
			this.lvCredits.UseCompatibleStateImageBehavior = false;
			this.lvCredits.View = System.Windows.Forms.View.Details;
			// 
			// clh0x
			// 
			this.clh0x.Text = "";
			this.clh0x.Width = 0;
			// 
			// clhNo
			// 
			this.clhNo.Text = "No.";
			this.clhNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.clhNo.Width = 42;
			// 
			// clhID
			// 
			this.clhID.Text = "ID";
			this.clhID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.clhID.Width = 42;
			// 
			// clhValue
			// 
			this.clhValue.Text = "Value";
			this.clhValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.clhValue.Width = 76;
			// 
			// clhCount
			// 
			this.clhCount.Text = "Count";
			this.clhCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.clhCount.Width = 76;
			// 
			// clhTotal
			// 
			this.clhTotal.Text = "Total";
			this.clhTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.clhTotal.Width = 76;
			// 
			// label201
			// 
			this.label201.Location = new System.Drawing.Point(30, 238);
			this.label201.Name = "label201";
			this.label201.Size = new System.Drawing.Size(89, 23);
			this.label201.TabIndex = 178;
			this.label201.Text = "Polling Rate:";
			this.label201.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnOpenClose
			// 
			this.btnOpenClose.Location = new System.Drawing.Point(1, 480);
			this.btnOpenClose.Name = "btnOpenClose";
			this.btnOpenClose.Size = new System.Drawing.Size(132, 29);
			this.btnOpenClose.TabIndex = 14;
			this.btnOpenClose.Text = "Open Selector";
			this.btnOpenClose.Click += new System.EventHandler(this.btnOpenClose_Click);
			// 
			// btnRead
			// 
			this.btnRead.Location = new System.Drawing.Point(133, 480);
			this.btnRead.Name = "btnRead";
			this.btnRead.Size = new System.Drawing.Size(132, 29);
			this.btnRead.TabIndex = 15;
			this.btnRead.Text = "Read Selector";
			this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
			// 
			// btnPoll
			// 
			this.btnPoll.Location = new System.Drawing.Point(265, 480);
			this.btnPoll.Name = "btnPoll";
			this.btnPoll.Size = new System.Drawing.Size(132, 29);
			this.btnPoll.TabIndex = 16;
			this.btnPoll.Text = "Start Polling";
			this.btnPoll.Click += new System.EventHandler(this.btnPoll_Click);
			// 
			// btnInhibit
			// 
			this.btnInhibit.Location = new System.Drawing.Point(265, 451);
			this.btnInhibit.Name = "btnInhibit";
			this.btnInhibit.Size = new System.Drawing.Size(132, 29);
			this.btnInhibit.TabIndex = 17;
			this.btnInhibit.Text = "Set Enable";
			this.btnInhibit.Click += new System.EventHandler(this.btnInhibit_Click);
			// 
			// btnOverride
			// 
			this.btnOverride.Location = new System.Drawing.Point(133, 451);
			this.btnOverride.Name = "btnOverride";
			this.btnOverride.Size = new System.Drawing.Size(132, 29);
			this.btnOverride.TabIndex = 18;
			this.btnOverride.Text = "Set Override";
			this.btnOverride.Click += new System.EventHandler(this.btnOverride_Click);
			// 
			// btnPaths
			// 
			this.btnPaths.Location = new System.Drawing.Point(1, 451);
			this.btnPaths.Name = "btnPaths";
			this.btnPaths.Size = new System.Drawing.Size(132, 29);
			this.btnPaths.TabIndex = 19;
			this.btnPaths.Text = "Set Paths";
			this.btnPaths.Click += new System.EventHandler(this.btnPaths_Click);
			// 
			// tmrPoll
			// 
			this.tmrPoll.Interval = 200;
			this.tmrPoll.Tick += new System.EventHandler(this.tmrPoll_Tick);
			// 
			// btnMasterInhibit
			// 
			this.btnMasterInhibit.Location = new System.Drawing.Point(397, 451);
			this.btnMasterInhibit.Name = "btnMasterInhibit";
			this.btnMasterInhibit.Size = new System.Drawing.Size(132, 29);
			this.btnMasterInhibit.TabIndex = 20;
			this.btnMasterInhibit.Text = "Set Master Inhibit";
			this.btnMasterInhibit.Click += new System.EventHandler(this.btnMasterInhibit_Click);
			// 
			// tbCustomerID
			// 
			this.tbCustomerID.Location = new System.Drawing.Point(367, 74);
			this.tbCustomerID.Name = "tbCustomerID";
			this.tbCustomerID.ReadOnly = true;
			this.tbCustomerID.Size = new System.Drawing.Size(129, 22);
			this.tbCustomerID.TabIndex = 22;
			this.tbCustomerID.TabStop = false;
			// 
			// label06
			// 
			this.label06.Location = new System.Drawing.Point(274, 74);
			this.label06.Name = "label06";
			this.label06.Size = new System.Drawing.Size(100, 22);
			this.label06.TabIndex = 21;
			this.label06.Text = "Customer ID";
			// 
			// SelectorForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnQuit;
			this.ClientSize = new System.Drawing.Size(529, 540);
			this.Controls.Add(this.tbCustomerID);
			this.Controls.Add(this.label06);
			this.Controls.Add(this.btnMasterInhibit);
			this.Controls.Add(this.btnPaths);
			this.Controls.Add(this.btnOverride);
			this.Controls.Add(this.btnInhibit);
			this.Controls.Add(this.btnPoll);
			this.Controls.Add(this.btnRead);
			this.Controls.Add(this.btnOpenClose);
			this.Controls.Add(this.tcCoins);
			this.Controls.Add(this.tbSerial);
			this.Controls.Add(this.label05);
			this.Controls.Add(this.tbProductCode);
			this.Controls.Add(this.label04);
			this.Controls.Add(this.tbVersion);
			this.Controls.Add(this.label03);
			this.Controls.Add(this.tbManufacturer);
			this.Controls.Add(this.label01);
			this.Controls.Add(this.btnQuit);
			this.Controls.Add(this.ssSel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "SelectorForm";
			this.Text = "Coin Selector";
			this.VisibleChanged += new System.EventHandler(this.SelectorForm_VisibleChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectorForm_FormClosing);
			this.Load += new System.EventHandler(this.SelectorForm_Load);
			this.ssSel.ResumeLayout(false);
			this.ssSel.PerformLayout();
			this.tcCoins.ResumeLayout(false);
			this.tpCoins0.ResumeLayout(false);
			this.tpCoins0.PerformLayout();
			this.tpCoins1.ResumeLayout(false);
			this.tpCoins1.PerformLayout();
			this.tpCredit.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudPollingRate)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The position key is zero-padded, so selector 1 uses "Selector01" while the title shows
		/// "Selector 1". Copying the timer's designer interval of 200 ms into the spin box fires
		/// ValueChanged, which writes the same interval back.
		/// </summary>
		private void SelectorForm_Load(object sender, System.EventArgs e)
		{
			// saving the window position of the selector windows only, as this is the only one that
			// the user can move around a lot
			CurrConfig.LoadWinPos(this, "Selector" + string.Format("{0:d2}", SelNo), false);
			Text = "Selector " + string.Format("{0:d}", SelNo);
			nudPollingRate.Value = tmrPoll.Interval;
			EnableButtons(true);
			ShowSelStatus();
			ClearDisplay();
		}
		/// <summary>
		/// Every close request is cancelled, so the form and its selector object stay alive and the
		/// window is only hidden. If btnQuit is disabled, meaning a device operation is in
		/// progress, the request is ignored and the window stays visible.
		/// </summary>
		private void SelectorForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			e.Cancel = true;
			if (btnQuit.Enabled)
			{
				CurrConfig.SaveWinPos(this, "Selector" + string.Format("{0:d2}", SelNo));
				Visible = false;
			}
		}
		/// <summary>
		/// Goes through FormClosing, so this hides the window rather than closing it.
		/// </summary>
		private void btnQuit_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Status bar and button caption are refreshed after the call, because OpenClose changes
		/// IsOpen and LastError.
		/// </summary>
		private void btnOpenClose_Click(object sender, System.EventArgs e)
		{
			EnableButtons(false);
			OpenClose();
			ShowSelStatus();
			ShowCommStatus();
			EnableButtons(true);
		}
		private void btnRead_Click(object sender, System.EventArgs e)
		{
			EnableButtons(false);
			ReadSelector();
			ShowCommStatus();
			EnableButtons(true);
		}
		/// <summary>
		/// Toggles from the device's current flag, without disabling buttons; the caption is then
		/// read back from CurrSel.
		/// </summary>
		private void btnMasterInhibit_Click(object sender, System.EventArgs e)
		{
			CurrSel.MasterInhibit = !CurrSel.MasterInhibit;
			ShowMasterInhibit();
		}
		/// <summary>
		/// Each of the three settings buttons first refreshes the full 16-entry state array from
		/// the UI, then sends that array.
		/// </summary>
		private void btnInhibit_Click(object sender, System.EventArgs e)
		{
			EnableButtons(false);
			ReadCoinStates();
			CurrSel.SetCoinInhibit(SelCoinStates);
			EnableButtons(true);
		}
		private void btnOverride_Click(object sender, System.EventArgs e)
		{
			EnableButtons(false);
			ReadCoinStates();
			CurrSel.SetCoinOverride(SelCoinStates);
			EnableButtons(true);
		}
		private void btnPaths_Click(object sender, System.EventArgs e)
		{
			EnableButtons(false);
			ReadCoinStates();
			CurrSel.SetCoinSorterPaths(SelCoinStates);
			EnableButtons(true);
		}

		private void btnPoll_Click(object sender, System.EventArgs e)
		{
			EnableButtons(false);

			if (tmrPoll.Enabled) { StopPoll(); }
			else { StartPoll(); }

			EnableButtons(true);
		}
		/// <summary>
		/// Resets only this selector's per-channel counts; totals already added to the main form's
		/// GlobalCredits remain.
		/// </summary>
		private void btnClearCredits_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < 16; i++) { CoinCount[i] = 0; }
			UpdateCreditList();
		}

		private void SelectorForm_VisibleChanged(object sender, System.EventArgs e)
		{

		}
		private void cbOvrAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// Tag "0" selects channels 0..7 and Tag "1" selects channels 8..15.
			int page = Convert.ToInt32(((CheckBox)sender).Tag); // coins 1..8 on page 0, 9..16 on page 1
			for (int i = page * 8; i < page * 8 + 8; i++)
			{
				cbOverrides[i].Checked = ((CheckBox)sender).Checked;
			}
		}
		private void cbInhAll_CheckedChanged(object sender, System.EventArgs e)
		{
			int page = Convert.ToInt32(((CheckBox)sender).Tag); // coins 1..8 on page 0, 9..16 on page 1
			for (int i = page * 8; i < page * 8 + 8; i++)
			{
				cbInhibits[i].Checked = ((CheckBox)sender).Checked;
			}
		}

		/// <summary>
		/// The spin box limits of 50..10000 in steps of 50 keep the timer interval positive.
		/// </summary>
		private void nudPollingRate_ValueChanged(object sender, System.EventArgs e)
		{
			tmrPoll.Interval = (int)nudPollingRate.Value;
		}
		private void tmrPoll_Tick(object sender, System.EventArgs e)
		{
			// The timer is disabled during the poll and re-enabled at the end, so each interval
			// counts from the end of the previous poll. PollSelector fills up to the five response
			// slots and sets respcount.
			tmrPoll.Enabled = false;
			pollcnt++;
			int i, j, k;
			whSelectorCommunication.whSelPollResponse[] resp = new whSelectorCommunication.whSelPollResponse[5];
			int respcount = 0;

			CurrSel.PollSelector(ref resp, ref respcount);

			// Even ticks colour the indicator green, or red after an error, and odd ticks reset
			// it; it therefore blinks at half the tick rate.
			if (pollcnt % 2 == 0)
			{
				if (CurrSel.LastError == whSelectorCommunication.whSelErrors.ERROR_NONE)
				{
					sbPollAct.BackColor = System.Drawing.Color.Green;
				}
				else
				{
					sbPollAct.BackColor = System.Drawing.Color.Red;
				}
			}
			else
			{
				sbPollAct.BackColor = SystemColors.Control;
			}

			if (respcount > 0)
			{
				for (i = 0; i < respcount; i++)
				{
					// A credited coin is priced from the table read by ReadSelector. For example,
					// a 2.00 coin shows "2.00 " followed by its ID, and adds one to that channel's
					// count and 2.00 to the global entry with the same ID. Any other status shows
					// its enum name.
					if (resp[i].Status == whSelectorCommunication.whSelCreditStatus.Credited)
					{
						j = resp[i].CoinIndex;
						sbLastPoll.Text = SelCoinValues[j].Value.ToString("f2") + " " + SelCoinValues[j].ID;
						CoinCount[j]++;
						UpdateCreditList();

						for (k = 0; k < mfrm.SelCreditCount; k++)
						{
							if (mfrm.GlobalCredits[k].ID == SelCoinValues[j].ID)
							{
								mfrm.GlobalCredits[k].Total += SelCoinValues[j].Value;
								mfrm.ShowCredits();
							}
						}
					}
					else
					{
						sbLastPoll.Text = resp[i].Status.ToString();
					}
				}
			}

			// resp always has five elements, so this block runs on every tick. SetStatus notifies
			// the main form only when Polling and Failure alternate.
			if (resp.Length > 0 || CurrSel.LastError != whSelectorCommunication.whSelErrors.ERROR_NONE)
			{
				ShowCommStatus();

				if (CurrSel.LastError == whSelectorCommunication.whSelErrors.ERROR_NONE)
				{
					SetStatus(SelectorStates.Polling);
				}
				else
				{
					SetStatus(SelectorStates.Failure);
				}

			}

			// Re-armed whatever the outcome, so polling continues after errors until StopPoll
			// runs.
			tmrPoll.Enabled = true;
		}
	}
}
