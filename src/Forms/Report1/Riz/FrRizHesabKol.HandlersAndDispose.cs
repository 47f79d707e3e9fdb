/*
 * A partial form class holding event handlers and disposal. Enter in the code box looks up an
 * entry through the list helper, writes the returned code back, and if the database check accepts
 * it fills the description and runs _f_chekSeke. Escape calls _f_initCtrl instead.
 */
using System.Windows.Forms;
using static Telbelio.Classes.PUB.List._a_C_showList;
using _gofm_FrCodeKalaHesab = Telbelio.Classes.PUB.List._a_C_showList;
using _C_Tala_Db = Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db;

namespace Telbelio.Forms.Report1.Riz {

	public partial class FrRizHesabKol : Form {

		/// <summary>
		/// These five handlers have empty bodies and do nothing when raised.
		/// </summary>
		void _o_lblLMandeTedad_Click(object sender, System.EventArgs e) {
		} //_m__f_lblLMandeTedad_Click
		void _o_chkSanadNo1_CheckedChanged(object sender, System.EventArgs e) {
		} //_m__f_chkSanadNo1_CheckedChanged
		void _o_TxTSanadNo1_TextChanged(object sender, System.EventArgs e) {
		} //_m__f_TxTSanadNo1_TextChanged
		void _o_lblSanadNo2_Click(object sender, System.EventArgs e) {
		} //_m__f_lblSanadNo2_Click
		void _o_TxTSanadNo2_TextChanged(object sender, System.EventArgs e) {
		} //_m__f_TxTSanadNo2_TextChanged

		void _o_TxTCodeKala_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				string[] kala = new _gofm_FrCodeKalaHesab()._f_ListKala(_a_TypeKala.کالا1, _a_TypeKala.کالا3, _o_TxTCodeKala.Text.Trim(), false, 2);
				// The returned code replaces the typed text before validation, so even a rejected
				// lookup overwrites the box.
				_o_TxTCodeKala.Text = kala[0].Trim();
				if (new _C_Tala_Db()._a_G_isKala(kala[0])) {
					// The second array element is read only after the check passes.
					_o_TxTSharh.Text = kala[1].Trim();
					// Called directly with null sender and arguments, not from an event.
					_f_chekSeke(null, null);
				} // if (new _C_Tala_Db()._a_G_isKala(kala[0]))
				else {
					// Focus stays on the code box so the user can retype.
					_o_TxTCodeKala.Focus();
				} // else if (new _C_Tala_Db()._a_G_isKala(kala[0]))
			} // if (e.KeyCode == Keys.Return) 
			else
			if (e.KeyCode == Keys.Escape)
				_f_initCtrl();
		} // _m__f_TxTCodeKala_KeyDown

		protected override void Dispose(bool disposing) {
			// Owned components are released only on explicit disposal, not from a finalizer; the
			// base call always runs.
			if (disposing && components != null) {
				components.Dispose();
			} // if (disposing && components != null)
			base.Dispose(disposing);
		} // Dispose
	} // class FrRizHesabKol
} // namespace Telbelio.Forms.Report1.Riz
