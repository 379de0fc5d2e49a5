/*
 * The caller sets Id_Item and Renewal before showing the form. OnLoad loads that contract into
 * ItemCtrl, and it applies Renewal only to an existing contract. OK validates, saves and copies
 * ItemCtrl.Id back into Id_Item, so the caller can read the saved Id. Cancel closes without
 * saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Contrats
{
    /// <summary>
    /// Dialog around Components.EnterItemCtrl: shows the contract Id_Item (-1 = a new one), moves it
    /// on by one length when Renewal is set, and saves it on OK.
    /// </summary>
    public class EnterItem : Form
    {
        public int Id_Item = -1;
        public bool Renewal = false;

        private Components.EnterItemCtrl ItemCtrl = new Components.EnterItemCtrl();
        private Button Btn_Ok = new Button { Text = "Ok" };

        public EnterItem()
        {
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel };
            Btn_Ok.Click += Btn_Ok_Click;
            bar.Controls.AddRange(new Control[] { cancel, Btn_Ok });
            ItemCtrl.Dock = DockStyle.Fill;
            Controls.Add(ItemCtrl);
            Controls.Add(bar);
            ClientSize = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            CancelButton = cancel;
            Text = "Fiche d'un contrat";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The form's own Ok/Annuler bar replaces the control's buttons.
            ItemCtrl.ButtonBarVisible = false;
            // Initialisation comes before Set, which loads the contract's data into the control.
            ItemCtrl.DataInitialization();
            ItemCtrl.Set(Id_Item, false);
            // Renewal is ignored for a new contract (-1), which has nothing to renew.
            if (Renewal && Id_Item != -1)
            {
                Text = "Renouvellement d'un contrat";
                ItemCtrl.Renewal();
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // An invalid entry keeps the dialog open with nothing saved.
            if (!ItemCtrl.ValidityCheck())
            {
                MessageBox.Show("Veuillez saisir la désignation du contrat.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ItemCtrl.SaveData();
            // A new contract gets its Id only on saving, so it is read from ItemCtrl after
            // SaveData.
            Id_Item = ItemCtrl.Id;
            DialogResult = DialogResult.OK;
        }
    }
}
