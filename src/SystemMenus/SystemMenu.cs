using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SystemMenus
{
    /// <summary>
    /// Adds items to a form's window (system) menu and raises their Click events
    /// </summary>
    public class SystemMenu : NativeWindow
    {
        const int WM_SYSCOMMAND = 0x0112;
        const int MF_STRING = 0x0000;
        const int MF_SEPARATOR = 0x0800;

        [DllImport("user32.dll")]
        static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern bool AppendMenu(IntPtr hMenu, int uFlags, int uIDNewItem, string lpNewItem);

        Form owner;
        List<SystemMenuItem> items = new List<SystemMenuItem>();
        /// <summary>
        /// The first item gets 0x1010; each further item adds 16, giving 0x1020, 0x1030 and so on.
        /// </summary>
        int lastid = 0x1000;

        public SystemMenu(Form form)
        {
            owner = form;
        }

        internal int NextID()
        {
            // command IDs below 0xF000 with the low four bits clear, as WM_SYSCOMMAND masks them
            return lastid += 16;
        }

        public void Add(SystemMenuItem item)
        {
            try
            {
                // Passing false to GetSystemMenu gets the window's own menu for changing. An item
                // text of "-" becomes a separator.
                AppendMenu(GetSystemMenu(owner.Handle, false), item.Text == "-" ? MF_SEPARATOR : MF_STRING, item.ID, item.Text);
            }
            catch (EntryPointNotFoundException) { return; } // no window menu (Mono)
            items.Add(item);
            // Subclasses the owner window once, on the first item that was actually appended.
            if (Handle == IntPtr.Zero) AssignHandle(owner.Handle);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND)
            {
                int id = m.WParam.ToInt32() & 0xFFF0;
                // Commands that match no item, the standard ones included, go on to the default
                // handling.
                SystemMenuItem item = items.Find(i => i.ID == id);
                if (item != null)
                {
                    item.OnClick();
                    return;
                }
            }
            base.WndProc(ref m);
        }
    }

    /// <summary>
    /// An item of a window menu; "-" is a separator
    /// </summary>
    public class SystemMenuItem
    {
        internal string Text;
        internal int ID;

        public event EventHandler Click;

        /// <summary>
        /// The ID is taken from this menu at construction, so the item must be added to that same
        /// menu.
        /// </summary>
        public SystemMenuItem(string text, SystemMenu menu)
        {
            Text = text;
            ID = menu.NextID();
        }

        internal void OnClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }
    }
}
