/*
 * Declares private delegate types inside the Uriage form's partial class.
 */
using System;
using System.Windows.Forms;




namespace LANROREX
{
	public partial class Uriage : System.Windows.Forms.Form
	{
		/// <summary>
		/// Takes one string and returns nothing.
		/// </summary>
		private delegate void AddComboBoxBashoDelegate(String sList);
		private delegate void SendEnabledComBashoDelegate();
		private delegate void SendEnabledDelegate();
		
	}
}
