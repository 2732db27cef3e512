/*
 * Serves the layout and text of the frmEditVar controls from the embedded resource set named
 * "Configuratore.frmEditVar", through static getters. ResourceManager creates its manager on first
 * use and reuses it, and Culture picks the culture that each later lookup uses. Setting Culture
 * before reading the control properties therefore decides which localized values come back.
 * Struct, enum, bool and int values are unboxed from GetObject and throw on a missing key, while
 * Font comes back null and Text comes through GetString.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Configuratore.ml_resources
{
    /// <summary>
    /// Has only static properties and fields, and the internal constructor is not called in this
    /// class, so callers go through the type name, e.g. frmEditVar.btnEsci_Text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class frmEditVar
    {

        /// <summary>
        /// Created on the first ResourceManager read and reused afterwards; null until then.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Null by default, in which case lookups use the current UI culture; set through Culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// The attribute suppresses the CA1811 uncalled-code warning. Being internal, the
        /// constructor cannot be called from outside the assembly.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal frmEditVar()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name "Configuratore.frmEditVar" differs from this class's
                    // namespace, and the manifest resource is looked up under that name in the
                    // assembly holding this type. A mismatch throws
                    // MissingManifestResourceException at the first lookup, not here.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configuratore.frmEditVar", typeof(frmEditVar).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                // Takes effect on the next getter call, since no value is cached; null returns
                // lookups to the current UI culture.
                resourceCulture = value;
            }
        }

        public static global::System.Drawing.Font btnEsci_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("btnEsci.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        /// <summary>
        /// ContentAlignment is an enum and unboxes like the structs: a missing key throws
        /// NullReferenceException.
        /// </summary>
        public static global::System.Drawing.ContentAlignment btnEsci_ImageAlign
        {
            get
            {
                object obj = ResourceManager.GetObject("btnEsci.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }

        public static global::System.Drawing.Point btnEsci_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("btnEsci.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size btnEsci_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("btnEsci.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int btnEsci_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("btnEsci.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string btnEsci_Text
        {
            get
            {
                return ResourceManager.GetString("btnEsci.Text", resourceCulture);
            }
        }

        /// <summary>
        /// btOKSub reads the same six keys as btnEsci: Font, ImageAlign, Location, Size, TabIndex
        /// and Text.
        /// </summary>
        public static global::System.Drawing.Font btOKSub_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("btOKSub.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.ContentAlignment btOKSub_ImageAlign
        {
            get
            {
                object obj = ResourceManager.GetObject("btOKSub.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }

        public static global::System.Drawing.Point btOKSub_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("btOKSub.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size btOKSub_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("btOKSub.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int btOKSub_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("btOKSub.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string btOKSub_Text
        {
            get
            {
                return ResourceManager.GetString("btOKSub.Text", resourceCulture);
            }
        }

        /// <summary>
        /// AutoScroll unboxes to bool, so a missing key throws rather than reading as false.
        /// </summary>
        public static bool pnlctrl_AutoScroll
        {
            get
            {
                object obj = ResourceManager.GetObject("pnlctrl.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Point pnlctrl_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("pnlctrl.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size pnlctrl_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("pnlctrl.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        /// <summary>
        /// Last of the pnlctrl keys. The TabIndex values of pnlctrl, btnEsci and btOKSub are
        /// separate keys with no check for duplicates.
        /// </summary>
        public static int pnlctrl_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("pnlctrl.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
    }
}
