/*
 * Lets the user add a device. On load, the type list is filled with the types whose bit is set in
 * the permitted-device mask; when cloning, only types with the same hardware version are kept. The
 * caller's preset tag and type are then preselected, and choosing a type shows its brand, model,
 * picture and LogicLab option. On save, the tag is checked against the used list and the device
 * row is inserted. Then either a .urm file is imported and copied into the configuration folder,
 * or, when cloning, the source device's files are copied under the new tag. Results are left in
 * the public fields bSalva, stag, nTipo and hasLogicLab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web.UI.WebControls;

namespace Configuratore
{
  public partial class frmAggiungiPeriferica : System.Windows.Forms.Form
  {
    #region Member Variables

    /// <summary>
    /// Set true when a device is added (a URM one once its file is imported) or a clone is saved,
    /// and false when the URM import fails.
    /// </summary>
    public bool bSalva;
    public string stag;
    /// <summary>
    /// Read on load to preselect the type and, when cloning, to filter types by hardware version;
    /// overwritten on save with the commercial type of the saved device.
    /// </summary>
    public CManager.Device_Tipo.idCommerciale nTipo;

    /// <summary>
    /// Existing devices; a new tag equal to any of their tags is refused, so this must be assigned
    /// before the dialog is shown.
    /// </summary>
    public List<CManager.Device> used;

    /// <summary>
    /// When true, load restricts the types to the hardware version of nTipo, and save copies the
    /// source device's files instead of asking for a .urm file.
    /// </summary>
    public bool cloning;
    public bool hasLogicLab;
    /// <summary>
    /// Passed through unchanged to InsertDevice.
    /// </summary>
    public int nAREA3;

    #region File Clone
    /// <summary>
    /// old name of the device cloned
    /// </summary>
    public string oldSrcCloneName = "";
    #endregion

    #endregion

    #region Constructors

    public frmAggiungiPeriferica()
    {
      InitializeComponent();
    }

    #endregion

    #region Event Handlers

    private void btnSalva_Click(object sender, EventArgs e)
    {
      if (this.cmbTipo.SelectedIndex > -1)
      {
        if (this.txtTag.Text.Trim().Length > 0)
        {
          // The comparison is case-sensitive and uses the trimmed tag.
          if (this.used.Exists(p => { return p.tag == this.txtTag.Text.Trim(); }))
          {
            MessageBox.Show(Properties.Resources.Attenzione_Il_nome_di_questa_p);
            return;
          }

          // The row is inserted before any file is imported, so a failed import further down has
          // to delete it again.
          CManager.Device d_new = CManagerDB.InsertDevice(ref Program.m_clsDBManager, this.txtTag.Text, ((ListItem)this.cmbTipo.Items[this.cmbTipo.SelectedIndex]).Value,  nAREA3, 1, (this.chkLogicLab.Checked)?1:0);

          CManager.Device_Tipo.idCommerciale nTipo = CManager.Device_Tipo.idCommerciale.SBSMART;

          // The item value is the type id as a string, parsed back to the commercial id.
          nTipo = (CManager.Device_Tipo.idCommerciale)SimulateVal.Val(((ListItem)this.cmbTipo.Items[this.cmbTipo.SelectedIndex]).Value);

          stag = this.txtTag.Text;

          hasLogicLab = this.chkLogicLab.Checked;

          // Selected values 8, 13 and 31 are replaced by their URM commercial ids, and that choice
          // decides whether the URM branch below runs.
          if(((ListItem)this.cmbTipo.Items[this.cmbTipo.SelectedIndex]).Value == 8.ToString())
          {
            nTipo = CManager.Device_Tipo.idCommerciale.SB_URM;
          }
          else if (((ListItem)this.cmbTipo.Items[this.cmbTipo.SelectedIndex]).Value == 13.ToString())
          {
            nTipo = CManager.Device_Tipo.idCommerciale.DEVISU_URM;
          }
          else if (((ListItem)this.cmbTipo.Items[this.cmbTipo.SelectedIndex]).Value == 31.ToString())
          {
            nTipo = CManager.Device_Tipo.idCommerciale.SBSMART_URM;
          }


          if (!cloning)
          {
            // URM-like types need a .urm file chosen by the user; if the dialog is cancelled, the
            // inserted row is removed and the form stays open.
            if (CManager.DeviceMainInfo.isURM_Like(nTipo))
            {
              System.Windows.Forms.OpenFileDialog ofd = new OpenFileDialog();
              ofd.CheckPathExists = true;
              ofd.CheckFileExists = true;
              ofd.DefaultExt = "urm";
              ofd.Multiselect = false;
              ofd.Filter = "File URM |*.urm";
              if (ofd.ShowDialog() == DialogResult.OK)
              {
                if (!string.IsNullOrEmpty(ofd.FileName))
                {
                  // A temporary device with the new tag and database id carries the imported data
                  // into the import call.
                  var tmpDevice = new CManager.Device(nTipo);
                  tmpDevice.nTipoDevice = nTipo;
                  tmpDevice.hwv = CManager.Device_Tipo.gethwv(nTipo);

                  tmpDevice.tag = this.txtTag.Text;
                  // Empty, as a unit read from its DEVICE row has it: the import saves
                  // tmpDevice whole, and the unit is read back from what it saved.
                  tmpDevice.psNumTelefono = String.Empty;

                  tmpDevice.nID = d_new.nID;

                  // On failure, the inserted row is removed and the method returns without closing
                  // the form.
                  if (URM.importaURM(ref Program.m_clsDBManager, ofd.FileName, tmpDevice, true, true))
                  {
                    bSalva = true;
                    try
                    {
                      #region mouse fix
                      // The chosen file is copied to pathConfig + tag + ".urm" unless it already
                      // is that file; the comparison ignores case, as Windows paths do.
                      if ((Program.pathConfig + this.txtTag.Text + ".urm").ToUpperInvariant() != ofd.FileName.ToUpperInvariant())
                      {
                        // Deletion is retried until the target is gone, showing a message each
                        // time it fails so the user can remove the file by hand.
                        while (System.IO.File.Exists(Program.pathConfig + this.txtTag.Text + ".urm"))
                        {
                          try
                          {
                            System.IO.File.Delete(Program.pathConfig + this.txtTag.Text + ".urm");
                          }
                          catch
                          {
                            MessageBox.Show("File " + Program.pathConfig + this.txtTag.Text + ".urm " + Properties.Resources._già_esistente_eliminarlo_manu);
                          }
                        }
                        System.IO.File.Copy(ofd.FileName, Program.pathConfig + this.txtTag.Text + ".urm");
                      }

                      #endregion
                    }
                    catch (Exception ex)
                    {
                      MessageBox.Show(ex.Message);
                    }
                  }
                  else
                  {
                    CManagerDB.DeleteDevice(CManagerDB.GetDevice(d_new.nID));

                    this.bSalva = false;
                    return;
                  }
                }
              }
              else
              {
                CManagerDB.DeleteDevice(CManagerDB.GetDevice(d_new.nID));

                this.bSalva = false;
                return;
              }
            }
            else
            {
              bSalva = true;
            }
          }
          else
          {
            bSalva = true;

            #region FILE CLONE
            // An empty source name means no files are copied.
            if (this.oldSrcCloneName != string.Empty)
            {
              if (CManager.DeviceMainInfo.isURM_Like(nTipo)) 
              {
                checkAndCopy(Program.pathConfig + this.oldSrcCloneName + ".urm", Program.pathConfig + this.txtTag.Text + ".urm");
              }

              // The .clp file is copied only when the hardware version of the type is SB-like.
              if (CManager.DeviceMainInfo.isSBLike(CManager.Device_Tipo.gethwv(nTipo))) 
              {
                checkAndCopy(Program.pathConfig + this.oldSrcCloneName + ".clp", Program.pathConfig + this.txtTag.Text + ".clp");
              }
            }

            #endregion
          }

          // The local nTipo shadows the field, so the result is stored here explicitly.
          this.nTipo = nTipo;

          // An EPLOG_EVO_ITG device is created with one hardwired AI variable attached.
          switch (nTipo)
          {
            case CManager.Device_Tipo.idCommerciale.EPLOG_EVO_ITG:
              CManager.Variabile v = new CManager.Variabile();
              v.varTypeFisic = CVariabile.ECanTypeFis.HARDWIRED;
              v.varTypeLogic = CVariabile.ECanTypeLog.AI;

              CManager.Device.InsertVariabile(ref Program.m_clsDBManager, v, -255, d_new, false, -1);
              break;
          }

          this.Close();
        }
        else
        {
          MessageBox.Show(Properties.Resources.Il_nome_della_periferica_non_p);
        }
      }
      else
      {
        MessageBox.Show(Properties.Resources.Nessun_tipo_selezionato);
      }
    }

    /// <summary>
    /// Does nothing when source is missing; otherwise it removes dest, prompting and retrying while
    /// deletion fails, then copies source, and a failed copy only shows a message.
    /// </summary>
    private static void checkAndCopy(string source, string dest)
    {
      if (System.IO.File.Exists(source))
      {
        while (System.IO.File.Exists(dest))
        {
          try
          {
            System.IO.File.Delete(dest);
          }
          catch
          {
            MessageBox.Show("File " + dest + " " + Properties.Resources._già_esistente_eliminarlo_manu);
          }
        }

        try
        {
          System.IO.File.Copy(source, dest);
        }
        catch
        {
          MessageBox.Show("File " + dest + " " + Properties.Resources._già_esistente_eliminarlo_manu);
        }
      }
    }

    private void btnEsci_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.cmbTipo.SelectedIndex > -1)
      {
        // The item value is matched against the ids in Program.device_tipo.
        int nTipo = (int)SimulateVal.Val(((ListItem)this.cmbTipo.Items[this.cmbTipo.SelectedIndex]).Value);
        CManager.Device_Tipo device = Program.device_tipo.First(p =>
        {
          return (int)p.ID == nTipo;
        });

        txtMarca.Text = device.sMarca;
        txtModello.Text = device.sModello;

        pcbPeriferica.Image = CUtilityDesktop.GetImageFtomIdTipoDevice(device.ID);
        pcbPeriferica.SizeMode = PictureBoxSizeMode.StretchImage;

        // The LogicLab option is offered only for SB-like types.
        this.chkLogicLab.Visible = CManager.DeviceMainInfo.isSBLike(device.ID);

        // The box is ticked for commercial LogicLab types, or when hasLogicLab was already set, so
        // a preset choice survives a type change.
        if ((CManager.DeviceMainInfo.isCommercialLogicLab(device.ID) && chkLogicLab.Visible) || hasLogicLab)
        {
          chkLogicLab.Checked = true;
        }
        else
        {
          chkLogicLab.Checked = false;
        }

      }
    }

    private void AggiungiPeriferica_Load(object sender, EventArgs e)
    {
      try
      {
        this.cmbTipo.Items.Clear();
        
        foreach (CManager.Device_Tipo item in Program.device_tipo)
        {
          // A type is listed when bit ID of the mask is set; for example, ID 3 gives 2^3 = 8, so
          // the type appears if Dispositivi has value 8 in it.
          if (((long)Math.Pow(2, (int)item.ID) & Program.gblSet.Dispositivi) > 0)
          {
            if (cloning == true)
            {
              if (CManager.Device_Tipo.gethwv(this.nTipo) == item.gethwv())
              {
                ListItem li = new ListItem(item.sDescrizione, ((int)item.ID).ToString());
                this.cmbTipo.Items.Add(li);
              }
            }
            else
            {
              ListItem li = new ListItem(item.sDescrizione, ((int)item.ID).ToString());
              this.cmbTipo.Items.Add(li);
            }
          }
        }

        if (stag != null)
          this.txtTag.Text = stag;

        // The type matching nTipo is selected; if none matches, the first item is used.
        for(int i = 0; i < this.cmbTipo.Items.Count; i++)
        {
          if (((ListItem)this.cmbTipo.Items[i]).Value == ((int)this.nTipo).ToString())
          {
            this.cmbTipo.SelectedIndex = i;
            break;
          }
        }

        if (this.cmbTipo.SelectedIndex < 0)
        {
          this.cmbTipo.SelectedIndex = 0;
        }

        if (hasLogicLab)
        {
          this.chkLogicLab.Checked = true;
        }

        // Called explicitly because setting SelectedIndex to an index it already holds raises no
        // event, and because hasLogicLab is applied only after the selection above.
        cmbTipo_SelectedIndexChanged(this, null);
      
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message.ToString());
      }
    }

    private void txtTag_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Characters rejected by isNOT_OPC_Char are swallowed, so they never reach the tag.
      e.Handled = CUtility.isNOT_OPC_Char(e.KeyChar);
    }

    private void txtTag_TextChanged(object sender, EventArgs e)
    {
      VisPar.txtTag_TextChanged(sender, e);
    }

    private void pcbPeriferica_Click(object sender, EventArgs e)
    {

    }

    #endregion

    private void txtTag_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      // When cloning, a double-click refills the list with every type, removing both the
      // permission and hardware filters, and clears the selection.
      if (cloning)
      {
        this.cmbTipo.Items.Clear();
        foreach (CManager.Device_Tipo item in Program.device_tipo)
        {
          ListItem li = new ListItem(item.sDescrizione, ((int)item.ID).ToString());
          this.cmbTipo.Items.Add(li);
        }
      }
    }
  }
}
