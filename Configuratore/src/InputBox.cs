using System;
using System.Drawing;
using System.Windows.Forms;

namespace Configuratore
{
/// <summary>
/// Displays dialogs requiring input from the user.
/// </summary>
public static class InputBox
{


    static public DialogResult MsgBox(out int options, string title, string promptText, string[] buttontext)
    {
        options = -1;
        Form form = new Form();
        Label label = new Label();
        Button[] myButton = new Button[buttontext.Length];
        Button buttonAbort = new Button();
        int width = 150, stdoffset = 9;
        int rows = promptText.Split('\n').Length;
        int offset = 13 * rows + 5;

        form.Text = title;
        label.Text = promptText;

        label.Anchor |= AnchorStyles.Top | AnchorStyles.Left;
        label.SetBounds(stdoffset, 0, width, 13);
        label.AutoSize = true;

        for (int i = 0; i < buttontext.Length; i++)
        {
            myButton[i] = new Button();
            myButton[i].Text = buttontext[i];
            myButton[i].Anchor |= AnchorStyles.Left;
            myButton[i].AutoSize = false;
            myButton[i].Click += new EventHandler(myButton_Click);
            myButton[i].Tag = i;
            myButton[i].SetBounds(stdoffset + (i * (width + stdoffset)), offset, width, 24);

            myButton[i].DialogResult = DialogResult.OK;
        }





        //agregamos los componentes al formulario

        form.Controls.Add(label);
        form.Controls.AddRange(myButton);

        //CANCEL
        buttonAbort.Text = "Abort";
        buttonAbort.Tag = (-1);
        buttonAbort.Click += new EventHandler(myButton_Click);
        buttonAbort.DialogResult = DialogResult.Cancel;
        buttonAbort.SetBounds(stdoffset + (buttontext.Length * (width + stdoffset)), offset, width, 24);
        form.Controls.Add(buttonAbort);

        offset += 28;


        form.ClientSize = new Size(stdoffset + ((buttontext.Length + 1) * (width + stdoffset)), offset);

        //opciones de visualización
        form.FormBorderStyle = FormBorderStyle.FixedDialog;
        form.StartPosition = FormStartPosition.CenterScreen;
        form.MinimizeBox = false;
        form.MaximizeBox = false;
        form.AcceptButton = myButton[0];
        form.CancelButton = buttonAbort;

        //lo muestro
        form.ShowDialog();
        //recibo resultados
        try { options = (int)form.Tag; }
        catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
        catch { }
        if (options >= 0)
            return DialogResult.OK;
        else
            return DialogResult.Cancel;

    }

    static private void myButton_Click(object sender, EventArgs e)
    {
        ((Button)sender).Parent.Tag = ((Button)sender).Tag;
        ((Form)((Button)sender).Parent).Close();
    }


