/*
 * Keeps user interface state under a per-user registry path: list view column widths, window
 * position and size, and the base currency string. Each Save method creates or opens a subkey and
 * writes values to it. Each Load method opens the same subkey and reads the values back, using the
 * control's current value as the default. Any exception inside a method is swallowed, so a missing
 * key or unreadable value leaves the target unchanged. The screen working area captured by the
 * constructor limits the size and position that LoadWinPos restores.
 */
using System;

namespace USBCoinSelector
{
    /// <summary>
    /// Config for User Interface
    /// </summary>
    public class USBSelConfig
    {
        /// <summary>
        /// Relative to HKEY_CURRENT_USER; the ListViews, Windows and Currency subkeys are appended
        /// to it, so it must keep its trailing backslash.
        /// </summary>
        const string REGISTRY_PATH = @"Software\ExampleVendor\USBCoinSelector\";

        string basecurr;
        /// <summary>
        /// User base currency
        /// </summary>
        public string BaseCurrency
        {
            get { return basecurr; }
            set { basecurr = value; }
        }

        /// <summary>
        /// Working-area limits; the constructor replaces the 640 by 480 values with the primary
        /// screen's working area.
        /// </summary>
        int maxx = 640, maxy = 480;
        /// <summary>
        /// Shared by every method, and each call reassigns it, so it carries nothing from one call
        /// to the next.
        /// </summary>
        Microsoft.Win32.RegistryKey creg;

        public USBSelConfig()
        {
            maxy = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            maxx = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
        }

        /// <summary>
        /// Save ListView Column Width
        /// </summary>
        public void SaveListViewCols(System.Windows.Forms.ListView slv, string sname)
        {
            try
            {
                // Removing the whole subkey first drops Col entries left over from a list that had
                // more columns; the exception thrown when the subkey does not exist is ignored.
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(REGISTRY_PATH + @"ListViews\" + sname);
            }
            catch (Exception) { }


            try
            {
                creg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(REGISTRY_PATH + @"ListViews\" + sname);

                for (int i = 0; i < slv.Columns.Count; i++)
                {
                    // Names are zero-padded to three digits, so column 7 becomes Col007, matching
                    // the names LoadListViewCols reads.
                    creg.SetValue("Col" + String.Format("{0:d3}", i), slv.Columns[i].Width, Microsoft.Win32.RegistryValueKind.DWord);
                }

                creg.Close();
            }
            catch (Exception) { }


        }

        /// <summary>
        /// Load ListView Column Width
        /// </summary>
        public void LoadListViewCols(System.Windows.Forms.ListView slv, string sname)
        {
            try
            {
                creg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(REGISTRY_PATH + "ListViews\\" + sname);

                for (int i = 0; i < slv.Columns.Count; i++)
                {
                    // The current width is the default, so a column with no saved entry keeps its
                    // width; if the subkey is absent, OpenSubKey returns null and the first
                    // GetValue throws into the catch.
                    slv.Columns[i].Width = (int)creg.GetValue("Col" + String.Format("{0:d3}", i), slv.Columns[i].Width);
                }

                creg.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Save Windows Position and Size
        /// </summary>
        public void SaveWinPos(System.Windows.Forms.Form swin, string sname)
        {
            try
            {
                creg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(REGISTRY_PATH + @"Windows\" + sname);
                creg.SetValue("Left", swin.Left, Microsoft.Win32.RegistryValueKind.DWord);
                creg.SetValue("Top", swin.Top, Microsoft.Win32.RegistryValueKind.DWord);

                creg.SetValue("Width", swin.Width, Microsoft.Win32.RegistryValueKind.DWord);
                creg.SetValue("Height", swin.Height, Microsoft.Win32.RegistryValueKind.DWord);

                creg.Close();

            }
            catch (Exception) { }

        }
        /// <summary>
        /// Load Windows Position and Size
        /// </summary>
        public void LoadWinPos(System.Windows.Forms.Form swin, string sname, bool getsize)
        {
            try
            {
                creg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(REGISTRY_PATH + @"Windows\" + sname);

                // As with column widths, absent values keep the form's current position.
                swin.Left = (int)creg.GetValue("Left", swin.Left);
                swin.Top = (int)creg.GetValue("Top", swin.Top);

                if (getsize == true)
                {
                    swin.Width = (int)creg.GetValue("Width", swin.Width);
                    swin.Height = (int)creg.GetValue("Height", swin.Height);
                    // Clamps the restored size: on a 1920 wide working area, a saved width of 2000
                    // becomes 1920 and a width of 20 becomes 32.
                    if (swin.Width <= 32) { swin.Width = 32; }
                    if (swin.Width > maxx) { swin.Width = maxx; }
                    if (swin.Height <= 16) { swin.Height = 16; }
                    if (swin.Height > maxy) { swin.Height = maxy; }
                }
                creg.Close();

            }
            catch (Exception) { }

            // Runs outside the try, so even when nothing was restored, an off-screen corner is
            // moved to 8,8; for example, a Top of -50 becomes 8.
            if (swin.Top < 0 || swin.Top > maxy) { swin.Top = 8; }
            if (swin.Left < 0 || swin.Left > maxx) { swin.Left = 8; }


        }

        /// <summary>
        /// Read config values
        /// </summary>
        public void Load()
        {
            try
            {
                creg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(REGISTRY_PATH + "Currency");

                // Reads the string that Save stores; if it cannot be read as a string, the
                // exception is swallowed and the field keeps its previous value.
                basecurr = (string)creg.GetValue("BaseCurrency", 1);

                creg.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Save to registy
        /// </summary>
        public void Save()
        {
            try
            {
                creg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(REGISTRY_PATH + "Currency");
                // Stored as a string value named BaseCurrency, the name Load reads.
                creg.SetValue("BaseCurrency", basecurr, Microsoft.Win32.RegistryValueKind.String);
                creg.Close();
            }
            catch (Exception) { }
        }
    }


}
