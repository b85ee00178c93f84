/*
 * Declares private delegate types nested in the Soufujou form, each returning void and taking a
 * string, a bool or nothing.
 */
using System.Windows.Forms;

namespace LANROREX {
    public partial class Soufujou : Form {
        private delegate void AddAtesekiComboDelegate(string sList);
        /// <summary>
        /// Shares the previous delegate's signature but is a distinct type, so instances of one
        /// can't be assigned to the other.
        /// </summary>
        private delegate void AddSashidashiComboDelegate(string sList);
        private delegate void SendEnabledMsgMainKinouDelegate();
        private delegate void SendNextLoadDelegate(bool bYoku);
        private delegate void SendSelectMsgDelegate();
        private delegate void SendSelectMsgSashidashiDelegate();
    }
}
