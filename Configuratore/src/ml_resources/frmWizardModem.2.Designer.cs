using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;

using System.Data.SqlServerCe;

namespace Configuratore.ml_resources
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class frmWizardModem
	{
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal frmWizardModem()
		{
		}
		
		/// <summary>
		///   Restituisce l'istanza di ResourceManager nella cache usata da questa classe.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if ((resourceMan == null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configuratore.frmWizardModem", typeof(frmWizardModem).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		/// <summary>
		///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
		///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		public static global::System.Windows.Forms.AnchorStyles btnEsci_Anchor
		{
			get
			{
				return ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("btnEsci.Anchor", resourceCulture)));
			}
		}

		public static global::System.Drawing.Font btnEsci_Font
		{
			get
			{
				return ((global::System.Drawing.Font)(ResourceManager.GetObject("btnEsci.Font", resourceCulture)));
			}
		}

		public static global::System.Drawing.Bitmap btnEsci_Image
		{
			get
			{
				object obj = ResourceManager.GetObject("btnEsci.Image", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		public static global::System.Drawing.ContentAlignment btnEsci_ImageAlign
		{
			get
			{
				return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("btnEsci.ImageAlign", resourceCulture)));
			}
		}

		public static global::System.Drawing.Point btnEsci_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("btnEsci.Location", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size btnEsci_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("btnEsci.Size", resourceCulture)));
			}
		}

		public static int btnEsci_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("btnEsci.TabIndex", resourceCulture)));
			}
		}

		public static string btnEsci_Text
		{
			get
			{
				return ResourceManager.GetString("btnEsci.Text", resourceCulture);
			}
		}

		public static global::System.Windows.Forms.AnchorStyles btOKSub_Anchor
		{
			get
			{
				return ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("btOKSub.Anchor", resourceCulture)));
			}
		}

		public static global::System.Drawing.Font btOKSub_Font
		{
			get
			{
				return ((global::System.Drawing.Font)(ResourceManager.GetObject("btOKSub.Font", resourceCulture)));
			}
		}

		public static global::System.Drawing.ContentAlignment btOKSub_ImageAlign
		{
			get
			{
				return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("btOKSub.ImageAlign", resourceCulture)));
			}
		}

		public static global::System.Drawing.Point btOKSub_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("btOKSub.Location", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size btOKSub_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("btOKSub.Size", resourceCulture)));
			}
		}

		public static int btOKSub_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("btOKSub.TabIndex", resourceCulture)));
			}
		}

		public static string btOKSub_Text
		{
			get
			{
				return ResourceManager.GetString("btOKSub.Text", resourceCulture);
			}
		}

		public static global::System.Drawing.Point cmbAPN_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbAPN.Location", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size cmbAPN_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbAPN.Size", resourceCulture)));
			}
		}

		public static int cmbAPN_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("cmbAPN.TabIndex", resourceCulture)));
			}
		}

		public static global::System.Drawing.Point cmbModem_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbModem.Location", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size cmbModem_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbModem.Size", resourceCulture)));
			}
		}

		public static int cmbModem_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("cmbModem.TabIndex", resourceCulture)));
			}
		}

		public static bool lblAPN_AutoSize
		{
			get
			{
				object obj = ResourceManager.GetObject("lblAPN.AutoSize", resourceCulture);
				return ((bool)(obj));
			}
		}

		public static global::System.Windows.Forms.ImeMode lblAPN_ImeMode
		{
			get
			{
				return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lblAPN.ImeMode", resourceCulture)));
			}
		}

		public static global::System.Drawing.Point lblAPN_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblAPN.Location", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size lblAPN_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblAPN.Size", resourceCulture)));
			}
		}

		public static int lblAPN_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("lblAPN.TabIndex", resourceCulture)));
			}
		}

		public static string lblAPN_Text
		{
			get
			{
				return ResourceManager.GetString("lblAPN.Text", resourceCulture);
			}
		}

		public static bool lblModem_AutoSize
		{
			get
			{
				object obj = ResourceManager.GetObject("lblModem.AutoSize", resourceCulture);
				return ((bool)(obj));
			}
		}

		public static global::System.Drawing.Point lblModem_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblModem.Location", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size lblModem_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblModem.Size", resourceCulture)));
			}
		}

		public static int lblModem_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("lblModem.TabIndex", resourceCulture)));
			}
		}

		public static string lblModem_Text
		{
			get
			{
				return ResourceManager.GetString("lblModem.Text", resourceCulture);
			}
		}
	}
}
