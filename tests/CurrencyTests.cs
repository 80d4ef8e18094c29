/*
 * Tests of the main window's credit totals, their clearing, the exchange-rate update from the feed
 * address in the settings, and currency lookup by selector currency ID. Each test drives the
 * windows through the WindowTest helpers on a.sel (EU coins on channels 6 and 7) and b.sel (GB on
 * channel 1, TK on channel 9).
 */
using System;
using System.IO;
using System.Windows.Forms;
using ECBCurrencyInfos;
using Microsoft.Win32;
using Xunit;

namespace USBCoinSelector.Tests
{
    public class CurrencyTests : WindowTest
    {
        [Fact]
        public void CreditTabTotalsEachCurrencyInTheBaseCurrency()
        {
            // Rows follow the ordinal sort in SearchSelectors, so row 0 is a.sel and row 1 is
            // b.sel.
            SelectorForm eu = OpenAndRead(0), gb = OpenAndRead(1);
            ComboBox basecurr = Find<ComboBox>(Main, "cbBaseCurrency");
            RichTextBox total = Find<RichTextBox>(Main, "tbTotal");
            Tab(Main, "tcSelectors", "tpCredits");
            basecurr.SelectedItem = "EUR";
            Click(eu, "btnPoll");
            Click(gb, "btnPoll");
            // Channel 7 of a.sel is 1.00 EU and channel 6 is 0.50 EU, which gives the expected
            // 1.50 EUR.
            Coins("a.sel", 7, 6);
            Coins("b.sel", 1, 9); // a pound and a token
            // The expected text holds exactly two rows, so the TK credit must not add a row of its
            // own.
            Until("1.50 EUR|1.00 GBP", () => Rows(Main, "lvCredits"));
            double gbp = new ECBCurrencyList().RetrieveCurrency("GB").Rate;
            // The GB amount is converted by dividing by the rate. For example, a rate of 0.8736
            // gives 1.5 + 1.1447 = 2.64.
            Assert.Equal((1.5 + 1 / gbp).ToString("f2"), total.Text);
            basecurr.SelectedItem = "GBP";
            // Changing the base currency must update the total without another poll. With the same
            // rate, 1.3104 + 1 = 2.31.
            Assert.Equal((1.5 * gbp + 1).ToString("f2"), total.Text);
            // Quitting with selectors still open brings up a question box, so the answer is armed
            // first. The restart then checks that the chosen base currency was kept.
            Answer("OK");
            Click(Main, "btnQuit");
            StartMain();
            Assert.Equal("GBP", Find<ComboBox>(Main, "cbBaseCurrency").Text);
        }

        [Fact]
        public void ClearTotalsSetsEveryTotalToZero()
        {
            SelectorForm eu = OpenAndRead(0);
            Tab(Main, "tcSelectors", "tpCredits");
            Click(eu, "btnPoll");
            Coins("a.sel", 7);
            Until("1.00 EUR", () => Rows(Main, "lvCredits"));
            Click(Main, "btnClearCredits");
            Assert.Equal("0.00 EUR", Rows(Main, "lvCredits"));
            Assert.Equal(0, double.Parse(Find<RichTextBox>(Main, "tbTotal").Text));
        }

        [Fact]
        public void UpdateRatesTakesTheNewestRatesAndKeepsThem()
        {
            // The second argument stops the call from throwing when the key is absent. Deleting
            // the key means no rates from earlier runs are present.
            Registry.CurrentUser.DeleteSubKeyTree(ECBCurrencyList.REGISTRY_PATH, false);
            string sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "eurofxref-hist.xml"), feed = Path.Combine(Devices, "feed.xml");
            // The expected rate and its day, in the current culture's short date format, as
            // columns 5 and 6 of lvCurrencies show them.
            string gbp = string.Format("0.8736 {0:d}", new DateTime(2026, 12, 10));
            string xml = File.ReadAllText(sample);
            // Two thirds of the sample is not well-formed XML, so the update has to report a
            // corrupted source.
            File.WriteAllText(feed, xml.Substring(0, xml.Length * 2 / 3)); // cut off after the newest day
            Properties.Settings.Default["ECBWebAddress"] = feed;
            StartMain();
            Tab(Main, "tcSelectors", "tpCurrencies");
            Answer("OK");
            Click(Main, "btnUpdateRates");
            Assert.Equal("Update failed: XML source corrupted.", Find<Label>(Main, "label01").Text);
            Assert.DoesNotContain("|" + gbp + "|", Rates());
            // An empty feed must also count as corrupted.
            File.WriteAllText(feed, "");
            Answer("OK");
            Click(Main, "btnUpdateRates");
            Assert.Equal("Update failed: XML source corrupted.", Find<Label>(Main, "label01").Text);
            Main.Dispose();
            Properties.Settings.Default["ECBWebAddress"] = sample;
            StartMain();
            Tab(Main, "tcSelectors", "tpCurrencies");
            Label status = Find<Label>(Main, "label01");
            Answer("OK");
            Click(Main, "btnUpdateRates");
            Assert.Equal("Source: European Central Bank", status.Text);
            Assert.Contains("|" + gbp + "|", Rates());
            Main.Dispose();
            // Nothing is expected to listen on port 1 of the loopback address, so fetching fails.
            Properties.Settings.Default["ECBWebAddress"] = "http://127.0.0.1:1/eurofxref-hist.xml";
            StartMain();
            Tab(Main, "tcSelectors", "tpCurrencies");
            // The rates from the successful update are still listed after the restart, before any
            // fetch.
            Assert.Contains("|" + gbp + "|", Rates());
            Answer("OK");
            Click(Main, "btnUpdateRates");
            Assert.Equal("Update failed: XML source not found.", Find<Label>(Main, "label01").Text);
        }

        string Rates()
        {
            string rows = "|";
            // Each row's rate and date pair sits between bars, so a search for "|rate date|"
            // matches one whole row.
            foreach (ListViewItem i in Find<ListView>(Main, "lvCurrencies").Items) rows += i.SubItems[5].Text + " " + i.SubItems[6].Text + "|";
            return rows;
        }

        [Fact]
        public void RetrieveCurrencyFindsSelectorIDElseUnknownCurrency()
        {
            ECBCurrencyList list = new ECBCurrencyList();
            Assert.Equal("GBP", list.RetrieveCurrency("GB").Code);
            // An unknown selector ID gives the code "***".
            Assert.Equal("***", list.RetrieveCurrency("XX").Code);
        }
    }
}
