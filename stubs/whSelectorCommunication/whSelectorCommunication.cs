// Stand-in for the coin selector maker's USB communication library (whSelectorCommunication.dll),
// which cannot be had here. It has only the members that USB Coin Selector calls.
// The attached selectors are the device files in the folder that WHSEL_DEVICES names: plain text,
// one Name=Value a line (Manufacturer, ProductCode, SoftwareRevision, SerialNumber, CustomerID,
// Coin1..Coin16 as "<currency ID> <value>"). A coin is inserted by appending its channel number
// (1-16) as a line to "<device file>.coins".
using System;
using System.Globalization;
using System.IO;

namespace whSelectorCommunication
{
    public enum whSelErrors
    {
        ERROR_NONE = 0,
        ERROR_NOT_FOUND,
        ERROR_READ,
        ERROR_NOT_OPEN
    }

    public enum whSelCreditStatus
    {
        Credited = 0,
        UnknownCoin,
        CoinInhibited,
        MasterInhibited
    }

    public struct whSelCoinValue
    {
        public double Value;
        public string ID;
    }

    // Inhibit is the channel's inhibit status as the selector window shows it ("Enable"):
    // true lets the channel's coin in, false inhibits it.
    public struct whSelCoinStatus
    {
        public bool Override;
        public bool Inhibit;
        public byte SorterPath;
    }

    public struct whSelPollResponse
    {
        public whSelCreditStatus Status;
        public int CoinIndex;
    }

    public class whSelectorList
    {
        public whSelectorComm[] Selectors { get; private set; } = new whSelectorComm[0];

        public int Count
        {
            get { return Selectors.Length; }
        }

        public void SearchSelectors()
        {
            string folder = Environment.GetEnvironmentVariable("WHSEL_DEVICES");
            string[] files = new string[0];
            if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
            {
                files = Array.FindAll(Directory.GetFiles(folder), f => !f.EndsWith(".coins"));
                Array.Sort(files, StringComparer.Ordinal);
            }
            Selectors = Array.ConvertAll(files, f => new whSelectorComm(f));
        }
    }

    public class whSelectorComm
    {
        readonly string device;
        whSelCoinValue[] coins = new whSelCoinValue[16];
        whSelCoinStatus[] states = new whSelCoinStatus[16];
        bool masterinhibit;
        int coinsread;

        public whSelErrors LastError { get; private set; }
        public bool IsOpen { get; private set; }
        public string Manufacturer { get; private set; }
        public string ProductCode { get; private set; }
        public string SoftwareRevision { get; private set; }
        public int SerialNumber { get; private set; }
        public int CustomerID { get; private set; }

        public whSelectorComm(string devicefile)
        {
            device = devicefile;
            for (int i = 0; i < 16; i++) states[i].Inhibit = true; // all channels enabled
        }

        public whSelErrors OpenComm()
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(device);
                coins = new whSelCoinValue[16];
                foreach (string line in lines)
                {
                    int eq = line.IndexOf('=');
                    if (line.StartsWith("#") || eq < 0) continue;
                    string name = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1).Trim();
                    switch (name)
                    {
                        case "Manufacturer": Manufacturer = value; break;
                        case "ProductCode": ProductCode = value; break;
                        case "SoftwareRevision": SoftwareRevision = value; break;
                        case "SerialNumber": SerialNumber = int.Parse(value); break;
                        case "CustomerID": CustomerID = int.Parse(value); break;
                        default:
                            if (!name.StartsWith("Coin")) break;
                            string[] coin = value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            coins[int.Parse(name.Substring(4)) - 1] = new whSelCoinValue
                            { ID = coin[0], Value = double.Parse(coin[1], CultureInfo.InvariantCulture) };
                            break;
                    }
                }
                coinsread = ReadCoinLines().Length;
            }
            catch (Exception e)
            {
                IsOpen = false;
                LastError = (e is FileNotFoundException || e is DirectoryNotFoundException) ? whSelErrors.ERROR_NOT_FOUND : whSelErrors.ERROR_READ;
                return LastError;
            }
            IsOpen = true;
            LastError = whSelErrors.ERROR_NONE;
            return LastError;
        }

        public void CloseComm()
        {
            LastError = IsOpen ? whSelErrors.ERROR_NONE : whSelErrors.ERROR_NOT_OPEN;
            IsOpen = false;
        }

        bool CheckOpen()
        {
            LastError = IsOpen ? whSelErrors.ERROR_NONE : whSelErrors.ERROR_NOT_OPEN;
            return IsOpen;
        }

        public void GetCoinValues(ref whSelCoinValue[] values)
        {
            if (CheckOpen()) Array.Copy(coins, values, 16);
        }

        public void GetCoinStates(ref whSelCoinStatus[] values)
        {
            if (CheckOpen()) Array.Copy(states, values, 16);
        }

        public void SetCoinInhibit(whSelCoinStatus[] values)
        {
            if (CheckOpen()) for (int i = 0; i < 16; i++) states[i].Inhibit = values[i].Inhibit;
        }

        public void SetCoinOverride(whSelCoinStatus[] values)
        {
            if (CheckOpen()) for (int i = 0; i < 16; i++) states[i].Override = values[i].Override;
        }

        public void SetCoinSorterPaths(whSelCoinStatus[] values)
        {
            if (CheckOpen()) for (int i = 0; i < 16; i++) states[i].SorterPath = values[i].SorterPath;
        }

        public bool MasterInhibit
        {
            get { CheckOpen(); return masterinhibit; }
            set { if (CheckOpen()) masterinhibit = value; }
        }

        // Complete lines of the coins file: a line still being written is left for the next poll.
        string[] ReadCoinLines()
        {
            string coinfile = device + ".coins";
            if (!File.Exists(coinfile)) return new string[0];
            string text = File.ReadAllText(coinfile);
            return text.Substring(0, text.LastIndexOf('\n') + 1).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public void PollSelector(ref whSelPollResponse[] resp, ref int count)
        {
            count = 0;
            if (!CheckOpen()) return;
            string[] lines;
            try
            {
                lines = ReadCoinLines();
            }
            catch (IOException)
            {
                LastError = whSelErrors.ERROR_READ;
                return;
            }
            for (; coinsread < lines.Length && count < resp.Length; coinsread++, count++)
            {
                int channel;
                if (!int.TryParse(lines[coinsread].Trim(), out channel)) channel = 0;
                resp[count].CoinIndex = channel - 1;
                if (channel < 1 || channel > 16 || coins[channel - 1].Value <= 0)
                    resp[count].Status = whSelCreditStatus.UnknownCoin;
                else if (masterinhibit)
                    resp[count].Status = whSelCreditStatus.MasterInhibited;
                else if (!states[channel - 1].Inhibit)
                    resp[count].Status = whSelCreditStatus.CoinInhibited;
                else
                    resp[count].Status = whSelCreditStatus.Credited;
            }
        }
    }
}
