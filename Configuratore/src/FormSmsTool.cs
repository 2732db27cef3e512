/*
 * The SMS command dialog of frmJobsList. It shows the unit (sPerif) and its phone number, lets the
 * user choose the command of smsTool, its five parameters and the modem port, and on OK writes them
 * back into smsTool. Unless bNotSms is set (the command then goes to the server as a CMDJOBS row),
 * OK also sends the command as a PDU SMS through the modem with CommLayerFuncs.sendPduSms and logs
 * the PDU to SmsLog.txt; a failed send keeps the dialog open. bNotDialog drops the message that
 * confirms the send, so one command can go to many units without a message each.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Configuratore.Properties;

namespace Configuratore
{
    public class FormSmsTool : Form
    {
        public string sPerif = "";
        public bool bNotSms = false;
        public bool bNotDialog = false;
        public SmsTool smsTool = new SmsTool();

        private readonly Label lblPerif = new Label();
        private readonly Label lblNumero = new Label();
        private readonly TextBox txtNumero = new TextBox();
        private readonly Label lblCommand = new Label();
        private readonly ComboBox cmbCommand = new ComboBox();
        private readonly Label lblCom = new Label();
        private readonly TextBox txtCom = new TextBox();
        private readonly TextBox[] txtParam = new TextBox[5];
        private readonly Button btOK = new Button();
        private readonly Button btCancel = new Button();

        public FormSmsTool(string numero)
        {
            Text = "SMS";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(380, 330);

            lblPerif.SetBounds(12, 12, 356, 20);
            lblNumero.SetBounds(12, 42, 110, 20);
            lblNumero.Text = "Tel.";
            txtNumero.SetBounds(130, 40, 238, 22);
            txtNumero.Text = numero ?? "";
            lblCommand.SetBounds(12, 72, 110, 20);
            lblCommand.Text = "Command";
            cmbCommand.SetBounds(130, 70, 238, 24);
            cmbCommand.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (SmsTool.TypeCommand t in Enum.GetValues(typeof(SmsTool.TypeCommand)))
                if (t != SmsTool.TypeCommand.NONE)
                    cmbCommand.Items.Add(t);
            Controls.AddRange(new Control[] { lblPerif, lblNumero, txtNumero, lblCommand, cmbCommand });
            for (int i = 0; i < txtParam.Length; i++)
            {
                Label l = new Label();
                l.SetBounds(12, 102 + i * 30, 110, 20);
                l.Text = "Param " + (i + 1).ToString();
                txtParam[i] = new TextBox();
                txtParam[i].SetBounds(130, 100 + i * 30, 238, 22);
                Controls.Add(l);
                Controls.Add(txtParam[i]);
            }
            lblCom.SetBounds(12, 252, 110, 20);
            lblCom.Text = "COM";
            txtCom.SetBounds(130, 250, 238, 22);
            btOK.SetBounds(212, 290, 75, 26);
            btOK.Text = "OK";
            btOK.Click += btOK_Click;
            btCancel.SetBounds(293, 290, 75, 26);
            btCancel.Text = "Cancel";
            btCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lblCom, txtCom, btOK, btCancel });
            AcceptButton = btOK;
            CancelButton = btCancel;
            Load += FormSmsTool_Load;
        }

        private void FormSmsTool_Load(object sender, EventArgs e)
        {
            lblPerif.Text = sPerif;
            cmbCommand.SelectedItem = smsTool.nSmsOption;
            if (cmbCommand.SelectedIndex < 0)
                cmbCommand.SelectedIndex = 0;
            txtParam[0].Text = smsTool.sSmsParam1 ?? "";
            txtParam[1].Text = smsTool.sSmsParam2 ?? "";
            txtParam[2].Text = smsTool.sSmsParam3 ?? "";
            txtParam[3].Text = smsTool.sSmsParam4 ?? "";
            txtParam[4].Text = smsTool.sSmsParam5 ?? "";
            txtCom.Text = smsTool.comNum ?? "";
            // Without a send the modem port and the number are not used.
            txtCom.Enabled = !bNotSms;
            txtNumero.Enabled = !bNotSms;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            smsTool.nSmsOption = (SmsTool.TypeCommand)cmbCommand.SelectedItem;
            smsTool.sSmsParam1 = txtParam[0].Text;
            smsTool.sSmsParam2 = txtParam[1].Text;
            smsTool.sSmsParam3 = txtParam[2].Text;
            smsTool.sSmsParam4 = txtParam[3].Text;
            smsTool.sSmsParam5 = txtParam[4].Text;
            smsTool.comNum = txtCom.Text;
            if (!bNotSms)
            {
                StringBuilder sPDU = new StringBuilder(16384);
                bool sent = false;
                Cursor = Cursors.WaitCursor;
                try
                {
                    sent = CommLayerFuncs.sendPduSms(smsTool.comNum.Trim(), 9600, txtNumero.Text.Trim(), 0xFFFF,
                        (int)smsTool.nSmsOption,
                        smsTool.sSmsParam1.Trim(), smsTool.sSmsParam2.Trim(), smsTool.sSmsParam3.Trim(),
                        smsTool.sSmsParam4.Trim(), smsTool.sSmsParam5.Trim(), out sPDU);
                }
                catch (Exception ex)
                {
                    Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                }
                Cursor = Cursors.Default;
                if (!sent)
                {
                    MessageBox.Show(Resources.Errore_invio_sms_per + sPerif + " PDU:" + sPDU.ToString(),
                        Resources.Impossibile_inviare_SMS, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                File.AppendAllText(Program.pathConfig + "SmsLog.txt", string.Format("{0}. {1}\r\n", DateTime.Now, sPDU.ToString()));
                if (!bNotDialog)
                    MessageBox.Show("SMS OK: " + sPerif, "SMS", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
