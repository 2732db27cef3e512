/*
 * Chooses the communication layer (CL) of the Omnia central server on which ClientRB installs a
 * device: commDevice holds the layers the server lists, the user picks one, and gtCommLayerProp
 * returns it. ok tells whether the choice was confirmed.
 */
using System;
using System.Windows.Forms;

namespace Configuratore
{
    public class frmEditCommPat : Form
    {
        public MBroker.List_Config_Multi commDevice;
        public string Desc = "";
        public bool ok = false;

        private readonly ComboBox cmbCommDev = new ComboBox();
        private readonly Label lblDesc = new Label();
        private readonly Button btOK = new Button();
        private readonly Button btCancel = new Button();

        public frmEditCommPat()
        {
            Text = "Omnia Central Server System";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 120);
            lblDesc.SetBounds(12, 12, 336, 20);
            cmbCommDev.SetBounds(12, 40, 336, 24);
            cmbCommDev.DropDownStyle = ComboBoxStyle.DropDownList;
            btOK.SetBounds(192, 80, 75, 26);
            btOK.Text = "OK";
            btCancel.SetBounds(273, 80, 75, 26);
            btCancel.Text = "Cancel";
            btOK.Click += (s, e) => { ok = cmbCommDev.SelectedIndex >= 0; Close(); };
            btCancel.Click += (s, e) => { ok = false; Close(); };
            Controls.AddRange(new Control[] { lblDesc, cmbCommDev, btOK, btCancel });
            AcceptButton = btOK;
            CancelButton = btCancel;
            Load += (s, e) =>
            {
                ok = false;
                lblDesc.Text = Desc;
                cmbCommDev.Items.Clear();
                if (commDevice != null && commDevice.listDevCL != null)
                    foreach (MBroker.Config_CL cl in commDevice.listDevCL)
                        cmbCommDev.Items.Add(cl.CommDev);
                if (cmbCommDev.Items.Count > 0) cmbCommDev.SelectedIndex = 0;
            };
        }

        /// <summary>The properties of the chosen communication layer.</summary>
        public MBroker.commlayers_properties gtCommLayerProp
        {
            get { return new MBroker.commlayers_properties() { CommDev = cmbCommDev.SelectedItem as string ?? "" }; }
        }
    }
}
