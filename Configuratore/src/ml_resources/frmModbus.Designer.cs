using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;

using System.Data.SqlServerCe;

namespace Configuratore.ml_resources
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class frmModbus
	{
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal frmModbus()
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
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configuratore.frmModbus", typeof(frmModbus).Assembly);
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

		public static global::System.Windows.Forms.AnchorStyles btAbort_Anchor
		{
			get
			{
				return ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("btAbort.Anchor", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size btAbort_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("btAbort.Size", resourceCulture)));
			}
		}

		public static global::System.Drawing.Point btAbort_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("btAbort.Location", resourceCulture)));
			}
		}

		public static int btAbort_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("btAbort.TabIndex", resourceCulture)));
			}
		}

		public static global::System.Windows.Forms.ImeMode btAbort_ImeMode
		{
			get
			{
				return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("btAbort.ImeMode", resourceCulture)));
			}
		}

		public static global::System.Drawing.Font btAbort_Font
		{
			get
			{
				return ((global::System.Drawing.Font)(ResourceManager.GetObject("btAbort.Font", resourceCulture)));
			}
		}

		public static string btAbort_Text
		{
			get
			{
				return ResourceManager.GetString("btAbort.Text", resourceCulture);
			}
		}

		public static global::System.Windows.Forms.AnchorStyles btnEsci_Anchor
		{
			get
			{
				return ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("btnEsci.Anchor", resourceCulture)));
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

		public static global::System.Drawing.Font btnEsci_Font
		{
			get
			{
				return ((global::System.Drawing.Font)(ResourceManager.GetObject("btnEsci.Font", resourceCulture)));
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

		public static global::System.Drawing.Font btOKSub_Font
		{
			get
			{
				return ((global::System.Drawing.Font)(ResourceManager.GetObject("btOKSub.Font", resourceCulture)));
			}
		}

		public static string btOKSub_Text
		{
			get
			{
				return ResourceManager.GetString("btOKSub.Text", resourceCulture);
			}
		}

		public static global::System.Windows.Forms.AnchorStyles splitContainer1_Anchor
		{
			get
			{
				return ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("splitContainer1.Anchor", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size splitContainer1_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("splitContainer1.Size", resourceCulture)));
			}
		}

		public static global::System.Drawing.Point splitContainer1_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("splitContainer1.Location", resourceCulture)));
			}
		}

		public static int splitContainer1_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("splitContainer1.TabIndex", resourceCulture)));
			}
		}

		public static int splitContainer1_SplitterDistance
		{
			get
			{
				return ((int)(ResourceManager.GetObject("splitContainer1.SplitterDistance", resourceCulture)));
			}
		}

		public static global::System.Windows.Forms.DockStyle splitContainer2_Dock
		{
			get
			{
				return ((global::System.Windows.Forms.DockStyle)(ResourceManager.GetObject("splitContainer2.Dock", resourceCulture)));
			}
		}

		public static global::System.Windows.Forms.Orientation splitContainer2_Orientation
		{
			get
			{
				return ((global::System.Windows.Forms.Orientation)(ResourceManager.GetObject("splitContainer2.Orientation", resourceCulture)));
			}
		}

		public static global::System.Drawing.Point splitContainer2_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("splitContainer2.Location", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size splitContainer2_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("splitContainer2.Size", resourceCulture)));
			}
		}

		public static int splitContainer2_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("splitContainer2.TabIndex", resourceCulture)));
			}
		}

		public static int splitContainer2_SplitterDistance
		{
			get
			{
				return ((int)(ResourceManager.GetObject("splitContainer2.SplitterDistance", resourceCulture)));
			}
		}

		public static global::System.Windows.Forms.AnchorStyles textBox1_Anchor
		{
			get
			{
				return ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("textBox1.Anchor", resourceCulture)));
			}
		}

		public static bool textBox1_Multiline
		{
			get
			{
				object obj = ResourceManager.GetObject("textBox1.Multiline", resourceCulture);
				return ((bool)(obj));
			}
		}

		public static global::System.Drawing.Size textBox1_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("textBox1.Size", resourceCulture)));
			}
		}

		public static global::System.Drawing.Point textBox1_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("textBox1.Location", resourceCulture)));
			}
		}

		public static int textBox1_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("textBox1.TabIndex", resourceCulture)));
			}
		}
	}
}