    static public DialogResult Show(ref int options, string title, string[] promptText, ref string[] value, bool[] password, string promptCmb, ref ComboBox cmb)
    {

        //Controles para generar el formulario en tiempo de ejecución
        Form form = new Form();
        Label[] lblText = new Label[promptText.Length];
        TextBox[] txtValue = new TextBox[promptText.Length];
        Button buttonOk = new Button();
        Button buttonCancel = new Button();

        int width = 130;
        int stdoffset = 9;

        int offset = 20;

        if (password == null)
        {
            password = new bool[promptText.Length];
        }

        form.Text = title;
        for (int i = 0; i < promptText.Length; i++)
        {
            lblText[i] = new Label();
            txtValue[i] = new TextBox();
            lblText[i].Text = promptText[i];
            txtValue[i].Text = value[i];
            txtValue[i].Anchor |= AnchorStyles.Left;
            lblText[i].AutoSize = false;
            txtValue[i].UseSystemPasswordChar = password[i];

            lblText[i].SetBounds(stdoffset, offset, width * 2, 13);
            txtValue[i].SetBounds(stdoffset * 2 + width * 2, offset, width, 20);


            offset += 28;
        }

        form.Controls.AddRange(lblText);
        form.Controls.AddRange(txtValue);

        if (!string.IsNullOrWhiteSpace(promptCmb) && cmb != null)
        {
            //aggiunge stringa e box input
            Label lblCmbText = new Label();
            lblCmbText.Text = promptCmb;
            lblCmbText.AutoSize = false;
            lblCmbText.SetBounds(stdoffset, offset, width * 2, 13);
            cmb.SetBounds(stdoffset * 2 + width * 2, offset, width, 20);

            form.Controls.Add(lblCmbText);
            form.Controls.Add(cmb);

            offset += 28;
        }




        buttonOk.Text = "OK";
        buttonCancel.Text = "Cancel";
        buttonOk.DialogResult = DialogResult.OK;
        buttonCancel.DialogResult = DialogResult.Cancel;
        buttonCancel.Visible = ((options & (int)Const.showcancel) != 0);


        buttonOk.Anchor |= AnchorStyles.Left;
        buttonCancel.Anchor |= AnchorStyles.Left;

        buttonOk.SetBounds(228, offset, 75, 23);
        buttonCancel.SetBounds(309, offset, 75, 23);

        offset += 28;


        form.Controls.AddRange(new Control[] { buttonOk, buttonCancel });
        form.ClientSize = new Size(stdoffset * 4 + width * 3, offset);

        //opciones de visualización
        form.FormBorderStyle = FormBorderStyle.FixedDialog;
        form.StartPosition = FormStartPosition.CenterScreen;
        form.MinimizeBox = false;
        form.MaximizeBox = false;
        form.AcceptButton = buttonOk;
        form.CancelButton = buttonCancel;

        //lo muestro
        DialogResult dialogResult = form.ShowDialog();
        //recibo resultados

        for (int i = 0; i < promptText.Length; i++)
        {

            value[i] = txtValue[i].Text;
        }

        return dialogResult;
    }

    static public DialogResult Show(ref int options, string title, string[] promptText, ref string[] value, bool[] password = null)
    {
        //Controles para generar el formulario en tiempo de ejecución
        Form form = new Form();
        Label[] lblText = new Label[promptText.Length];
        TextBox[] txtValue = new TextBox[promptText.Length];
        Button buttonOk = new Button();
        Button buttonCancel = new Button();
        CheckBox chkRemember = new CheckBox();

        int width = 130;
        int stdoffset = 9;

        int offset = 20;

        if (password == null)
        {
            password = new bool[promptText.Length];
        }

        form.Text = title;
        for (int i = 0; i < promptText.Length; i++)
        {
            lblText[i] = new Label();
            txtValue[i] = new TextBox();
            lblText[i].Text = promptText[i];
            txtValue[i].Text = value[i];
            txtValue[i].Anchor |= AnchorStyles.Right;
            lblText[i].AutoSize = false;
            txtValue[i].UseSystemPasswordChar = password[i];

            lblText[i].SetBounds(stdoffset, offset, width * 2, 20);
            txtValue[i].SetBounds(stdoffset * 2 + width * 2, offset, width, 20);


            offset += 28;
        }


        buttonOk.Text = "OK";
        buttonCancel.Text = "Cancel";
        buttonOk.DialogResult = DialogResult.OK;
        buttonCancel.DialogResult = DialogResult.Cancel;
        buttonCancel.Visible = ((options & (int)Const.showcancel) != 0);

        chkRemember.Text = "Remember";
        if ((options & (int)Const.remember) != 0)
        {
            chkRemember.Checked = true;
        }


        buttonOk.SetBounds(228, offset, 75, 23);
        buttonCancel.SetBounds(309, offset, 75, 23);
        chkRemember.SetBounds(12, offset, 100, 20);


        offset += 28;


        chkRemember.AutoSize = true;

        buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        chkRemember.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;


        form.ClientSize = new Size((stdoffset * 4) + (width * 3), (offset));
        form.Controls.AddRange(lblText);
        form.Controls.AddRange(txtValue);
        form.Controls.AddRange(new Control[] { chkRemember, buttonOk, buttonCancel });

        form.ClientSize = new Size((stdoffset * 4) + (width * 3), form.ClientSize.Height);


        //opciones de visualización
        form.FormBorderStyle = FormBorderStyle.FixedDialog;
        form.StartPosition = FormStartPosition.CenterScreen;
        form.MinimizeBox = false;
        form.MaximizeBox = false;
        form.AcceptButton = buttonOk;
        form.CancelButton = buttonCancel;




        //lo muestro
        DialogResult dialogResult = form.ShowDialog();
        //recibo resultados
        options = (options & (0xFFFF & ~(int)Const.out_remember)) | (chkRemember.Checked ? (int)Const.out_remember : 0);

        for (int i = 0; i < promptText.Length; i++)
        {

            value[i] = txtValue[i].Text;
        }

        return dialogResult;
    }

