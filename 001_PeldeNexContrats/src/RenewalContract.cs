/*
 * Dialog for renewing a contract: loading runs ControlsState, and the Ok and Cancel buttons set
 * DialogResult, which closes the modal form and tells the caller which one ended it.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PeldeNex.Contrats {
	public partial class RenewalContract : Form {
		public int Id_Item = -1;
		bool Add = false;
		public RenewalContract() {
			// Scaling comes after InitializeComponent because it works on the controls and
			// components that call creates.
			InitializeComponent();
			GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
		}

		private void Enter_Load(object sender, EventArgs e) {
			ControlsState();
		}

		private void Enter_Activated(object sender, EventArgs e) {
		}

		private void Enter_FormClosing(object sender, FormClosingEventArgs e) {
			if (this.DialogResult != DialogResult.OK && Add) {
			}
		}

		private void Btn_Cancel_Click(object sender, EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
		}

		private void Btn_Ok_Click(object sender, EventArgs e) {
			((Control)sender).Focus();
			this.DialogResult = DialogResult.OK;
		}

		void ControlsState() {
		}

		private void Ed_Name_TextChanged(object sender, EventArgs e) {
			ControlsState();
		}
	}
}
