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
	public class frmJobsListOmnia
	{
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal frmJobsListOmnia()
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
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configuratore.frmJobsListOmnia", typeof(frmJobsListOmnia).Assembly);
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

		public static global::System.Windows.Forms.AnchorStyles btRefresh_Anchor
		{
			get
			{
				return ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("btRefresh.Anchor", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size btRefresh_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("btRefresh.Size", resourceCulture)));
			}
		}

		public static global::System.Drawing.Point btRefresh_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("btRefresh.Location", resourceCulture)));
			}
		}

		public static int btRefresh_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("btRefresh.TabIndex", resourceCulture)));
			}
		}

		public static global::System.Windows.Forms.ImeMode btRefresh_ImeMode
		{
			get
			{
				return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("btRefresh.ImeMode", resourceCulture)));
			}
		}

		public static global::System.Drawing.Font btRefresh_Font
		{
			get
			{
				return ((global::System.Drawing.Font)(ResourceManager.GetObject("btRefresh.Font", resourceCulture)));
			}
		}

		public static global::System.Drawing.ContentAlignment btRefresh_ImageAlign
		{
			get
			{
				return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("btRefresh.ImageAlign", resourceCulture)));
			}
		}

		public static string btRefresh_Text
		{
			get
			{
				return ResourceManager.GetString("btRefresh.Text", resourceCulture);
			}
		}

		public static global::System.Drawing.Size CNComando_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("CNComando.Size", resourceCulture)));
			}
		}

		public static global::System.Drawing.Point CNComando_TrayLocation
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("CNComando.TrayLocation", resourceCulture)));
			}
		}

		public static global::System.Windows.Forms.AnchorStyles listView1_Anchor
		{
			get
			{
				return ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("listView1.Anchor", resourceCulture)));
			}
		}

		public static global::System.Drawing.Point listView1_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("listView1.Location", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size listView1_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("listView1.Size", resourceCulture)));
			}
		}

		public static int listView1_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("listView1.TabIndex", resourceCulture)));
			}
		}

		public static global::System.Windows.Forms.AnchorStyles listView2_Anchor
		{
			get
			{
				return ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("listView2.Anchor", resourceCulture)));
			}
		}

		public static global::System.Drawing.Point listView2_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("listView2.Location", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size listView2_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("listView2.Size", resourceCulture)));
			}
		}

		public static int listView2_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("listView2.TabIndex", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size remCommand_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("remCommand.Size", resourceCulture)));
			}
		}

		public static string remCommand_Text
		{
			get
			{
				return ResourceManager.GetString("remCommand.Text", resourceCulture);
			}
		}

		public static global::System.Windows.Forms.AnchorStyles tabControl1_Anchor
		{
			get
			{
				return ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("tabControl1.Anchor", resourceCulture)));
			}
		}

		public static global::System.Drawing.Point tabControl1_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("tabControl1.Location", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size tabControl1_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("tabControl1.Size", resourceCulture)));
			}
		}

		public static int tabControl1_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("tabControl1.TabIndex", resourceCulture)));
			}
		}

		public static global::System.Drawing.Point tabDevice_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("tabDevice.Location", resourceCulture)));
			}
		}

		public static global::System.Windows.Forms.Padding tabDevice_Padding
		{
			get
			{
				return ((global::System.Windows.Forms.Padding)(ResourceManager.GetObject("tabDevice.Padding", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size tabDevice_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("tabDevice.Size", resourceCulture)));
			}
		}

		public static int tabDevice_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("tabDevice.TabIndex", resourceCulture)));
			}
		}

		public static string tabDevice_Text
		{
			get
			{
				return ResourceManager.GetString("tabDevice.Text", resourceCulture);
			}
		}

		public static global::System.Drawing.Point tabJobs_Location
		{
			get
			{
				return ((global::System.Drawing.Point)(ResourceManager.GetObject("tabJobs.Location", resourceCulture)));
			}
		}

		public static global::System.Windows.Forms.Padding tabJobs_Padding
		{
			get
			{
				return ((global::System.Windows.Forms.Padding)(ResourceManager.GetObject("tabJobs.Padding", resourceCulture)));
			}
		}

		public static global::System.Drawing.Size tabJobs_Size
		{
			get
			{
				return ((global::System.Drawing.Size)(ResourceManager.GetObject("tabJobs.Size", resourceCulture)));
			}
		}

		public static int tabJobs_TabIndex
		{
			get
			{
				return ((int)(ResourceManager.GetObject("tabJobs.TabIndex", resourceCulture)));
			}
		}

		public static string tabJobs_Text
		{
			get
			{
				return ResourceManager.GetString("tabJobs.Text", resourceCulture);
			}
		}
	}
}