    /// <summary>
    /// Displays an input dialog with a text box.
    /// </summary>
    /// <param name="options">
    /// Options that customize the resulting dialog.
    /// </param>
    /// <param name="title">
    /// Text displayed in the title bar of the dialog.
    /// </param>
    /// <param name="promptText">
    /// Informative text displayed above the TextBox.
    /// </param>
    /// <param name="value">
    /// Default value. Returns the entered text.
    /// </param>
    /// <returns>
    /// Dialog result.
    /// </returns>
    static public DialogResult Show(ref int options, string title, string promptText, ref string value)
    {
        //Controles para generar el formulario en tiempo de ejecución
        Form form = new Form();
        Label label = new Label();
        TextBox textBox = new TextBox();
        Button buttonOk = new Button();
        Button buttonCancel = new Button();

        CheckBox chkRemember = new CheckBox();


        //propiedades del formulario
        form.Text = title;
        label.Text = promptText;
        textBox.Text = value;
        buttonOk.Text = "OK";
        buttonCancel.Text = "Cancel";
        buttonOk.DialogResult = DialogResult.OK;
        buttonCancel.DialogResult = DialogResult.Cancel;
        buttonCancel.Visible = ((options & (int)Const.showcancel) != 0);

        chkRemember.Text = "Remember";
        if ((options & (int)Const.remember) != 0)
        {
            chkRemember.Checked = true;
        }


        //ubicación del label, textBox y buttons
        label.SetBounds(9, 20, 372, 13);
        textBox.SetBounds(12, 36, 372, 20);
        buttonOk.SetBounds(228, 72, 75, 23);
        buttonCancel.SetBounds(309, 72, 75, 23);
        chkRemember.SetBounds(12, 72, 100, 20);

        label.AutoSize = true;
        chkRemember.AutoSize = true;

        textBox.Anchor |= AnchorStyles.Right;
        buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        chkRemember.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

        form.ClientSize = new Size(396, 107);
        if ((options & (int)Const.remember) != 0)
        {//rendo visibile la check
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel, chkRemember });
        }
        else
        {//nascondo la checkbox
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
        }

        form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);


        //opciones de visualización
        form.FormBorderStyle = FormBorderStyle.FixedDialog;
        form.StartPosition = FormStartPosition.CenterScreen;
        form.MinimizeBox = false;
        form.MaximizeBox = false;
        form.AcceptButton = buttonOk;
        form.CancelButton = buttonCancel;

        //adapto la textbox en caso de una clave
        textBox.UseSystemPasswordChar = ((options & (int)Const.password) != 0);

        //lo muestro
        DialogResult dialogResult = form.ShowDialog();
        //recibo resultados
        options = (options & (0xFFFF & ~(int)Const.out_remember)) | (chkRemember.Checked ? (int)Const.out_remember : 0);
        value = textBox.Text;
        return dialogResult;
    }

    static public DialogResult Show(string title, string promptText, ref string value, bool showCancel = true, bool password = false)
    {
        int options = 0;

        if (showCancel)
            options++;
        if (password)
            options += 2;

        DialogResult retval = Show(ref options, title, promptText, ref value);

        return retval;
    }

    public enum Const
    {
        showcancel = 0x01,
        password = 0x02,
        remember = 0x04,
        out_remember = 0x08,
        hideremember = 0x10
    };
}
}
