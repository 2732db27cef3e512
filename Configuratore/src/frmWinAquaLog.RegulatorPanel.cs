/*
 * Builds the pressure-regulator panel at run time and turns the operator's edits and button
 * presses into commands for the connected unit. firstloadRegolatore places fixed status rows, then
 * one row per regulator parameter from the unit's parameter table, then a few extra rows, all on
 * pnlRegolatorePressione, which is laid over grpIO. Edit buttons lead through btn_Click to
 * setFromId, which reads the entered value back from the panel by control tag, encodes it and
 * appends it to lm_Cmd. The other handlers also only append to lm_Cmd (inbound-call setup,
 * regulator coil), or show, hide and resize panels and hidden buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Text;

namespace Configuratore
{
	public partial class frmWinAquaLog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Must run once per unit before the panel is shown, since every call adds new controls to
		/// pnlRegolatorePressione without clearing it. Rows are stacked by index, which starts at
		/// 10 and grows by 20 pixels per row.
		/// </summary>
		private void firstloadRegolatore()
		{
			// The returned array is indexed by parameter id itself, not from zero, so the loop
			// below reads lm_ParamRegolatore[j] directly with j running over range 0.
			VisPar[] lm_ParamRegolatore = PRITAZO.getParamVIS(ref gcCurrentUnit, PARAMstartRange[0], PARAMstopRange[0]) ;
			
			// The panel takes grpIO's bounds so that it covers that group;
			// frmWinAquaLog_SizeChanged repeats this whenever the form is resized while the panel
			// is visible.
			pnlRegolatorePressione.Left=grpIO.Left ;
			pnlRegolatorePressione.Top=grpIO.Top ;
			pnlRegolatorePressione.Width=grpIO.Width ;
			pnlRegolatorePressione.Height=grpIO.Height ;

			// label7 is kept 35 pixels in from the right edge, 5 from the top;
			// pnlRegolatorePressione_Scroll puts it back after each scroll.
			label7.Left=grpIO.Width-35 ;
			label7.Top=5;


			// Horizontal slots for the fixed rows: description at 10, value label at 270, buttons
			// at 330. indexbtnV is only passed on in the parameter loop and at the end.
			int index=10;
			int indexcol=10;
			int indexcmd=270 ;
			int indexbtn=330 ;
			int indexbtnV=385 ;

			Label l;
			Button b;
			// Every fixed row follows the same pattern: an auto-sized description label, a
			// 50-pixel right-aligned value label showing "......" until it is filled, and usually
			// one or two command buttons at the same height.
			l= new Label() ;
			l.Height=16 ;
			l.Top=index ;
			l.Left=indexcol ;
			l.AutoSize=true ;
			pnlRegolatorePressione.Controls.Add(l) ;
			l.Text=Configuratore.Properties.Resources.Regolazione_pressione_manuale;
			l.Name="lblPresMan000" ; // Non ci sono anchor su painel e su label
			l= new Label() ;
			l.Height=16 ;
			l.Top=index ;
			l.Left=indexcmd ;
			l.Tag="lblPresMan";
			l.Text="......" ;
			l.Width=50 ;
			l.TextAlign=ContentAlignment.MiddleRight ;
			pnlRegolatorePressione.Controls.Add(l);
			l.BringToFront() ;
			l.Name="lblPresMan100" ; // Non ci sono anchor su painel e su label
			b= new Button() ;
			b.Left=indexbtn;
			// Buttons are created hidden; of all the buttons built here, only the Stima P pair is
			// made visible in this method.
			b.Visible=false;
			// A button's tag is its value label's tag plus a suffix: 1 on the activate (or pause)
			// button and 0 on the deactivate (or run) button.
			b.Tag="lblPresMan1";
			b.Text="MAN" ;
			b.Top=index ;
			b.BringToFront() ;
			b.Height=19 ;
			b.Width=45 ;
			b.Click+= new EventHandler(pressMan_Click) ;
			b.Name="lblPresMan101" ; // Non ci sono anchor su painel e su label
			pnlRegolatorePressione.Controls.Add(b);
			index+=20 ;
			// SP fisso
			l= new Label() ;
			l.Height=16 ;
			l.Top=index ;
			l.Left=indexcol ;
			l.AutoSize=true ;
			pnlRegolatorePressione.Controls.Add(l) ;
			l.Text=Configuratore.Properties.Resources.SP_fisso ;
			l= new Label() ;
			l.Height=16 ;
			l.Top=index ;
			l.Left=indexcmd ;
			l.Tag="lblSPForzato";
			l.Text="......" ;
			l.Width=50 ;
			l.TextAlign=ContentAlignment.MiddleRight ;
			pnlRegolatorePressione.Controls.Add(l);
			l.BringToFront() ;
			b= new Button() ;
			b.Left=indexbtn;
			b.Visible=false;
			b.Tag="lblSPForzato1";
			b.Text="ACT" ;
			b.Top=index ;
			b.Height=19 ;
			b.Width=45 ;
			b.BringToFront() ;
			b.Click+= new EventHandler(setpointForzato_Click) ;
			pnlRegolatorePressione.Controls.Add(b);
			index+=20 ;
			// Fascia attiva
			l= new Label() ;
			l.Height=16 ;
			l.Top=index ;
			l.Left=indexcol ;
			l.AutoSize=true ;
			pnlRegolatorePressione.Controls.Add(l) ;
			l.Text=Configuratore.Properties.Resources.SP_fasce_orarie ;
			l= new Label() ;
			l.Height=16 ;
			l.Top=index ;
			l.Left=indexcmd ;
			l.Tag="lblFuncFascia";
			l.Text="......" ;
			l.Width=50 ;
			l.TextAlign=ContentAlignment.MiddleRight ;
			pnlRegolatorePressione.Controls.Add(l);
			l.BringToFront() ;
			b= new Button() ;
			b.Left=indexbtn;
			b.Text="ACT" ;
			b.Visible=false;
			b.Tag="lblFuncFascia1";
			b.Top=index ;
			b.Height=19 ;
			b.Width=45 ;
			b.BringToFront() ;
			b.Click+= new EventHandler(fasciaAttivo_Click) ;
			pnlRegolatorePressione.Controls.Add(b);
			index+=20 ;
			//Flow modulation
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcol;
			l.AutoSize = true;
			pnlRegolatorePressione.Controls.Add(l);
			l.Text = "Flow Modulation";
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcmd;
			l.Tag = "lblFuncFlow";
			l.Text = "......";
			l.Width = 50;
			l.TextAlign = ContentAlignment.MiddleRight;
			pnlRegolatorePressione.Controls.Add(l);
			l.BringToFront();
			b = new Button();
			b.Left = indexbtn;
			b.Text = "ACT";
			b.Visible = false;
			b.Tag = "lblFuncFlow1";
			b.Top = index;
			b.BringToFront();
			b.Height = 19;
			b.Width = 45;
			b.Click += new EventHandler(flowAttivo_Click);
			pnlRegolatorePressione.Controls.Add(b);
			index += 20;
			//SelfLearning
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcol;
			l.AutoSize = true;
			pnlRegolatorePressione.Controls.Add(l);
			l.Text = "Self Learning";
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcmd;
			l.Tag = "lblSelfLearning";
			l.Text = "......";
			l.Width = 50;
			l.TextAlign = ContentAlignment.MiddleRight;
			pnlRegolatorePressione.Controls.Add(l);
			l.BringToFront();
			b = new Button();
			b.Left = indexbtn;
			b.Text = "ACT";
			b.Visible = false;
			b.Tag = "lblSelfLearning1";
			b.Top = index;
			b.BringToFront();
			b.Height = 19;
			b.Width = 45;
			b.Click += new EventHandler(SelfLearning_Click);
			pnlRegolatorePressione.Controls.Add(b);
			index += 20;
			//CL_SMS
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcol;
			l.AutoSize = true;
			pnlRegolatorePressione.Controls.Add(l);
			l.Text = "Closed Loop SMS";
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcmd;
			l.Tag = "lblCL_SMS";
			l.Text = "......";
			l.Width = 50;
			l.TextAlign = ContentAlignment.MiddleRight;
			pnlRegolatorePressione.Controls.Add(l);
			l.BringToFront();
			b = new Button();
			b.Left = indexbtn;
			b.Text = "ACT";
			b.Visible = false;
			b.Tag = "lblCL_SMS1";
			b.Top = index;
			b.BringToFront();
			b.Height = 19;
			b.Width = 45;
			b.Click += new EventHandler(CL_SMS_Click);
			pnlRegolatorePressione.Controls.Add(b);
			index += 20;
			//CL_RADIO
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcol;
			l.AutoSize = true;
			pnlRegolatorePressione.Controls.Add(l);
			l.Text = "Closed Loop RADIO";
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcmd;
			l.Tag = "lblCL_RADIO";
			l.Text = "......";
			l.Width = 50;
			l.TextAlign = ContentAlignment.MiddleRight;
			pnlRegolatorePressione.Controls.Add(l);
			l.BringToFront();
			b = new Button();
			b.Left = indexbtn;
			b.Text = "ACT";
			b.Visible = false;
			b.Tag = "lblCL_RADIO1";
			b.Top = index;
			b.BringToFront();
			b.Height = 19;
			b.Width = 45;
			b.Click += new EventHandler(CL_RADIO_Click);
			pnlRegolatorePressione.Controls.Add(b);
			index += 20;
			//RTCP
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcol;
			l.AutoSize = true;
			pnlRegolatorePressione.Controls.Add(l);
			l.Text = "RTCP";
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcmd;
			l.Tag = "lblRTCP";
			l.Text = "......";
			l.Width = 50;
			l.TextAlign = ContentAlignment.MiddleRight;
			pnlRegolatorePressione.Controls.Add(l);
			l.BringToFront();
			b = new Button();
			b.Left = indexbtn;
			b.Text = "ACT";
			b.Visible = false;
			b.Tag = "lblRTCP1";
			b.Top = index;
			b.BringToFront();
			b.Height = 19;
			b.Width = 45;
			b.Click += new EventHandler(RTCP_Click);
			pnlRegolatorePressione.Controls.Add(b);
			index += 20;
			//SP da 4-20mA
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcol;
			l.AutoSize = true;
			pnlRegolatorePressione.Controls.Add(l);
			l.Text = "SP da 4-20mA";
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcmd;
			l.Tag = "lblSP4_20";
			l.Text = "......";
			l.Width = 50;
			l.TextAlign = ContentAlignment.MiddleRight;
			pnlRegolatorePressione.Controls.Add(l);
			l.BringToFront();
			// The SP from 4-20mA button is built only for unit versions that report support for
			// it; the label row is always built.
			if (gcCurrentUnit.Version_Has_SP4_20())
			{
				b = new Button();
				b.Left = indexbtn;
				b.Text = "ACT";
				b.Visible = false;
				b.Tag = "lblSP4_201";
				b.Top = index;
				b.BringToFront();
				b.Height = 19;
				b.Width = 45;
				b.Click += new EventHandler(SP4_20_Click);
				pnlRegolatorePressione.Controls.Add(b);
			}
			index += 20;
			//Remote Hist
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcol;
			l.AutoSize = true;
			pnlRegolatorePressione.Controls.Add(l);
			l.Text = "Interrogazione storici Remoti";
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcmd;
			l.Tag = "lblRemHist";
			l.Text = "......";
			l.Width = 50;
			l.TextAlign = ContentAlignment.MiddleRight;
			pnlRegolatorePressione.Controls.Add(l);
			l.BringToFront();
			// DIS and ACT sit at exactly the same position; ACT is added last and brought to
			// front, so only one of the two can be usefully shown at a time.
			b = new Button();
			b.Left = indexbtn;
			b.Text = "DIS";
			b.Visible = false;
			b.Tag = "lblRemHist0";
			b.Top = index;
			b.Height = 19;
			b.Width = 45;
			b.Click += new EventHandler(RemoteHistDisattivo_Click);
			pnlRegolatorePressione.Controls.Add(b);
			b = new Button();
			b.Left = indexbtn;
			b.Text = "ACT";
			b.Visible = false;
			b.Tag = "lblRemHist1";
			b.Top = index;
			b.BringToFront();
			b.Height = 19;
			b.Width = 45;
			b.Click += new EventHandler(RemoteHistAttivo_Click);
			pnlRegolatorePressione.Controls.Add(b);
			index += 20;
			// pausa automazione
			l = new Label() ;
			l.Height=16 ;
			l.Top=index ;
			l.Left=indexcol ;
			l.AutoSize=true ;
			pnlRegolatorePressione.Controls.Add(l) ;
			l.Text="PS Pausa Automazione" ;
			l.Name="PWSPIN001" ; // Non ci sono anchor su painel e su label
			l= new Label() ;
			l.Height=16 ;
			l.Top=index ;
			l.Left=indexcmd ;
			l.Tag="lblPSPause";
			l.Text="......" ;
			l.Width=50 ;
			l.TextAlign=ContentAlignment.MiddleRight ;
			pnlRegolatorePressione.Controls.Add(l);
			l.BringToFront() ;
			l.Name="PWSPIN002" ; // Non ci sono anchor su painel e su label
			// The run (►) and pause (||) buttons also overlap, tagged with suffix 0 and 1 as
			// above, and each has its own click handler.
			b= new Button() ;
			b.Left=indexbtn;
			b.Visible=false;
			b.Tag="lblPSPause0";
			b.Text="►" ;
			b.Top=index ;
			b.Height=19 ;
			b.Width=45 ;
			b.Click+= new EventHandler(pressLavoro_Click) ;
			pnlRegolatorePressione.Controls.Add(b);
			b.Name="PWSPIN003" ; // Non ci sono anchor su painel e su label

			b= new Button() ;
			b.Left=indexbtn;
			b.Visible=false;
			b.Tag="lblPSPause1";
			b.Text="||" ;
			b.Top=index ;
			b.BringToFront() ;
			b.Height=19 ;
			b.Width=45 ;
			b.Click+= new EventHandler(pressPausa_Click) ;
			pnlRegolatorePressione.Controls.Add(b);
			b.Name="PWSPIN004" ; // Non ci sono anchor su painel e su label
			index+=20 ;
			// PS Allarm FC UP
			l= new Label() ;
			l.Height=16 ;
			l.Top=index ;
			l.Left=indexcol ;
			l.AutoSize=true ;
			pnlRegolatorePressione.Controls.Add(l) ;
			l.Text="PS Allarm FC UP" ;
			l.Name="PWSPIN005";
			l= new Label() ;
			l.Height=16 ;
			l.Top=index ;
			l.Left=indexcmd ;
			l.Tag="lblPSFCAlmUP";
			l.Text="......" ;
			l.Width=50 ;
			l.TextAlign=ContentAlignment.MiddleRight ;
			pnlRegolatorePressione.Controls.Add(l);
			l.BringToFront() ;
			l.Name="PWSPIN006";
			index+=20 ;
			// PS Allarm FC DOWN
			l= new Label() ;
			l.Height=16 ;
			l.Top=index ;
			l.Left=indexcol ;
			l.AutoSize=true ;
			pnlRegolatorePressione.Controls.Add(l) ;
			l.Text="PS Allarm FC DOWN" ;
			l.Name="PWSPIN007";
			l= new Label() ;
			l.Height=16 ;
			l.Top=index ;
			l.Left=indexcmd ;
			l.Tag="lblPSFCAlmDOWN";
			l.Text="......" ;
			l.Width=50 ;
			l.TextAlign=ContentAlignment.MiddleRight ;
			pnlRegolatorePressione.Controls.Add(l);
			l.BringToFront() ;
			l.Name="PWSPIN008";
			index+=20 ;

			// Ids with no entry in the array (null) produce no row and do not advance index.
			for ( int j=PARAMstartRange[0]; j<=PARAMstopRange[0] ; j ++ )
			{
				VisPar vp=lm_ParamRegolatore [ j ] ;
				if ( vp != null )
				{
					// Above 1121, parameters share rows in two columns. Example: 1122 (even) is
					// placed left at row R and index becomes R+20; 1123 (odd) subtracts 20 to
					// return to R, goes right, and index is again R+20. This pairing holds only
					// when the even id before an odd one was present.
					if ( j > 1121 )
					{
						if (( j % 2 ) == 0 )
						{
							indexcol=10 ;
							indexcmd=123 ;
							indexbtn=165 ;
							indexbtnV=220 ;
						}
						else
						{
							indexcol=280 ;
							indexcmd=393 ;
							indexbtn=435 ;
							indexbtnV=495 ;
							index -=20 ;
						}
					}
					else
					{
						indexcol=10 ;
						indexcmd=288 ;
						indexbtn=330 ;
						indexbtnV=385 ;
					}

					// 1119 gets no standard row: its description is followed by a value label at
					// fixed x 90, tagged "lblPres_1119", instead of at the value column.
					if ( j != 1119 )
						VP_RT.addStandard ( vp , j , index , indexcol , indexcmd , pnlRegolatorePressione , 40 ) ;
					else
					{
						l = new Label() ;
						l.Height=16 ;
						l.Top=index ;
						l.Left=indexcol;
						l.AutoSize=true ;
						pnlRegolatorePressione.Controls.Add(l) ;
						l.Text = vp.descrizione;
						l=new Label()  ;
						l.Height=16 ;
						l.Top=index ;
						l.Left=90;
						l.Tag = "lblPres_" + j.ToString();
						l.Text ="..." ;
						l.AutoSize=true ;
						l.TextAlign=ContentAlignment.MiddleRight ;
						pnlRegolatorePressione.Controls.Add(l);
						l.BringToFront() ;
					}
					// 1115, 1116 and 1117 get a read-only label tagged "fromOS_" plus the id in
					// the button column, and never an edit control, even when marked editable.
					if (( j == 1115 ) || ( j == 1116 ) || ( j == 1117 ))
					{
						l=new Label()  ;
						l.Height=16 ;
						l.Top=index ;
						l.Left=indexbtn;
						l.Tag = "fromOS_" + j.ToString();
						l.Text ="..." ;
						l.AutoSize=true ;
						pnlRegolatorePressione.Controls.Add(l);
					}
					else if ( vp.isEditable )
						VP_RT.addEditable (vp , j , index , indexbtn , indexbtnV , this.pnlRegolatorePressione , new EventHandler (btn_Click)) ; 
					// Each drawn parameter takes one row; an odd id above 1121 ends up sharing the
					// even id's row because of the subtraction above.
					index+=20 ;
				}
			}
			// Stima P
			indexcol = 10;
			indexcmd = 270;
			indexbtn = 330;
			indexbtnV = 385;
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcol;
			l.AutoSize = true;
			pnlRegolatorePressione.Controls.Add(l);
			l.Text = "Abilitazione stima P al PCR";
			l = new Label();
			l.Height = 16;
			l.Top = index;
			l.Left = indexcmd;
			l.Tag = "lblStimaP";
			l.Text = "......";
			l.Width = 50;
			l.TextAlign = ContentAlignment.MiddleRight;
			pnlRegolatorePressione.Controls.Add(l);
			l.BringToFront();
			b = new Button();
			b.Left = indexbtn;
			b.Text = "DIS";
			// Unlike the earlier command buttons, the Stima P buttons start visible; DIS and ACT
			// overlap here too, ACT on top.
			b.Visible = true;
			b.Tag = "lblStimaP0";
			b.Top = index;
			b.BringToFront();
			b.Height = 19;
			b.Width = 45;
			b.Click += new EventHandler(StimaPDisattivo_Click);
			pnlRegolatorePressione.Controls.Add(b);
			b = new Button();
			b.Left = indexbtn;
			b.Text = "ACT";
			b.Visible = true;
			b.Tag = "lblStimaP1";
			b.Top = index;
			b.BringToFront();
			b.Height = 19;
			b.Width = 45;
			b.Click += new EventHandler(StimaPAttivo_Click);
			pnlRegolatorePressione.Controls.Add(b);
			index += 20;

			// Parameter 1380 is fetched on its own, outside range 0, and shown as a value row with
			// no edit control.
			VP_RT.addStandard(PRITAZO.getParamVIS(ref gcCurrentUnit, 1380, 1380)[1380], 1380, index, indexcol, indexcmd, pnlRegolatorePressione, 40);
			index += 20;

			// 1221 also lies outside range 0 but gets an edit control; when it is sent,
			// setFromId's id==1221 case looks for its input on this panel.
			VisPar vpx = PRITAZO.getParamVIS(ref gcCurrentUnit, 1221, 1221)[1221];
			VP_RT.addStandard(vpx, 1221, index, indexcol, indexcmd, pnlRegolatorePressione, 40); 
			VP_RT.addEditable(vpx, 1221, index, indexbtn, indexbtnV, this.pnlRegolatorePressione, new EventHandler(btn_Click)); 
		}

		/// <summary>
		/// Expects the button's Tag to parse as a parameter id; the id then selects the input
		/// control and encoding in setFromId.
		/// </summary>
		private void btn_Click( object sender , EventArgs e )
		{
			int viskey=( int ) SimulateVal.Val ( (( Button )sender).Tag) ;
			setFromId ( viskey );
		}
			
		/// <summary>
		/// Ids in range 0 are encoded here by hand; all others are passed to
		/// VP_RT.getCommandFromPar with the tab page that holds their input. In both cases the
		/// command is only appended to lm_Cmd.
		/// </summary>
		void setFromId ( int id )
		{
			if ( id >= PARAMstartRange[0] && id <= PARAMstopRange[0] )
			{
				double dval=double.NaN ;
				// Finds the input by tag: a TextBox tagged "txtPres_" plus id, or a ComboBox
				// tagged "cmbPres_" plus id; the first exact match ends the search.
				foreach ( Control c in pnlRegolatorePressione.Controls )
				{
					if ( c.Tag != null )
					{
						if ( c.Tag.ToString().IndexOf ("txtPres_" )>=0 )
						{
							if ( c.Tag.ToString()=="txtPres_" + id.ToString() )
							{// var input
								dval=SimulateVal.Val( (( TextBox )c).Text) ;
								break ;
							}
						}
						else if ( c.Tag.ToString().IndexOf ("cmbPres_" )>=0 )
						{
							if ( c.Tag.ToString()=="cmbPres_" + id.ToString() )
							{// var input
								// Combo items are ListItem objects, and the number sent is parsed
								// from the selected item's Value, not from its displayed text.
								dval=SimulateVal.Val( (( System.Web.UI.WebControls.ListItem )(( ComboBox )c).Items[(( ComboBox )c).SelectedIndex]).Value) ;
								break ;
							}
						}
					}
				}
				// With no matching control dval stays NaN, and the method returns without asking
				// or queuing anything.
				if ( double.IsNaN ( dval )) return ;
				// Nothing is queued unless the operator confirms with OK; Cancel or closing the
				// dialog drops the edit.
				if ( MessageBox.Show ( Configuratore.Properties.Resources.Inviare_alla_periferica_il_val + " " + dval.ToString() + "?", Configuratore.Properties.Resources.Conferma , MessageBoxButtons.OKCancel ) != DialogResult.OK ) return ;

				VP_RT.commandFull cx = new VP_RT.commandFull ( VP_RT.RtuCommand.SETPARAMGEN ) ;
				// Each id in range 0 spans two Modbus registers. Example: the id three above
				// PARAMstartRange[0] maps to PARAMstartMB[0]+6.
				cx.mbReg=PARAMstartMB[0]+( id - PARAMstartRange[0])*2;
				cx.len=2 ;
				// The id picks the encoding: 1144 as a two-byte integer in one register, 1115-1117
				// as a single byte, the listed integer ids as four bytes over two registers, and
				// every other id as a four-byte float.
				switch ( id )
				{
					case 1144:  /* PressioneIngressoMinima */
						CommandCFG.UnsingIntTo2Bytes ( ( int )( dval ), out cx.val[1], out cx.val[0] ) ;
						cx.len=1 ;
						break;

					case 1115 : /* Stazione */
					case 1116 : /* Indirizzo */
					case 1117 : /* Rack */
						// dval is cut to int and then to byte, so only the low eight bits are
						// sent: 300 becomes 44.
						cx.val[0] = ( byte )((int) dval) ;
						cx.len=1 ;
						break;

					case 1105 : /* Setpoint bar */
					case 1106 : /* Setpoint bar fisso */
					case 1111 : /* spmanuale */
					case 1112 : /* setpoint_forzato */
					case 1113 : /* TimeOut_comando_SP */
					case 1114 : /* TimeOut_Sleep_dopo_Forzatura_SP */
					case 1119:  /* ads_2 */
					case 1145:  //                        DF_Coeff_al_Limite_MIN_PID
					case 1146 :  //                       Escursione_a_Valle_PID
					case 1147 : // Escursione_a_Monte_PID
						// The fractional part is dropped by the int cast: 2.7 is sent as 2.
						CommandCFG.LongTo4Bytes ( ( int )dval, out cx.val[3], out cx.val[2], out cx.val[1], out cx.val[0] ) ;
						break;

					case 1107 : /* sp_band*/		
					case 1108 : /* sp_kp */		
					case 1109 : /* sp_ki */		
					case 1110 : /* sp_kd */ 
					case 1118 : /* ads_1 */
					// default shares this branch, so any range-0 id not listed, including
					// 1107-1110 and 1118, is sent as a single-precision float.
					default:		 
						CommandCFG.SingleTo4Bytes ( ( float )dval, out cx.val[3], out cx.val[2], out cx.val[1], out cx.val[0] ) ;
						break;
				}
				// The command is only queued; lm_Cmd is consumed elsewhere.
				this.lm_Cmd.Add ( cx );
			}
			else
			{
				Panel pl=null ;
				// Ranges 5 and 6 depend on whether btRegolatorepressione is enabled, so the same
				// id can resolve differently. If no case matches, pl stays null and is still
				// passed on.
				if ( id >= PARAMstartRange[1] && id <= PARAMstopRange[1] ) pl=tabPage2 ;
				else if ( id >= PARAMstartRange[2] && id <= PARAMstopRange[2] ) pl=tabPage3 ;
				else if ( id >= PARAMstartRange[4] && id <= PARAMstopRange[4] ) pl=tabSelfLearning ;
				else if ( id >= PARAMstartRange[5] && id <= PARAMstopRange[5] && btRegolatorepressione.Enabled ) pl = tabRemHist;
				else if ( id >= PARAMstartRange[6] && id <= PARAMstopRange[6] && ! btRegolatorepressione.Enabled ) pl = tabConnect;
				else if (( id >= PARAMstartRange[7] && id <= PARAMstopRange[7] ) || 
					( id >= PARAMstartRange[8] && id <= PARAMstopRange[8] ) || 
					( id == 1218 ) || ( id == 1219 ) )  pl=tabNSPRampa;
				else if ( id==1221 ) pl=pnlRegolatorePressione;

				// A null command list adds nothing; otherwise every returned command is queued in
				// order.
				List < VP_RT.commandFull > lm_CM=VP_RT.getCommandFromPar ( PRITAZO.getParamVIS( ref this.gcCurrentUnit,id,id )[id], pl , id , VP_RT.MBSwap.XB ) ;
				if ( lm_CM != null )
				{
					foreach ( VP_RT.commandFull cx in lm_CM )
					{
						this.lm_Cmd.Add ( cx );
					}
				}
			}
		}
		/// <summary>
		/// Keeps label7 at the panel's top-right corner after the content scrolls.
		/// </summary>
		private void pnlRegolatorePressione_Scroll(object sender, ScrollEventArgs e)
		{
			label7.Top=5 ;
			label7.Left=pnlRegolatorePressione.Width-35 ;

		}

		
		private void btpnlop_Click(object sender, System.EventArgs e)
		{
			valSCAN_MouseHover( this, null );
		}

		private void label13_Click(object sender, System.EventArgs e)
		{
			pnlGraf.Visible=false ;
		}

		/// <summary>
		/// Toggles the chart panel; opening it hides the regulator panel first, because both are
		/// laid over grpIO at the same bounds.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			if ( pnlGraf.Visible )
			{
				pnlGraf.Visible=false ;
			}
			else
			{
				if ( pnlRegolatorePressione.Visible ) 
				{
					pnlRegolatorePressione.Visible=false;
				}
				pnlGraf.Visible=true ;
				pnlGraf.Width=grpIO.Width ;
				pnlGraf.Height=grpIO.Height;
				pnlGraf.Top=grpIO.Top ;
				pnlGraf.Left=grpIO.Left;
				reposLegend () ;
			}
				
		}

		private void frmWinAquaLog_ResizeEnd(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Keeps whichever overlay is visible matched to grpIO, then rebuilds the hardware-variable
		/// view through the Panel1 resize handler.
		/// </summary>
		private void frmWinAquaLog_SizeChanged(object sender, System.EventArgs e)
		{
			if ( pnlGraf.Visible )
			{
				pnlGraf.Width=grpIO.Width ;
				pnlGraf.Height=grpIO.Height;
				pnlGraf.Top=grpIO.Top ;
				pnlGraf.Left=grpIO.Left;
				reposLegend () ;
			}			
			if ( pnlRegolatorePressione.Visible )
			{
				pnlRegolatorePressione.Left=grpIO.Left ;
				pnlRegolatorePressione.Top=grpIO.Top ;
				pnlRegolatorePressione.Width=grpIO.Width ;
				pnlRegolatorePressione.Height=grpIO.Height ;
			}

			splitContainer1_Panel1_Resize ( this , null );
		}
		private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
		{
		}

		private void tabPage4_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Counts clicks; the count must exceed 20 before a click reveals lvQdeltaP. Starting from
		/// zero, the 22nd click shows it, resets to zero and leaves the count at 1.
		/// </summary>
		private void label14_Click(object sender, System.EventArgs e)
		{
			if ( easterEgg > 20 )
			{
				lvQdeltaP.Visible=  true ;
				easterEgg=0 ;
			}
			easterEgg++ ;
		}

		private void label14_DoubleClick(object sender, System.EventArgs e)
		{
			// Each double click adds 2 on top of the click events it raises, so it reaches the
			// threshold faster.
			easterEgg+=2 ;
		}

		private void txtCOM_Leave(object sender, System.EventArgs e)
		{

		}

		private void txtCOM_TextChanged(object sender, System.EventArgs e)
		{
		}


		private void optEth_CheckedChanged(object sender, System.EventArgs e)
		{
			// close(true) runs on every change of the option, both when it is checked and when it
			// is unchecked.
			close ( true );
			if ( ((RadioButton)sender).Checked )
			{
				txIP2.Enabled=true ;
				lblPort2.Enabled=true;
				txPort2.Enabled=true ;
			}
			else 
			{
				txIP2.Enabled=false ;
				lblPort2.Enabled=false;
				txPort2.Enabled=false ;
			}


			
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			grpCallCfg.Visible=false ;
		}

		/// <summary>
		/// Builds an INBOUNDREQ command into a zeroed 66-byte buffer: a type byte (3 for a dotted
		/// IP, 6 for a host name), the address, the port high byte first, and the retry count at
		/// byte 64.
		/// </summary>
		private void btnCallCfg_Click(object sender, System.EventArgs e)
		{
			try
			{
				VP_RT.commandFull cm = new VP_RT.commandFull ( VP_RT.RtuCommand.INBOUNDREQ ) ;
				cm.mbReg=63000 ;
				// len 33 matches the 66-byte buffer at two bytes per register.
				cm.len=33 ;
				cm.val=new byte [ 66 ];
				Array.Clear ( cm.val , 0 , 66 ) ;

				string ipx=txtInbReqIp.Text ;

				// For an IP, the four octets go to bytes 1-4 and the port to bytes 5-6: port 5000
				// is sent as 19, 136.
				if ( CUtility.IsIP ( ipx ) )
				{
					cm.val[0]=3 ;
					string [] ax=ipx.Split ('.' );
					for ( int i1 = 0 ; i1 < 4 ; i1 ++ )
					{
						cm.val[1+i1]=byte.Parse(ax[i1]);
					}
					cm.val[5]= ( byte )( int.Parse( txtInbReqPort.Text ) / 256 );
					cm.val[6]= ( byte )( int.Parse( txtInbReqPort.Text ) % 256 );
				}
				else
				{
					// A host name is copied as ASCII into bytes 1-60, cut to 60 characters; its
					// port goes to bytes 61-62.
					cm.val[0]=6 ;
					int tp=ipx.Length ;
					if ( tp > 60 ) tp=60 ;
					Buffer.BlockCopy ( System.Text.Encoding.ASCII.GetBytes ( ipx ), 0 , cm.val , 1 , tp );
					
					cm.val[61]= ( byte )( int.Parse( txtInbReqPort.Text ) / 256 );
					cm.val[62]= ( byte )( int.Parse( txtInbReqPort.Text ) % 256 );
				}
				cm.val[64]= byte.Parse( txtInbReqRetry.Text );


				lm_Cmd.Add ( cm );
				grpCallCfg.Visible=false ;
			}
			catch
			{
				// Any parse failure (non-numeric port or retry, octet or retry over 255) lands
				// here: nothing is queued and the dialog stays open.
				MessageBox.Show ( "Errore nei parametri" , Configuratore.Properties.Resources.Attenzione , MessageBoxButtons.OK , MessageBoxIcon.Warning );
			}

		}

		private void grpCallCfg_Enter(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Same as lblCSQ_Click: reveals the scan controls and brings pnlScanOp to front.
		/// </summary>
		private void valCSQ_Click(object sender, System.EventArgs e)
		{
			label10.Visible=true ;
			valSCAN.Visible=true ;
			btpnlop.Visible=true ;
			optCmd11.Visible=true ;
			pnlScanOp.BringToFront () ;
		}

		private void lblCSQ_Click(object sender, System.EventArgs e)
		{
			label10.Visible=true ;
			valSCAN.Visible=true ;
			btpnlop.Visible=true ;
			optCmd11.Visible=true ;
			pnlScanOp.BringToFront () ;
		}

		/// <summary>
		/// Any resize of Panel1 rebuilds the hardware-variable view.
		/// </summary>
		private void splitContainer1_Panel1_Resize(object sender, System.EventArgs e)
		{
			firstLoad_TRvarHW () ;
		}

		private void grpConnect_Enter(object sender, System.EventArgs e)
		{
        	
		}

		private void txtBtStatus_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void optCmd14_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		private void optCmdDisAlm_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		
		/// <summary>
		/// Alt+Shift+F7 shows the regulator on/off buttons and hides the 125hz pair; Alt+Shift+F5
		/// does the reverse, and only when the current unit is of the kind isColpoAriete reports.
		/// </summary>
		private void frmWinAquaLog_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( e.Alt && e.Shift && e.KeyCode == System.Windows.Forms.Keys.F7 )
			{				
				btnAttivaRegolatore.Visible=true ;
				btnDisattivaReg.Visible=true;
				btnAttiva125hz.Visible=false ;
				btnDisattiva125hz.Visible=false ;
			}
			else if ( e.Alt && e.Shift && e.KeyCode == System.Windows.Forms.Keys.F5 &&  gcCurrentUnit.isColpoAriete () )
			{				
				btnAttivaRegolatore.Visible=false ;
				btnDisattivaReg.Visible=false ;
				btnAttiva125hz.Visible=true ;
				btnDisattiva125hz.Visible=true ;
			}
		}

		/// <summary>
		/// Queues a write of 0xff to coil 63478; btnDisattivaReg_Click writes 0x00 to the same
		/// coil.
		/// </summary>
		private void btnAttivaRegolatore_Click(object sender, System.EventArgs e)
		{
			VP_RT.commandFull c_pom=new VP_RT.commandFull( VP_RT.RtuCommand.COIL) ;
			c_pom.m_CmdCoil=63478 ;
			c_pom.m_CmdVal= 0xff ;
			this.lm_Cmd.Add( c_pom );
			// Button states follow btRegolatorepressione.Enabled, not the button pressed, so both
			// handlers leave the buttons in the same state.
			if (  btRegolatorepressione.Enabled )
			{
				this.btnAttivaRegolatore.Enabled=false ;
				this.btnDisattivaReg.Enabled=true ;
			}
			else
			{
				this.btnAttivaRegolatore.Enabled=true ;
				this.btnDisattivaReg.Enabled=false ;
			}
		}

		private void btnDisattivaReg_Click(object sender, System.EventArgs e)
		{
			VP_RT.commandFull c_pom=new VP_RT.commandFull( VP_RT.RtuCommand.COIL) ;
			c_pom.m_CmdCoil=63478 ;
			c_pom.m_CmdVal= 0x00 ;
			this.lm_Cmd.Add( c_pom );
			if (  btRegolatorepressione.Enabled )
			{
				this.btnAttivaRegolatore.Enabled=false ;
				this.btnDisattivaReg.Enabled=true ;
			}
			else
			{
				this.btnAttivaRegolatore.Enabled=true ;
				this.btnDisattivaReg.Enabled=false ;
			}
		}


	}
}
