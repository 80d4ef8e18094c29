/*
 * Declares a credit record, an ID with a total, and the selector's states.
 */
using System.Windows.Forms;

namespace USBCoinSelector {
    public struct SelCredit {
        public string ID;
        public double Total;
    }

    public enum SelectorStates {
        Closed = 0,
        Open = 1,
        Polling = 2,
        Failure = 3
    }

}
