/*
 * Keeps a table of currencies with exchange rates. The table is built from a fixed list, overlaid
 * with values stored under the current user's registry key, and refreshed from an XML rate feed at
 * the address held in the settings. The constructor loads from the registry and falls back to
 * InitCurrencies, which rebuilds the table and loads the registry again. UpdateRates reads the
 * feed and saves the result, and the finalizer saves once more when the object is collected.
 * Lookups by selector ID or by index return the shared nocurr entry when nothing matches.
 */
using System;
using System.Xml;
using Microsoft.Win32;

namespace ECBCurrencyInfos
{
    class ECBCurrencyList
    {
        /// <summary>
        /// Each currency is stored as a subkey, named by its code, under this path in
        /// HKEY_CURRENT_USER.
        /// </summary>
        internal const string REGISTRY_PATH = "Software\\torvaza\\ECBCurrencyList\\";

        /// <summary>
        /// Shared handle, reopened and closed for each key that the save and load methods touch.
        /// </summary>
        internal RegistryKey creg;

        internal string WebAddress = USBCoinSelector.Properties.Settings.Default.ECBWebAddress;
        internal string currflnm = "ECBExchangeRates.dat";
        /// <summary>
        /// Starts empty, so a load run against it has no codes to match.
        /// </summary>
        internal ECBCurrency[] currlist = new ECBCurrency[0];
        /// <summary>
        /// Filled by UpdateRates from the text of the feed's gesmes:name element.
        /// </summary>
        internal string source = "";

        /// <summary>
        /// Returned by both lookups on a miss, with rate 1.0 and two decimals, dated when the list
        /// object is built.
        /// </summary>
        internal ECBCurrency nocurr = new ECBCurrency("***", 0, 2, "Unknown currency", "**", 1.0, DateTime.Now);


        public ECBCurrencyList()
        {
            // A load that does not report Ok leads to InitCurrencies, which builds the fixed table
            // and loads the stored rates over it.
            if (LoadCurrencyList() != ECBCurrencyErrors.Ok) InitCurrencies();
        }


        /// <summary>
        /// Runs when the garbage collector finalizes the object, so the table is written back at a
        /// time the collector chooses rather than at a fixed point.
        /// </summary>
        ~ECBCurrencyList()
        {
            SaveCurrencyList();
        }


        /// <summary>
        /// Returns false only on a WebException, raised either while creating the reader or on the
        /// first Read; an XmlException still counts as reachable, and other exceptions propagate to
        /// the caller.
        /// </summary>
        public bool CheckConnection()
        {
            XmlTextReader xd;

            try
            {
                xd = new XmlTextReader(WebAddress);
            }
            catch (System.Net.WebException)
            {
                return false;
            }

            try
            {
                xd.Read();
            }
            catch (System.Net.WebException)
            {
                xd.Close();
                return false;
            }
            catch (XmlException) // the source answers; UpdateRates reports its format
            {
            }

            xd.Close();
            return true;
        }


