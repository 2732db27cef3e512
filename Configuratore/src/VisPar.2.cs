/*
 * VisPar describes one configuration parameter: a TipoDato tag, a description, flags for
 * visibility and editing, and a value kept in whichever typed field the tag selects. The static
 * methods build a WinForms panel from an array of these. showParPanel clears the panel and, for
 * each visible entry, adds a label and an input control whose Tag is the entry's array index.
 * setStandard and resizeParPanel place the controls on a grid. saveParPanel and
 * undoEditSingleParPanel rely on those integer Tags to map controls back to array entries, so they
 * only work on a panel built by showParPanel. Variable-typed fields open device-variable dialogs
 * to pick or create variables, and ParamMB records an optional Modbus mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CManager;
using ListItem = System.Web.UI.WebControls.ListItem;


namespace Configuratore
{
	/// <summary>
	/// Each instance keeps its value in one of svalue, lvalue, bvalue or fvalue, chosen by tipo;
	/// lvalue is shared, holding the number for INT/PORT/COMBO/VARCO/VARHR, ticks for DATE/DATETIME
	/// and the maximum length for string kinds.
	/// </summary>
	[Serializable]
	/// <summary>
	/// classe per mantenere informazione su tipo ed intervallo dati da visualizzare e modificare in un panel
	/// </summary>
	public class VisPar
	{
		/// <summary>
		/// Default control height and width in pixels; the static layout methods take parameters
		/// with the same names, which hide these fields inside them.
		/// </summary>
		private const int btnH = 25;
		private const int btnW = 250;
		/// <summary>
		/// enumeratore che definisce il tipo dati visualizzato e/o modificabile
		/// </summary>
		public enum TipoDato
		{
			STRING = 0,
			BOOL = 1,
			IP = 2,
			INT = 3,
			PORT = 4,
			COMBO = 5,
			HEXSTRING = 6,
			/// <summary>
			/// From here members are numbered implicitly, 7, 8, 9 and so on in declaration order,
			/// so inserting a member shifts the number of every member after it.
			/// </summary>
			VARCO,
			VARHR,
			DOUBLE,
			VARED,
			VARNAME,
			VARALL,
			TEL,
			DATETIME,
			DATE
		}

		/// <summary>
		/// How a value is laid out on Modbus; the ParamMB constructor turns it into a byte length.
		/// </summary>
		public enum TipoDatoMB
		{
			BYTE,
			SHORT,
			INT,
			FLOAT,
			BIT,
			STRING,
		}

		/// <summary>
		/// proprietà booleana che rappresenta se il parametro da visualizzare/modificare è visibile in un panel
		/// </summary>
		public bool isToShow
		{
			get
			{
				return show;
			}
		}

		/// <summary>
		/// proprietà booleana che rappresenta se il parametro da visualizzare/modificare è parametro di mappatura su Modbus
		/// </summary>
		public bool hasParamMB()
		{
			// paramMB is set by no constructor, so this is false until a caller assigns it.
			return paramMB != null;
		}

		/// <summary>
		/// proprietà booleana che stabilisce se il parametro è modificabile o non modificabile 
		/// </summary>
		public bool isEditable
		{
			get
			{
				return editable;
			}
		}

		/// <summary>
		/// proprietà in sola lettura che rappresenta la descrizione del parametro di configurazione da vedere o modificare
		/// </summary>
		public string descrizione
		{
			get
			{
				return sdescrizione;
			}
		}

		/// <summary>
		/// proprietà in sola lettura che rappresenta il tipo del parametro di configurazione da vedere o modificare
		/// </summary>
		public TipoDato tipoDato
		{
			get
			{
				return tipo;
			}
		}

		/// <summary>
		/// proprietà in sola lettura che rappresenta la lunghezza della stringa del parametro da vedersi o modificarsi
		/// distingue due comportamenti differenti del parametro di tipo stringa
		/// uno a lunghezza definibile,
		/// uno a lunghezza indefinita
		/// </summary>
		public int strMaxLen
		{
			get
			{
				// Only STRING exposes lvalue as a length: 255 from the generic constructor or
				// strlen from the string constructor; every other kind returns 0, and showParPanel
				// passes this to TextBox.MaxLength, where 0 means no limit.
				if (tipoDato == TipoDato.STRING)
					return (int)lvalue;
				return 0;
			}
		}

		/// <summary>
		/// proprietà in sola lettura per restituire l'array dei valori di selezione da applicare ad una combobox
		/// </summary>
		public ListItem[] listItem
		{
			get
			{
				// Pairs each description with the value at the same index, as text, so the
				// ComboBox items carry their value; comboDesc and comboVal are set only by the
				// combo constructor and must be the same length.
				ListItem[] lsti = new ListItem[comboDesc.Length];

				for (int i = 0; i < comboDesc.Length; i++)
				{
					lsti[i] = new ListItem(comboDesc[i], comboVal[i].ToString());
				}
				return lsti;
			}
		}

		/// <summary>
		/// array delle descrizioni di una combobox,
		/// andrà in corrispondanza con l'array dei valori...
		/// </summary>
		public String[] comboDescr
		{
			get { return comboDesc; }
		}

		public String getDescFromValCombo(Int32 val)
		{
			// Linear search that returns the description of the first matching value, or an empty
			// string when none matches; e.g. values {0,5} with descriptions {"A","B"} and val 5
			// give "B".
			for (int i = 0; i < comboData.Length; i++)
				if (val == comboData[i])
					return comboDesc[i];
			return "";
		}

		public String getDescFromValComboBitmask(Int32 val)
		{
			String str = String.Empty;

			// Each comboData entry is read as a bit number: with comboData {0,2,3}, descriptions
			// {"A","B","C"} and val 5 (binary 101), bits 0 and 2 match, building "A, B, ".
			for (int i = 0; i < comboData.Length; i++)
				if ((val & (Int32)Math.Pow(2, comboData[i])) != 0)
					str += comboDesc[i] + ", ";

			// Drops the trailing ", " so the example above becomes "A, B"; with no match the
			// string stays empty.
			if (str.Length > 2)
				str = str.Substring(0, str.Length - 2);

			return str;
		}

		/// <summary>
		/// array dei valori di una combobox...
		/// </summary>
		public long[] comboData
		{
			get { return comboVal; }
		}

		/// <summary>
		/// testo del tooltip associato alla descrizione del parametro
		/// </summary>
		public string stooltip = string.Empty;

		/// <summary>
		/// parametri di costruzione vis par per tipo generico
		/// </summary>
		/// <param name="td"></param>
		/// <param name="descr"></param>
		/// <param name="val"></param>
		/// <param name="mostra"></param>
		/// <param name="editable"></param>
		/// <param name="multiedit"></param>
		public VisPar(TipoDato td, String descr, Object val, bool mostra = true, bool editable = true, bool multiedit = false, bool reqUpdateOnChange = false)
		{
			// Generic constructor: val must be boxed as the type the switch below unboxes for td,
			// or the cast throws; COMBO is not handled here and keeps default values.
			show = mostra;
			tipo = td;
			sdescrizione = descr;

			switch (tipo)
			{
				case TipoDato.STRING:
				case TipoDato.IP:
				case TipoDato.HEXSTRING:
				case TipoDato.VARED:
				case TipoDato.VARNAME:
				case TipoDato.VARALL:
				case TipoDato.TEL:
					// String kinds default to a 255-character limit held in lvalue.
					svalue = (String)val;
					lvalue = 255;
					break;

				case TipoDato.INT:
				case TipoDato.PORT:
				case TipoDato.VARCO:
				case TipoDato.VARHR:
					// A boxed value can only be unboxed to its exact type, so the runtime type
					// picks the cast (int, byte or ushort) before widening to long; any other type
					// must be a boxed long.
					if (val.GetType().FullName == "System.Int32")
					{
						lvalue = (int)val;
					}
					else if (val.GetType().FullName == "System.Byte")
					{
						lvalue = (byte)val;
					}
					else if (val.GetType().FullName == "System.UInt16")
					{
						lvalue = (UInt16)val;
					}
					else
						lvalue = (long)val;
					break;

				case TipoDato.BOOL:
					bvalue = (bool)val;
					break;

				case TipoDato.DOUBLE:
					fvalue = (double)val;
					break;

				case TipoDato.DATETIME:
				case TipoDato.DATE:
					// Dates are kept as ticks in lvalue and rebuilt by getval.
					lvalue = ((DateTime)val).Ticks;
					break;
			}

			this.editable = editable;
			this.multiedit = multiedit;
			this.reqUpdateOnChange = reqUpdateOnChange;
		}

		/// <summary>
		/// parametri di costruzione vis par per stringa
		/// </summary>
		/// <param name="str"></param>
		/// <param name="descr"></param>
		/// <param name="val"></param>
		/// <param name="strlen"></param>
		/// <param name="mostra"></param>
		/// <param name="editable"></param>
		/// <param name="multiedit"></param>
		public VisPar(TipoDato str, String descr, String val, int strlen, bool mostra = true, bool editable = true, bool multiedit = false, bool reqUpdateOnChange = false)
		{
			show = mostra;
			tipo = str;
			sdescrizione = descr;

			// Only these four kinds are filled; VARED, VARNAME and VARALL passed here keep a null
			// svalue and lvalue 0, and getval later reports the null as an empty string.
			switch (tipo)
			{
				case TipoDato.STRING:
				case TipoDato.IP:
				case TipoDato.HEXSTRING:
				case TipoDato.TEL:
					if (String.IsNullOrEmpty(val))
						val = String.Empty;
					// Pads, cuts to strlen, then trims: "ABCDEFGH" with strlen 5 gives "ABCDE",
					// and "AB" with strlen 5 gives "AB   " then "AB".
					svalue = val.PadRight(strlen, ' ');
					svalue = svalue.Substring(0, strlen).Trim();
					// Keeps the length so strMaxLen can report it as the text box limit.
					lvalue = strlen;
					break;
			}

			this.editable = editable;
			this.multiedit = multiedit;
			this.reqUpdateOnChange = reqUpdateOnChange;
		}

		/// <summary>
		/// parametri di costruzione vis par per combo
		/// </summary>
		/// <param name="descr"></param>
		/// <param name="val"></param>
		/// <param name="DescCombo"></param>
		/// <param name="ValCombo"></param>
		/// <param name="mostra"></param>
		/// <param name="editable"></param>
		/// <param name="multiedit"></param>
		public VisPar(String descr, long val, String[] DescCombo, long[] ValCombo, bool mostra = true, bool editable = true, bool multiedit = false, bool reqUpdateOnChange = false)
		{
			show = mostra;
			tipo = TipoDato.COMBO;
			sdescrizione = descr;
			lvalue = val;
			// Copies both arrays, so later changes to the caller's arrays do not reach this
			// parameter.
			comboDesc = (String[])DescCombo.Clone();
			comboVal = (long[])ValCombo.Clone();
			this.editable = editable;
			this.multiedit = multiedit;
			this.reqUpdateOnChange = reqUpdateOnChange;
		}

		/// <summary>
		/// sette un parametri in modo forzato o non forzato
		/// </summary>
		/// <param name="val"></param>
		/// <param name="force"></param>
		public void setval(Object val, bool force)
		{
			// Non-editable parameters ignore the value silently unless force is true; unlike the
			// generic constructor, COMBO is handled here through the numeric branch.
			if (editable || force)
				switch (tipo)
				{
					case TipoDato.STRING:
					case TipoDato.IP:
					case TipoDato.HEXSTRING:
					case TipoDato.VARED:
					case TipoDato.VARNAME:
					case TipoDato.VARALL:
					case TipoDato.TEL:
						svalue = (String)val;
						// A null string is stored as empty, so getval never sees null from this
						// path.
						if (svalue == null)
							svalue = "";
						break;

					case TipoDato.INT:
					case TipoDato.PORT:
					case TipoDato.COMBO:
					case TipoDato.VARCO:
					case TipoDato.VARHR:
						// Int32 and Int64 are unboxed by their exact type, text is parsed through
						// SimulateVal.Val, and anything else must be a boxed long; saveParPanel
						// sends long for INT and int for COMBO.
						if (val.GetType().FullName == "System.Int32")
						{
							lvalue = (int)val;
						}
						else if (val.GetType().FullName == "System.Int64")
						{
							lvalue = (long)val;
						}
						else if (val.GetType().FullName == "System.String")
						{
							lvalue = (long)SimulateVal.Val(val.ToString());
						}
						else
							lvalue = (long)val;
						break;

					case TipoDato.BOOL:
						bvalue = (bool)val;
						break;

					case TipoDato.DOUBLE:
						// Any value is converted via ToString and SimulateVal.Val, so a double or
						// numeric text both work here.
						fvalue = (double)SimulateVal.Val(val.ToString());
						break;

					case TipoDato.DATETIME:
					case TipoDato.DATE:
						lvalue = ((DateTime)val).Ticks;
						break;
				}
		}

		/// <summary>
		/// default sette un parametri non forzato
		/// </summary>
		/// <param name="val"></param>
		public void setval(Object val)
		{
			// Non-forced, so values on non-editable parameters stay as they are.
			setval(val, false);
		}

		/// <summary>
		/// estrazione del contenuto del parametro da qualunque tipo si stato inizializzato
		/// </summary>
		/// <returns>valore dell oggetto passato</returns>
		public Object getval()
		{
			switch (tipo)
			{
				case TipoDato.STRING:
				case TipoDato.IP:
				case TipoDato.HEXSTRING:
				case TipoDato.VARED:
				case TipoDato.VARNAME:
				case TipoDato.VARALL:
				case TipoDato.TEL:
					// Null is normalized to empty and stored back into svalue.
					if (svalue == null)
						svalue = "";
					if (svalue.Length > 0)
						if (svalue[0] == 0)//succede nel configuratore vecchio
							svalue = "";
					return svalue;

				case TipoDato.INT:
				case TipoDato.PORT:
				case TipoDato.COMBO:
				case TipoDato.VARCO:
				case TipoDato.VARHR:
					// Returns a boxed long, so callers must unbox as long or use ToString.
					return lvalue;

				case TipoDato.BOOL:
					return bvalue;

				case TipoDato.DOUBLE:
					return fvalue;

				case TipoDato.DATETIME:
				case TipoDato.DATE:
					return new DateTime(lvalue);
			}
			// Every declared TipoDato has a case above, so this is reached only for an undeclared
			// enum value.
			return null;
		}

		public System.Reflection.MemberInfo typeVal
		{
			get { return TypeVal(tipo); }
		}

		/// <summary>
		/// Maps a data kind to the CLR type getval returns; VARED, VARNAME and VARALL have no case
		/// and fall to string, which matches getval returning svalue for them.
		/// </summary>
		public static System.Reflection.MemberInfo TypeVal(TipoDato td)
		{
			switch (td)
			{
				case TipoDato.STRING:
				case TipoDato.IP:
				case TipoDato.HEXSTRING:
				case TipoDato.TEL:
					return typeof(string);

				case TipoDato.INT:
				case TipoDato.PORT:
				case TipoDato.COMBO:
				case TipoDato.VARCO:
				case TipoDato.VARHR:
					return typeof(long);

				case TipoDato.BOOL:
					return typeof(bool);

				case TipoDato.DOUBLE:
					return typeof(double);

				case TipoDato.DATETIME:
				case TipoDato.DATE:
					return typeof(DateTime);

			}
			return typeof(string);
		}

		public static void undoEditSingleParPanel(Control item, VisPar[] visPar, Panel pnlctrl)
		{
			// Labels carry string Tags and are skipped; only editors, whose Tag is the int index
			// into visPar, are restored.
			if (item.Tag != null)
			{
				if (item.Tag.GetType() == (new Int32()).GetType())
				{
					int x = (int)item.Tag;

					switch (visPar[x].tipoDato)
					{
						case TipoDato.BOOL:
							((CheckBox)item).Checked = (bool)visPar[x].getval();
							break;

						case TipoDato.COMBO:
							// Picks the item whose ListItem.Value text equals the stored value's
							// text; if none matches, the first item is selected.
							for (int i = 0; i < ((ComboBox)item).Items.Count; i++)
							{
								if (((ListItem)((ComboBox)item).Items[i]).Value.ToString() == visPar[x].getval().ToString())
								{
									((ComboBox)item).SelectedIndex = i;
								}
							}
							if (((ComboBox)item).SelectedIndex < 0 && ((ComboBox)item).Items.Count > 0)
								((ComboBox)item).SelectedIndex = 0;
							break;

						case TipoDato.STRING:
						case TipoDato.IP:
						case TipoDato.INT:
						case TipoDato.PORT:
						case TipoDato.HEXSTRING:
						case TipoDato.VARCO:
						case TipoDato.VARHR:
						case TipoDato.DOUBLE:
						case TipoDato.VARED:
						case TipoDato.VARNAME:
						case TipoDato.VARALL:
						case TipoDato.TEL:
							((TextBox)item).Text = visPar[x].getval().ToString();
							break;

						case TipoDato.DATETIME:
						case TipoDato.DATE:
							((DateTimePicker)item).Value = (DateTime)visPar[x].getval();
							break;
					}
				}
			}
		}

		public static void showParPanel(VisPar[] visPar, Panel pnlctrl, Device device, EventHandler updfnc = null, bool horiz = false, int NRIP = 1, int btnH = 25, int btnW = 250, bool multi = false, bool resize = true)
		{
			// Disposes children from the last index down, so indexes stay valid if disposal
			// removes a control from the collection, then clears whatever remains.
			for (int k = pnlctrl.Controls.Count - 1; k >= 0; k--)
				pnlctrl.Controls[k].Dispose();
			pnlctrl.Controls.Clear();
			// Null and hidden entries add no controls, but the editors still store the original
			// array index, so saveParPanel can map them back.
			for (int i = 0; i < visPar.Count(); i++)
			{
				if (visPar[i] != null)
				{
					if (visPar[i].isToShow)
					{
						Label txtDscr = new Label();
						// Labels are tagged with a string (control count plus "V") so
						// resizeParPanel can tell them from editors, which are tagged with the int
						// index.
						txtDscr.Tag = pnlctrl.Controls.Count.ToString() + "V";
						txtDscr.Text = visPar[i].descrizione;
						ToolTip toolTip1 = new ToolTip();
						// One ToolTip per label, disposed together with its label; the tooltip
						// text falls back to the description when stooltip is empty.
						txtDscr.Disposed += (s, e) => toolTip1.Dispose();
						if (!String.IsNullOrEmpty(visPar[i].stooltip))
							toolTip1.SetToolTip(txtDscr, visPar[i].stooltip);
						else
							toolTip1.SetToolTip(txtDscr, visPar[i].descrizione);
						// The current control count is the label's grid position, and the editor
						// added next takes the following position.
						setStandard(txtDscr, pnlctrl.Controls.Count, horiz, NRIP, true, true, btnH, btnW);
						pnlctrl.Controls.Add(txtDscr);
						switch (visPar[i].tipoDato)
						{
							case TipoDato.BOOL:
								CheckBox ckkVal = new CheckBox();
								ckkVal.Tag = i;
								ckkVal.Checked = (bool)visPar[i].getval();
								ckkVal.Text = "";
								// updfnc is attached only for parameters that ask for it, and
								// after Checked is set, so the initial value does not raise it.
								if (updfnc != null)
									if (visPar[i].reqUpdateOnChange)
										ckkVal.CheckedChanged += updfnc;
								// Enabled only when the parameter is editable and, when editing
								// several items at once (multi), also marked multiedit.
								setStandard(ckkVal, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW);
								pnlctrl.Controls.Add(ckkVal);
								break;
							case TipoDato.COMBO:
								ComboBox ckkCombo = new ComboBox();
								ckkCombo.DropDownStyle = ComboBoxStyle.DropDownList;
								ckkCombo.Tag = i;
								ckkCombo.Items.AddRange(visPar[i].listItem);
								setStandard(ckkCombo, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW);
								// Selects the last item whose value text matches; with no match
								// the first item is selected, before updfnc is attached, so this
								// initial selection raises no update.
								for (int cnt = 0; cnt < ckkCombo.Items.Count; cnt++)
								{
									if (((ListItem)ckkCombo.Items[cnt]).Value.ToString() == visPar[i].getval().ToString())
									{
										ckkCombo.SelectedIndex = cnt;
									}
								}
								if (ckkCombo.SelectedIndex < 0 && ckkCombo.Items.Count > 0)
									ckkCombo.SelectedIndex = 0;
								if (updfnc != null)
									if (visPar[i].reqUpdateOnChange)
										ckkCombo.SelectedIndexChanged += updfnc;
								pnlctrl.Controls.Add(ckkCombo);
								break;
							case TipoDato.DOUBLE:
								TextBoxDev cntDouble = new TextBoxDev();
								cntDouble.Tag = i;
								// Shows at least one integer digit and up to nine decimals without
								// trailing zeros: 3.50 gives "3.5", 0 gives "0".
								cntDouble.Text = ((double)visPar[i].getval()).ToString("#0.#########");
								cntDouble.KeyPress += txtNumFloat_KeyPress;
								setStandard(cntDouble, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW);
								pnlctrl.Controls.Add(cntDouble);
								break;
							case TipoDato.INT:
								TextBoxDev txtInt = new TextBoxDev();
								txtInt.Tag = i;
								txtInt.Text = visPar[i].getval().ToString();
								txtInt.MaxLength = 15;
								txtInt.KeyPress += txtNum_KeyPress;
								setStandard(txtInt, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW);
								pnlctrl.Controls.Add(txtInt);
								break;
							case TipoDato.IP:
								TextBoxDev txtIP = new TextBoxDev();
								txtIP.Tag = i;
								txtIP.Text = visPar[i].getval().ToString();
								txtIP.KeyPress += txtIP_KeyPress;
								setStandard(txtIP, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW);
								pnlctrl.Controls.Add(txtIP);
								break;
							case TipoDato.PORT:
								TextBoxDev txtPort = new TextBoxDev();
								txtPort.Tag = i;
								txtPort.Text = visPar[i].getval().ToString();
								txtPort.MaxLength = 5;
								txtPort.KeyPress += txtNum_KeyPress;
								setStandard(txtPort, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW);
								pnlctrl.Controls.Add(txtPort);
								break;
							case TipoDato.VARNAME:
								TextBoxDev txtTag = new TextBoxDev();
								txtTag.Tag = i;
								txtTag.Text = visPar[i].getval().ToString();
								// When the name is blank and a device exists, a single-choice
								// picker opens while the panel is being built, on a clone of the
								// device's variables; the chosen name is only shown in the box and
								// reaches the parameter through saveParPanel.
								if (String.IsNullOrEmpty(visPar[i].getval().ToString().Trim()) && device != null)
								{
									var frmOptVar = new frmVars();

									frmOptVar.arrVar = device.arrVar.clone();
									frmOptVar.multi = false;
									frmOptVar.ShowDialog();
									if (frmOptVar.retString.Count > 0)
										txtTag.Text = frmOptVar.retString[0];
								}
								txtTag.KeyPress += txtTag_KeyPress;
								txtTag.MaxLength = 24;
								setStandard(txtTag, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW);
								pnlctrl.Controls.Add(txtTag);
								break;
							case TipoDato.STRING:
								TextBoxDev txtStr = new TextBoxDev();
								txtStr.Tag = i;
								txtStr.Text = visPar[i].getval().ToString();
								txtStr.MaxLength = visPar[i].strMaxLen;
								txtStr.KeyPress += txtStr_KeyPress;
								setStandard(txtStr, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW);
								pnlctrl.Controls.Add(txtStr);
								break;
							case TipoDato.TEL:
								TextBoxDev txtTel = new TextBoxDev();
								txtTel.Tag = i;
								txtTel.Text = visPar[i].getval().ToString();
								txtTel.MaxLength = 16;
								txtTel.KeyPress += txtTel_KeyPress;
								setStandard(txtTel, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW);
								pnlctrl.Controls.Add(txtTel);
								break;
							case TipoDato.VARCO:
							case TipoDato.VARHR:
								// Without a device there are no variables to resolve, so the field
								// behaves as a plain INT editor.
								if (device == null)
								{
									goto case TipoDato.INT;
								}
								TextBoxDev txtVar = new TextBoxDev();
								txtVar.Tag = i;
								txtVar.Text = visPar[i].getval().ToString();
								txtVar.dev = device;
								// The text is an address; the dialogs run when it is blank or no
								// variable exists at that address in the CO area (VARCO) or HR
								// area (VARHR).
								if (String.IsNullOrEmpty(visPar[i].getval().ToString().Trim())
									|| !device.arrVar.existVar((visPar[i].tipoDato == TipoDato.VARCO ? CMappatore.AREA.CO : CMappatore.AREA.HR), (int)SimulateVal.Val(txtVar.Text)))
								{
									// Defaults to creating a variable; the question is asked only
									// when the area already has variables to choose from.
									DialogResult rrr = DialogResult.Yes;
									if (device.arrVar.Exists(p => p.area() == (visPar[i].tipoDato == TipoDato.VARCO ? CMappatore.AREA.CO : CMappatore.AREA.HR)))
										rrr = MessageBox.Show(Configuratore.Properties.Resources.Creare_una_nuova_variabile_per + visPar[i].descrizione + " ?", Configuratore.Properties.Resources.Variabili_virtuali, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
									if (rrr == DialogResult.Yes)
									{
										if (visPar[i].tipoDato == TipoDato.VARCO)
										{
											// Calls the key handler directly with '\0' to open the
											// variable editor without a real key press.
											txtCO_KeyPress(txtVar, new KeyPressEventArgs((char)0));
										}
										else
										{
											txtHR_KeyPress(txtVar, new KeyPressEventArgs((char)0));
										}
									}
									else
									{
										var frmOptVar = new frmVars();

										List<Variabile> arrVar = device.arrVar.FindAll(p => p.area() == (visPar[i].tipoDato == TipoDato.VARCO ? CMappatore.AREA.CO : CMappatore.AREA.HR));
										frmOptVar.arrVar = new CListVar();
										foreach (Variabile v in arrVar)
											frmOptVar.arrVar.Add(v);
										frmOptVar.multi = false;
										frmOptVar.ShowDialog();
										if (frmOptVar.retString.Count > 0)
											txtVar.Text = frmOptVar.retMb[0].ToString();
									}
									// Stores the resolved address right away, non-forced, so a
									// non-editable parameter keeps its old value.
									visPar[i].setval((long)SimulateVal.Val(txtVar.Text));
								}
								// From now on typing or clicking opens the variable dialogs,
								// because the handlers clear the typed character.
								if (visPar[i].tipoDato == TipoDato.VARCO)
								{
									txtVar.KeyPress += txtCO_KeyPress;
									txtVar.MouseClick += txtCO_Click;
								}
								else
								{
									txtVar.KeyPress += txtHR_KeyPress;
									txtVar.MouseClick += txtHR_Click;
								}
								txtVar.MaxLength = 24;
								setStandard(txtVar, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW);
								pnlctrl.Controls.Add(txtVar);
								break;
							case TipoDato.VARED:
							case TipoDato.VARALL:
								TextBoxDev txtED = new TextBoxDev();
								txtED.Tag = i;
								txtED.Text = visPar[i].getval().ToString();
								txtED.dev = device;
								// VARED offers only variables with logic type ED and VARALL any
								// variable with a non-empty tag; saveParPanel skips both kinds, so
								// what is chosen here is not written back by it.
								if (String.IsNullOrEmpty(visPar[i].getval().ToString().Trim())
									&& device != null)
								{
									var frmOptVar = new frmVars();
									List<Variabile> arrVarED;
									if (visPar[i].tipoDato == TipoDato.VARED)
										arrVarED = device.arrVar.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.ED);
									else
										arrVarED = device.arrVar.FindAll(p => p.sTag.Length > 0);

									frmOptVar.arrVar = new CListVar();
									foreach (Variabile v in arrVarED)
										frmOptVar.arrVar.Add(v);
									frmOptVar.multi = false;
									frmOptVar.ShowDialog();
									if (frmOptVar.retString.Count > 0)
										txtED.Text = frmOptVar.retString[0];
								}
								txtED.KeyPress += txtED_KeyPress;
								txtED.MouseClick += txtED_Click;
								txtED.MaxLength = 24;
								setStandard(txtED, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW);
								pnlctrl.Controls.Add(txtED);
								break;
							case TipoDato.DATETIME:
							case TipoDato.DATE:
								DateTimePicker dtpData = new DateTimePicker();
								dtpData.Tag = i;
								if (visPar[i].tipoDato == TipoDato.DATETIME)
								{
									dtpData.CustomFormat = "yyyy/MM/dd HH:mm:ss";
									dtpData.Format = DateTimePickerFormat.Custom;
								}
								else
								{
									dtpData.Format = DateTimePickerFormat.Short;
								}
								// Values before the year 2000, including ticks 0 (year 1), are
								// shown as MinDate, because assigning a DateTimePicker value below
								// MinDate throws.
								dtpData.MinDate = new DateTime(2000, 1, 1, 0, 0, 0);
								dtpData.ShowUpDown = true;
								if (((DateTime)visPar[i].getval()).Year < 2000)
								{
									dtpData.Value = dtpData.MinDate;
								}
								else
								{
									dtpData.Value = (DateTime)visPar[i].getval();
								}
								setStandard(dtpData, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW);
								pnlctrl.Controls.Add(dtpData);
								break;
						}
					}
				}
			}
			// Pass resize false to keep the fixed btnH/btnW layout computed by setStandard.
			if (resize)
				resizeParPanel(pnlctrl, horiz, NRIP, btnH, btnW);
		}

		/// <summary>
		/// Lays controls out in label/editor pairs; NRIP, which must be at least 1, is the number
		/// of pairs per row (vertical) or per column (horiz).
		/// </summary>
		public static void setStandard(Control a, int counter, bool horiz, int NRIP, bool description, bool editable, int btnH = 25, int btnW = 250, bool multi = false)
		{
			a.Height = btnH;
			a.Width = description ? btnW - 5 : btnW;
			// After doubling, NRIP counts controls per row or column, and NRIP / 2 is the original
			// pair count.
			NRIP *= 2;
			if (horiz)
			{
				// Horizontal fills columns first: with NRIP 2, btnW 250 and btnH 25, counter 5
				// gives Left 5/4*500+250 = 750 and Top (2%2)*25+5 = 5.
				a.Left = counter / NRIP * btnW * 2 + (description ? 5 : btnW);
				a.Top = (counter / 2 % (NRIP / 2)) * btnH + 5;
			}
			else
			{
				// Vertical fills rows first: with the same numbers, counter 5 gives Left
				// (2%2)*500+250 = 250 and Top 5/4*25+5 = 30; a label starts at 5 with width
				// btnW-5, so it ends where its editor begins.
				a.Left = ((counter / 2 % (NRIP / 2)) * btnW * 2) + (description ? 5 : btnW);
				a.Top = counter / NRIP * btnH + 5;
			}
			a.Enabled = editable;
		}

		/// <summary>
		/// restituisce tutti i campi editati dal DC.EDIT
		/// </summary>
		/// <param name="visPar"></param>
		/// <param name="pnlctrl"></param>
		/// <returns></returns>
		public static VisPar[] saveParPanel(VisPar[] visPar, Panel pnlctrl, Device device, bool multi = false)
		{
			// The result has the input's length; entries with no editor on the panel (null or
			// hidden) stay null in it.
			VisPar[] visParRet = new VisPar[visPar.Length];
			foreach (Control item in pnlctrl.Controls)
			{
				if (item.Tag != null)
				{
					if (item.Tag.GetType() == (new Int32()).GetType())
					{
						int x = (int)item.Tag;

						// Each edited entry is a shallow copy, so changes land in the returned
						// array while the input array keeps its old values; the combo arrays and
						// paramMB stay shared.
						visParRet[x] = (VisPar)visPar[x].MemberwiseClone();
						// Same rule that enabled the control; other entries keep their cloned
						// value.
						if (visPar[x].editable && (!multi || (multi && visPar[x].multiedit)))
						{
							switch (visPar[x].tipoDato)
							{
								case TipoDato.VARED:
								case TipoDato.VARALL:
									// Variable-name fields are not read back from the panel.
									break;
								case TipoDato.STRING:
								case TipoDato.IP:
								case TipoDato.HEXSTRING:
								case TipoDato.VARNAME:
								case TipoDato.TEL:
									visParRet[x].setval(((TextBoxDev)item).Text);
									break;

								case TipoDato.INT:
								case TipoDato.PORT:
									visParRet[x].setval((long)SimulateVal.Val(((TextBoxDev)item).Text));
									break;

								case TipoDato.VARCO:
								case TipoDato.VARHR:
									visParRet[x].setval((long)SimulateVal.Val(((TextBoxDev)item).Text));
									break;

								case TipoDato.COMBO:
									// The selected item's text value is parsed and passed as an
									// int, which setval stores through its Int32 branch.
									visParRet[x].setval((int)SimulateVal.Val(((ListItem)((ComboBox)item).Items[((ComboBox)item).SelectedIndex]).Value));

									break;

								case TipoDato.BOOL:
									visParRet[x].setval(((CheckBox)item).Checked);
									break;

								case TipoDato.DOUBLE:
									visParRet[x].setval((Double)SimulateVal.Val(((TextBoxDev)item).Text));
									break;
								case TipoDato.DATE:
									// Date drops the time part, which the picker can still hold.
									visParRet[x].setval(((DateTimePicker)item).Value.Date);
									break;

								case TipoDato.DATETIME:
									visParRet[x].setval(((DateTimePicker)item).Value);
									break;
							}
						}
					}
				}
			}
			return visParRet;
		}

		public static void resizeParPanel(Panel pnlctrl, bool horiz = false, int NRIP = 1, int btnH = 25, int btnW = 250)
		{
			int btnheight, btnWidth;
			if (!horiz)
			{
				// Vertical keeps the row height and splits the panel width, less 18 pixels, into
				// NRIP*2 columns: a 518-pixel panel with NRIP 1 gives 250.
				btnheight = btnH;
				btnWidth = (pnlctrl.Width - 18) / (NRIP * 2);
			}
			else
			{
				btnWidth = btnW;
				// Horizontal keeps the width and splits the panel height, less 18 pixels, among
				// NRIP rows.
				btnheight = (pnlctrl.Height - 18) / NRIP;
			}
			int cnt = 0;
			// Positions are rebuilt from collection order, counting only tagged controls; each
			// control's Enabled state is kept.
			foreach (Control item in pnlctrl.Controls)
			{
				if (item.Tag != null)
				{
					if (item.Tag.GetType() == (new Int32()).GetType())
					{
						setStandard(item, cnt, horiz, NRIP, false, item.Enabled, btnheight, btnWidth);
					}
					else if (item.Tag.GetType() == "0v".GetType())
					{
						setStandard(item, cnt, horiz, NRIP, true, item.Enabled, btnheight, btnWidth);
					}
					cnt++;
				}
			}
		}

		public static void txtStr_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Blocks single quote and vertical bar in free text.
			e.Handled = (e.KeyChar == '\'' || e.KeyChar == '|');
		}

		public static void txtNum_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Digits and control keys such as Backspace only.
			e.Handled = !(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar));
		}
		public static void txtTel_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Digits, control keys and '+'.
			e.Handled = !(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar) || (e.KeyChar == '+'));
		}

		public static void txtNumFloat_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Both '.' and ',' are allowed as separators; the text is then parsed with
			// SimulateVal.Val.
			e.Handled = !(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ',');
		}

		public static void txtIP_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = !(char.IsNumber(e.KeyChar) || e.KeyChar == '.' || char.IsControl(e.KeyChar));
		}

		public static void txtTag_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Rejects every character for which CUtility.isOPC_Char returns true.
			e.Handled = CUtility.isOPC_Char(e.KeyChar);
		}

		/// <summary>
		/// Text box that carries the Device, so the static handlers can reach it from sender.
		/// </summary>
		[Serializable]
		public class TextBoxDev : TextBox
		{
			public Device dev;

			public TextBoxDev() : base() { }
		}

		private static void txtED_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Clearing KeyChar keeps the typed character out of the box; its text changes only
			// through the dialog.
			e.KeyChar = '\0';
			var frmEdit = new frmEditVar();
			if (((TextBoxDev)sender).dev != null)
			{
				frmEdit.device = ((TextBoxDev)sender).dev;
				// Looks up the variable by the name in the box; when found, the editor opens on it
				// with the ED flag set.
				frmEdit.vVar = frmEdit.device.arrVar.retExistVarNameAll(((TextBoxDev)sender).Text);
				
				if (frmEdit.vVar != null)
				{
					frmEdit.bED = true;
					if (frmEdit.vVar.varTypeLogic == CVariabile.ECanTypeLog.CNT || CMappatore.isSys_Var_Attr_Unmapp_Deriv_CntD(frmEdit.vVar.varTypeLogic, frmEdit.vVar.lMBAddr,frmEdit.vVar.psParam.ED.pnEdDatiStarbox) != 1)
					{
						frmEdit.preservTagNMb = true;
					}
				}
				frmEdit.changetype = true;
				frmEdit.ShowDialog();
				((TextBoxDev)sender).Text = frmEdit.vVar.sTag;
			}
			// The form is disposed even when no device is attached and nothing was shown.
			frmEdit.Dispose();
		}

		private static void txtED_Click(object sender, MouseEventArgs e)
		{
			txtED_KeyPress(sender, new KeyPressEventArgs((char)0));
		}

		private static void txtCO_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.KeyChar = '\0';
			var frmEdit = new frmEditVar();
			if (((TextBoxDev)sender).dev != null)
			{
				frmEdit.device = ((TextBoxDev)sender).dev;
				// Looks up the CO variable at the address in the box; with none, the editor
				// creates a new BV variable.
				frmEdit.vVar = frmEdit.device.arrVar.retExistVar(CMappatore.AREA.CO, (int)SimulateVal.Val(((TextBoxDev)sender).Text));
				if (frmEdit.vVar == null)
				{
					frmEdit.bED = false;
					frmEdit.vtype = CVariabile.ECanTypeLog.BV;
				}
				else
				{
					// No or Cancel here edits the existing variable; Yes leads to the second
					// question, whose Cancel also falls through to editing it.
					DialogResult rr1 = MessageBox.Show(Configuratore.Properties.Resources.Utilizzare_una_variabile_diffe + frmEdit.vVar.sTag + "'?", "Modifica variablie", MessageBoxButtons.YesNoCancel);
					if (rr1 == DialogResult.Yes)
					{
						DialogResult rr = MessageBox.Show(Configuratore.Properties.Resources.Creare_una_nuova_variabile, Configuratore.Properties.Resources.Variabili_virtuali, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
						if (rr == DialogResult.Yes)
						{
							frmEdit.vVar = null;
							frmEdit.bED = false;
							frmEdit.vtype = CVariabile.ECanTypeLog.BV;
						}
						else if (rr == DialogResult.No)
						{
							var frmOptVar = new frmVars();

							List<Variabile> arrVar = ((TextBoxDev)sender).dev.arrVar.FindAll(p => p.area() == CMappatore.AREA.CO);
							// With no CO variables to pick from, only a message is shown and the
							// text is unchanged.
							if (arrVar.Count == 0)
							{
								MessageBox.Show(Configuratore.Properties.Resources.Non_ci_sono_variabili_ulterior, Configuratore.Properties.Resources.Inserimento_variabile, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								return;
							}
							frmOptVar.arrVar = new CListVar();
							foreach (Variabile v in arrVar)
								frmOptVar.arrVar.Add(v);
							frmOptVar.multi = false;
							frmOptVar.ShowDialog();
							if (frmOptVar.retString.Count > 0)
								((TextBoxDev)sender).Text = frmOptVar.retMb[0].ToString();
							frmOptVar.Dispose();
							return;
						}
					}
				}
				frmEdit.ShowDialog();
				((TextBoxDev)sender).Text = frmEdit.vVar.lMBAddr.ToString();
			}
			frmEdit.Dispose();
		}

		private static void txtCO_Click(object sender, MouseEventArgs e)
		{
			txtCO_KeyPress(sender, new KeyPressEventArgs((char)0));
		}

		private static void txtHR_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.KeyChar = '\0';
			var frmEdit = new frmEditVar();
			if (((TextBoxDev)sender).dev != null)
			{
				frmEdit.device = ((TextBoxDev)sender).dev;
				// Mirror of the CO handler for the HR area, creating LV variables instead of BV.
				frmEdit.vVar = frmEdit.device.arrVar.retExistVar(CMappatore.AREA.HR, (int)SimulateVal.Val(((TextBoxDev)sender).Text));
				if (frmEdit.vVar == null)
				{
					frmEdit.bED = false;
					frmEdit.vtype = CVariabile.ECanTypeLog.LV;
				}
				else
				{
					DialogResult rr1 = MessageBox.Show(Configuratore.Properties.Resources.Utilizzare_una_variabile_diffe + frmEdit.vVar.sTag + "'?", "Modifica variablie", MessageBoxButtons.YesNoCancel);
					if (rr1 == DialogResult.Yes)
					{
						//chiedi se vuoi creare una nuova variabile...
						DialogResult rr = MessageBox.Show(Configuratore.Properties.Resources.Creare_una_nuova_variabile, Configuratore.Properties.Resources.Variabili_virtuali, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
						if (rr == DialogResult.Yes)
						{
							frmEdit.vVar = null;
							frmEdit.bED = false;
							frmEdit.vtype = CVariabile.ECanTypeLog.LV;
						}
						else if (rr == DialogResult.No)
						{
							//altrimenti scegli dalla listbox
							var frmOptVar = new frmVars();

							List<Variabile> arrVar = ((TextBoxDev)sender).dev.arrVar.FindAll(p => p.area() == CMappatore.AREA.HR);
							if (arrVar.Count == 0)
							{
								MessageBox.Show(Configuratore.Properties.Resources.Non_ci_sono_variabili_ulterior, Configuratore.Properties.Resources.Inserimento_variabile, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								return;
							}
							frmOptVar.arrVar = new CListVar();
							foreach (Variabile v in arrVar)
								frmOptVar.arrVar.Add(v);
							frmOptVar.multi = false;
							frmOptVar.ShowDialog();
							if (frmOptVar.retString.Count > 0)
								((TextBoxDev)sender).Text = frmOptVar.retMb[0].ToString();
							frmOptVar.Dispose();
							return;
						}
					}
				}
				frmEdit.ShowDialog();
				((TextBoxDev)sender).Text = frmEdit.vVar.lMBAddr.ToString();
			}
			frmEdit.Dispose();
		}

		private static void txtHR_Click(object sender, MouseEventArgs e)
		{
			txtHR_KeyPress(sender, new KeyPressEventArgs((char)0));
		}

		/// <summary>
		/// Where a parameter sits in the Modbus map: start address, area, data layout and size in
		/// bytes.
		/// </summary>
		[Serializable]
		public class ParamMB
		{
			public Int32 address;
			public Int32 lenByte;
			public CMappatore.AREA area;
			public VisPar.TipoDatoMB tipo;

			public ParamMB(int Start, VisPar.TipoDatoMB Tipo, CMappatore.AREA Area = CMappatore.AREA.HR, int StringLen = 0)
			{
				address = Start;
				tipo = Tipo;
				area = Area;

				// FLOAT and INT take 4 bytes, SHORT and BIT 2, STRING the given length; BYTE has
				// no case and keeps 0.
				if (tipo == VisPar.TipoDatoMB.FLOAT || tipo == VisPar.TipoDatoMB.INT)
					lenByte = 4;
				else if (tipo == VisPar.TipoDatoMB.SHORT)
					lenByte = 2;
				else if (tipo == VisPar.TipoDatoMB.BIT)
					lenByte = 2;
				else if (tipo == VisPar.TipoDatoMB.STRING)
					lenByte = StringLen;
			}

			public ParamMB clona()
			{
				// lenByte goes in as StringLen, so a STRING copy keeps its length; other layouts
				// get the same size from the type.
				var ret = new ParamMB(address, tipo, area, lenByte);
				return ret;
			}
		}

		/// <summary>
		/// Null until a caller assigns it; hasParamMB reports whether one is set.
		/// </summary>
		public ParamMB paramMB;
		private string sdescrizione;

		private TipoDato tipo;

		private String svalue;
		private bool bvalue;
		/// <summary>
		/// Shared slot: the number for numeric and combo kinds, ticks for dates, the length limit
		/// for string kinds.
		/// </summary>
		private long lvalue;
		private Double fvalue;
		private String[] comboDesc;
		private long[] comboVal;

		private bool show;
		private bool editable;
		private bool multiedit;
		/// <summary>
		/// When true, showParPanel attaches its updfnc handler to the checkbox or combo change
		/// event.
		/// </summary>
		public bool reqUpdateOnChange;
	}
}
