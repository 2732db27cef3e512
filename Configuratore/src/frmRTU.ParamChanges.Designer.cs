namespace Configuratore
{
  partial class frmRTU : System.Windows.Forms.Form
  {
    public static System.Text.StringBuilder sb = new System.Text.StringBuilder();
  }
}