        /// <summary>
        /// Walks every node of the feed, tracking the latest Cube time seen and applying each
        /// currency Cube that follows it to the matching table entry. On a WebException the table
        /// is rebuilt by InitCurrencies and XMLNotFound is returned. On an XmlException or
        /// FormatException, from the XML or from parsing a date or rate, the table is rebuilt too
        /// and XMLFormat is returned, so updates from the failed read are dropped. Success saves
        /// the table to the registry, but the save's own result is not returned.
        /// </summary>
        public ECBCurrencyErrors UpdateRates()
        {
            int i, j;
            string rtcode;
            // Same date InitCurrencies gives its entries, so a rate Cube met before any time Cube
            // cannot replace an entry still on its built-in date.
            DateTime rdate = new DateTime(2005, 8, 26);
            decimal rnum;
            System.Xml.XmlTextReader xd;

            try
            {
                xd = new XmlTextReader(WebAddress);
            }
            catch (System.Net.WebException)
            {
                InitCurrencies();
                return ECBCurrencyErrors.XMLNotFound;
            }

            // Any DOCTYPE in the feed is skipped instead of processed.
            xd.DtdProcessing = DtdProcessing.Ignore;

            try
            {

                while (xd.Read()) // reads Cube elements out of ECB information file
                {
                    if (xd.Name != "") // excludes reading null name on attributes
                    {

                        // ReadString returns the element's text content, which Source then
                        // exposes.
                        if (xd.Name == "gesmes:name") source = xd.ReadString();

                        // After MoveToAttribute the reader's Name is the attribute's name, not
                        // Cube, so the body below acts at most once per Cube element; the next
                        // Read moves off the attribute to the following node.
                        for (i = 0; i < xd.AttributeCount; i++)
                        {

                            if (xd.Name == "Cube")
                            {
                                // Cubes are told apart by attribute count: one attribute means a
                                // time Cube, two mean a currency-and-rate Cube, and other counts
                                // are passed over.
                                switch (xd.AttributeCount)
                                {

                                    case 1: // #Date#
                                        xd.MoveToAttribute("time");
                                        rdate = DateTime.Parse(xd.Value);
                                        // continue moves on to i = 1, which ends the loop for a
                                        // one-attribute Cube.
                                        continue;

                                    case 2: // #Currency and Rates#

                                        xd.MoveToAttribute("currency");
                                        rtcode = xd.Value;

                                        xd.MoveToAttribute("rate");
                                        // Invariant culture makes the period the decimal separator
                                        // whatever the machine's locale; bad text throws
                                        // FormatException.
                                        rnum = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);

                                        // Codes missing from the table are ignored, and only the
                                        // first entry with the code is updated.
                                        for (j = 0; j < currlist.Length; j++)
                                        {
                                            if (currlist[j].Code == rtcode)
                                            {
                                                // With 2005-08-26 stored, a Cube dated 2005-08-25 is
                                                // skipped, while one dated 2005-08-29 replaces both
                                                // rate and date.
                                                if (rdate <= currlist[j].Date) break; // prevents accidential inversion 
                                                currlist[j].Date = rdate;
                                                currlist[j].Rate = (double)rnum;
                                                break;
                                            }
                                        }

                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Net.WebException)
            {
                xd.Close();
                InitCurrencies();
                return ECBCurrencyErrors.XMLNotFound;
            }
            catch (Exception e) when (e is XmlException || e is FormatException)
            {
                xd.Close();
                InitCurrencies();
                return ECBCurrencyErrors.XMLFormat;
            }

            xd.Close();

            SaveCurrencyList();
            return ECBCurrencyErrors.Ok;
        }


        /// <summary>
        /// Linear search on SelectorID with ordinal, case-sensitive comparison; the first match
        /// wins.
        /// </summary>
        public ECBCurrency RetrieveCurrency(string accid)
        {
            for (int i = 0; i < currlist.Length; i++)
            {

                if (currlist[i].SelectorID == accid) return currlist[i]; // Example: "EU"

            }
            return nocurr;
        }


        /// <summary>
        /// Out-of-range indexes, negative ones included, give nocurr instead of throwing.
        /// </summary>
        public ECBCurrency GetCurrency(int idx)
        {
            if (idx >= 0 && idx < currlist.Length) return currlist[idx];
            else return nocurr;
        }


        public int Count
        {
            get { return currlist.Length; }
        }


        public string Source
        {
            get { return source; }
        }


        /// <summary>
        /// Replaces the whole table with built-in entries, then overlays Rate and Date from any
        /// stored registry subkeys. Descriptions, numeric codes, decimals and selector IDs come
        /// from this list, since LoadCurrencyList reads back only rate and date.
        /// </summary>
        internal void InitCurrencies()
        {

            DateTime idxdt = new DateTime(2005, 8, 26); // Valid exchange rates
            // The closing Token entry has rate 0.0, below SaveCurrencyList's threshold, so it is
            // not written to the registry.
            currlist = new ECBCurrency[] {
				
				new ECBCurrency("EUR",978,2, "European Union", "EU",1,new DateTime(2002,1,1)),
				new ECBCurrency("AUD", 036,2, "Australian Dollar", "AU", 1.6209,idxdt),
				new ECBCurrency("BGN", 975,2, "Bulgarian Lev (new)", "BG", 1.9557,idxdt),
				new ECBCurrency("CAD", 124,2, "Canadian Dollar", "CA", 1.4709,idxdt),
				new ECBCurrency("CHF", 756,2, "Swiss Franc", "CH", 1.5467,idxdt),
				new ECBCurrency("CNY", 156,2, "Chinese Yuan Renminbi", "CN", 9.9644,idxdt),
				new ECBCurrency("CYP", 196,2, "Cyprus Pound", "CY", 0.5729,idxdt),
				new ECBCurrency("CZK", 203,2, "Czech Koruna", "CZ", 29.634,idxdt),
				new ECBCurrency("DKK", 208,2, "Danish Krone", "DK", 7.4582,idxdt),
				new ECBCurrency("EEK", 233,2, "Estonian Kroon", "EE", 15.6466,idxdt),
				new ECBCurrency("GBP", 826,2, "Pound Sterling", "GB", 0.68185,idxdt),
				new ECBCurrency("HKD", 344,2, "Hong Kong Dollar", "HK", 9.5617,idxdt),
				new ECBCurrency("HRK", 191,2, "Croatian Kuna", "HR", 7.3845,idxdt),
				new ECBCurrency("HUF", 348,0, "Hungarian Forint ", "HU", 245.59,idxdt),
				new ECBCurrency("IDR", 360,0, "Indonesian Rupiah", "ID", 12780.82,idxdt),
				new ECBCurrency("ISK", 352,2, "Iceland Krona", "IS", 78.06,idxdt),
				new ECBCurrency("JPY", 392,0, "Japanese Yen", "JP", 134.93,idxdt),
				new ECBCurrency("KRW", 410,0, "South Korean Won", "KR", 1264.11,idxdt),
				new ECBCurrency("LTL", 440,2, "Lithuanian Litas", "LT", 3.4528,idxdt),
				new ECBCurrency("LVL", 428,2, "Latvian Lats", "LV", 0.6960,idxdt),
				new ECBCurrency("MTL", 470,2, "Maltese Lira", "MT", 0.4293,idxdt),
				new ECBCurrency("MYR", 458,2, "Malaysia Ringgit", "MY", 4.6341,idxdt),
				new ECBCurrency("NOK", 578,2, "Norvegian Krone", "NO", 7.926,idxdt),
				new ECBCurrency("NZD", 554,2, "New Zealand Dollar", "NZ", 1.7622,idxdt),
				new ECBCurrency("PHP", 608,2, "Philipines Peso", "PH", 68.833,idxdt),
				new ECBCurrency("PLN", 985,2, "Polish Zloty", "PL", 4.0583,idxdt),
				new ECBCurrency("RON", 946,2, "Romanian Leu (new)", "RO", 3.5359,idxdt),
				new ECBCurrency("RUB", 810,2, "Russian Ruble", "RU", 35.0280,idxdt),
				new ECBCurrency("SEK", 752,2, "Swedish Krona", "SE", 9.3291,idxdt),
				new ECBCurrency("SGD", 702,2, "Singapore Dollar", "SG", 2.0576,idxdt),
				new ECBCurrency("SIT", 705,2, "Slovenian Tolar", "SI", 239.52,idxdt),
				new ECBCurrency("SKK", 703,2, "Slovak Koruna", "SK", 38.8230,idxdt),
				new ECBCurrency("THB", 764,2, "Thailand Baht", "TH", 50.4810,idxdt),
				new ECBCurrency("TRY", 949,2, "Turkish Lira (new)", "TR", 1.6742,idxdt),
				new ECBCurrency("USD", 840,2, "US Dollar", "US", 1.2307,idxdt),
				new ECBCurrency("ZAR", 710,2, "South African Rand", "ZA", 7.9522,idxdt),

				new ECBCurrency("---", 000,2, "Token", "TK", 0.0,new DateTime(2000, 1, 1))
					};

            LoadCurrencyList();
        }


        /// <summary>
        /// Writes one subkey per entry whose rate is above 0.00001, with every value as a string in
        /// the current culture. The numeric code is padded to three digits (36 becomes 036) and
        /// decimals are written as one digit. The rate gets four decimals (12780.82 becomes
        /// 12780.8200 with the locale's separator), and the date is written in short date form
        /// without the time. Any exception returns SaveError; subkeys written before it stay.
        /// </summary>
        internal ECBCurrencyErrors SaveCurrencyList()
        {
            try
            {
                for (int i = 0; i < currlist.Length; i++)
                {
                    if (currlist[i].Rate > 0.00001)
                    {
                        creg = Registry.CurrentUser.CreateSubKey(REGISTRY_PATH + currlist[i].Code);
                        creg.SetValue("NumericCode", String.Format("{0:d3}", currlist[i].NumericCode), RegistryValueKind.String);
                        creg.SetValue("Decimals", String.Format("{0:d1}", currlist[i].Decimals), RegistryValueKind.String);
                        creg.SetValue("Description", currlist[i].Description, RegistryValueKind.String);

                        creg.SetValue("Rate", String.Format("{0:f4}", currlist[i].Rate), RegistryValueKind.String);
                        creg.SetValue("Date", String.Format("{0:d}", currlist[i].Date), RegistryValueKind.String);
                        creg.SetValue("SelectorID", currlist[i].SelectorID, RegistryValueKind.String);
                        creg.Close();
                    }
                }
            }
            catch (Exception)
            {
                return ECBCurrencyErrors.SaveError;
            }

            return ECBCurrencyErrors.Ok;
        }


        /// <summary>
        /// Lists the subkeys under REGISTRY_PATH and, for each one whose name matches a table code
        /// ignoring case, copies its Rate and Date into that entry. Convert parses these in the
        /// current culture, the same culture SaveCurrencyList wrote them in. Entries with no subkey
        /// keep their values. Any exception, including the null key from a missing root, returns
        /// LoadError.
        /// </summary>
        internal ECBCurrencyErrors LoadCurrencyList()
        {
            try
            {
                creg = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH);
                int i, j; string[] currs;

                currs = creg.GetSubKeyNames();
                creg.Close();

                for (i = 0; i < currs.Length; i++)
                {
                    for (j = 0; j < currlist.Length; j++)
                    {
                        if (string.Equals(currlist[j].Code, currs[i], StringComparison.OrdinalIgnoreCase))
                        {
                            creg = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH + "\\" + currs[i]);

                            currlist[j].Rate = Convert.ToDouble((string)creg.GetValue("Rate", 1));
                            currlist[j].Date = Convert.ToDateTime((string)creg.GetValue("Date", 1));
                            creg.Close();
                        }
                    }
                }
            }
            catch (Exception)
            {
                return ECBCurrencyErrors.LoadError;
            }

            return ECBCurrencyErrors.LoadError;
        }

    }

}
