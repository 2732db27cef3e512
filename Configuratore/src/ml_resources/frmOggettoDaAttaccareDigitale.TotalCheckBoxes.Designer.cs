/*
 * Exposes entries of a localized resource set as static read-only properties, one property per
 * control and property pair. Each getter passes a fixed key and resourceCulture to
 * ResourceManager, then returns the result cast to the property's declared type. Keys are the
 * control name, a dot, and the property name, so chbTotalDP_Text reads "chbTotalDP.Text". Nothing
 * is cached, so every read repeats the lookup with whatever resourceCulture holds at that moment.
 * No getter depends on another, so they can be read in any order.
 */
namespace Configuratore.ml_resources {
    public partial class frmOggettoDaAttaccareDigitale {
        
        /// <summary>
        /// The stored object is unboxed straight to ContentAlignment. If the lookup yields null, as
        /// GetObject does for a key absent from every resource set it searches, the cast throws
        /// NullReferenceException instead of falling back to a default alignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotAbilitaAllarme_CheckAlign {
            get {
                // The lookup depends only on this literal key, not on the property name. Renaming
                // the property leaves the key unchanged, while renaming the control in the
                // resources without changing this string makes the lookup miss.
                object obj = ResourceManager.GetObject("chbTotAbilitaAllarme.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Font is a reference type, so the cast passes null through. When the key is missing the
        /// caller receives null instead of an exception, unlike the value-type getters around it.
        /// </summary>
        public static System.Drawing.Font chbTotAbilitaAllarme_Font {
            get {
                // The key "chbTotAbilitaAllarme.Font" is the property name with its first
                // underscore turned into a dot. The same rule gives every other key in this class.
                object obj = ResourceManager.GetObject("chbTotAbilitaAllarme.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Point is a struct, so the unboxed result is a copy. Setting X or Y on the returned value
        /// changes neither the stored resource nor what the next read returns.
        /// </summary>
        public static System.Drawing.Point chbTotAbilitaAllarme_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotAbilitaAllarme.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Size is also a struct and is unboxed by exact type. An entry stored as a Point under
        /// this key would make the cast throw InvalidCastException even though both types hold two
        /// integers.
        /// </summary>
        public static System.Drawing.Size chbTotAbilitaAllarme_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotAbilitaAllarme.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// The value is unboxed as int, and unboxing needs the exact boxed type. An entry stored as
        /// another numeric type, such as long or short, throws InvalidCastException here rather
        /// than being converted.
        /// </summary>
        public static int chbTotAbilitaAllarme_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotAbilitaAllarme.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// GetString returns the string without a cast. With ResourceManager, a missing key gives
        /// null, and an entry under this key that is not a string throws InvalidOperationException.
        /// </summary>
        public static string chbTotAbilitaAllarme_Text {
            get {
                return ResourceManager.GetString("chbTotAbilitaAllarme.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unboxed as bool, so a missing entry throws rather than reading as false. When a WinForms
        /// CheckBox has AutoSize true, it sizes itself from its text and font, so the value from
        /// chbTotalDP_Size need not be the size finally shown.
        /// </summary>
        public static bool chbTotalDP_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// This getter and chbTotalDP_AutoSize share the prefix "chbTotalDP."; only the part after
        /// the dot tells them apart. A copied getter whose suffix is left unchanged would compile
        /// and silently return the other entry whenever both have the same type.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotalDP_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Each read performs a new lookup under "chbTotalDP.Font". Whether two reads return the
        /// same Font instance is up to ResourceManager, not this getter.
        /// </summary>
        public static System.Drawing.Font chbTotalDP_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Unboxed to the WinForms ImeMode enum. The stored object must be a boxed value this
        /// unboxing accepts, and a null result throws NullReferenceException.
        /// </summary>
        public static System.Windows.Forms.ImeMode chbTotalDP_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        /// Unboxed from the object stored under "chbTotalDP.Location". Like every Point getter
        /// here, it returns a fresh copy on each read.
        /// </summary>
        public static System.Drawing.Point chbTotalDP_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// RightToLeft is the WinForms enum with the values No, Yes and Inherit. The getter returns
        /// whichever value is stored for "chbTotalDP.RightToLeft" in the culture it resolves to.
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbTotalDP_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        /// <summary>
        /// The culture used is resourceCulture. With ResourceManager, a key absent for that culture
        /// is searched in its parent cultures and then in the neutral resources, so a
        /// culture-specific set only needs the entries that differ.
        /// </summary>
        public static System.Drawing.Size chbTotalDP_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// In WinForms, TabIndex orders focus among controls of the same container. Two controls
        /// with equal values are ordered by their z-order, so duplicate numbers in the resources do
        /// not cause an error.
        /// </summary>
        public static int chbTotalDP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// The returned text is whatever the resolved culture stores under "chbTotalDP.Text". An
        /// empty string is returned as is, and only a missing key gives null.
        /// </summary>
        public static string chbTotalDP_Text {
            get {
                return ResourceManager.GetString("chbTotalDP.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys for this control start with "chbTotalDPCorretta.", which shares its first letters
        /// with "chbTotalDP.". The dot keeps the two sets separate, so
        /// "chbTotalDPCorretta.AutoSize" never matches the chbTotalDP entry.
        /// </summary>
        public static bool chbTotalDPCorretta_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// Unboxes to ContentAlignment. A null result throws NullReferenceException, matching the
        /// other alignment getters.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotalDPCorretta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// A missing font entry gives null here, not an exception.
        /// </summary>
        public static System.Drawing.Font chbTotalDPCorretta_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Same ImeMode unboxing as chbTotalDP_ImeMode, with the key "chbTotalDPCorretta.ImeMode".
        /// </summary>
        public static System.Windows.Forms.ImeMode chbTotalDPCorretta_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        /// Point is a struct, so a missing key makes the unboxing throw NullReferenceException. No
        /// Point.Empty fallback is applied.
        /// </summary>
        public static System.Drawing.Point chbTotalDPCorretta_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Unboxes the RightToLeft enum stored under "chbTotalDPCorretta.RightToLeft".
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbTotalDPCorretta_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        /// <summary>
        /// The returned Size is a copy, and changing Width or Height on it affects nothing else.
        /// </summary>
        public static System.Drawing.Size chbTotalDPCorretta_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// An int unboxed from "chbTotalDPCorretta.TabIndex". Its relation to the other TabIndex
        /// values is fixed entirely by the resource data.
        /// </summary>
        public static int chbTotalDPCorretta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// GetString with the same culture as the other getters. A null resourceCulture makes
        /// ResourceManager use the current UI culture.
        /// </summary>
        public static string chbTotalDPCorretta_Text {
            get {
                return ResourceManager.GetString("chbTotalDPCorretta.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// AutoSize for chbTotalIst is unboxed as bool with no default; a missing key throws.
        /// </summary>
        public static bool chbTotalIst_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// The key "chbTotalIst.CheckAlign" comes from the control name chbTotalIst plus
        /// ".CheckAlign".
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotalIst_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Font lookup under "chbTotalIst.Font"; null when the entry is absent.
        /// </summary>
        public static System.Drawing.Font chbTotalIst_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Unboxes the ImeMode stored for chbTotalIst.
        /// </summary>
        public static System.Windows.Forms.ImeMode chbTotalIst_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        /// Value-type result, so a missing "chbTotalIst.Location" entry throws
        /// NullReferenceException when the cast runs.
        /// </summary>
        public static System.Drawing.Point chbTotalIst_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Returns the RightToLeft value stored for chbTotalIst, unboxed by exact type.
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbTotalIst_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        /// <summary>
        /// Copied out of the boxed Size stored for chbTotalIst.
        /// </summary>
        public static System.Drawing.Size chbTotalIst_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Unboxed int. The getter does not check the range, so a negative stored number is
        /// returned unchanged.
        /// </summary>
        public static int chbTotalIst_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Text for chbTotalIst comes straight from GetString.
        /// </summary>
        public static string chbTotalIst_Text {
            get {
                return ResourceManager.GetString("chbTotalIst.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys for chbTotalNonPesato follow the same pattern, for example
        /// "chbTotalNonPesato.AutoSize".
        /// </summary>
        public static bool chbTotalNonPesato_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// ContentAlignment unboxing, as in the other CheckAlign getters.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotalNonPesato_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Reference result: a null font reaches the caller unchanged.
        /// </summary>
        public static System.Drawing.Font chbTotalNonPesato_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Unboxes ImeMode from "chbTotalNonPesato.ImeMode".
        /// </summary>
        public static System.Windows.Forms.ImeMode chbTotalNonPesato_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        /// A fresh Point copy on every read.
        /// </summary>
        public static System.Drawing.Point chbTotalNonPesato_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Returns the RightToLeft value for chbTotalNonPesato.
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbTotalNonPesato_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        /// <summary>
        /// The Size is unboxed from the entry for chbTotalNonPesato.
        /// </summary>
        public static System.Drawing.Size chbTotalNonPesato_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// The int TabIndex for chbTotalNonPesato, unboxed by exact type.
        /// </summary>
        public static int chbTotalNonPesato_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// GetString under "chbTotalNonPesato.Text"; null when the key is absent.
        /// </summary>
        public static string chbTotalNonPesato_Text {
            get {
                return ResourceManager.GetString("chbTotalNonPesato.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// From chbTotAlta onward the getters also read a TextAlign entry. CheckAlign and TextAlign
        /// are both ContentAlignment, so swapping their key strings would still compile and cast
        /// without error.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotAlta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotAlta.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Font for chbTotAlta; null if the entry is missing.
        /// </summary>
        public static System.Drawing.Font chbTotAlta_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Point unboxed from "chbTotAlta.Location".
        /// </summary>
        public static System.Drawing.Point chbTotAlta_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotAlta.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Size unboxed from "chbTotAlta.Size".
        /// </summary>
        public static System.Drawing.Size chbTotAlta_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotAlta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// The int TabIndex for chbTotAlta.
        /// </summary>
        public static int chbTotAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Text for chbTotAlta from GetString.
        /// </summary>
        public static string chbTotAlta_Text {
            get {
                return ResourceManager.GetString("chbTotAlta.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "chbTotAlta.TextAlign", a separate entry from "chbTotAlta.CheckAlign" even though
        /// both return ContentAlignment. A null result throws NullReferenceException on unboxing.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotAlta_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotAlta.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// The key is "chbTotAltaAlta.CheckAlign". The dot after the full control name keeps it
        /// from matching any "chbTotAlta." entry.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotAltaAlta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotAltaAlta.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotAltaAlta_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotAltaAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// The Location for chbTotAltaAlta is returned as an independent Point copy.
        /// </summary>
        public static System.Drawing.Point chbTotAltaAlta_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotAltaAlta.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotAltaAlta_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotAltaAlta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotAltaAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotAltaAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotAltaAlta_Text {
            get {
                return ResourceManager.GetString("chbTotAltaAlta.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextAlign for chbTotAltaAlta, unboxed to ContentAlignment with no default.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotAltaAlta_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotAltaAlta.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Keys here start with "chbTotBassa.", following the same pattern as chbTotAlta.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotBassa_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotBassa.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotBassa_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotBassa_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotBassa.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The Size for chbTotBassa; a missing entry throws when unboxed.
        /// </summary>
        public static System.Drawing.Size chbTotBassa_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotBassa.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotBassa_Text {
            get {
                return ResourceManager.GetString("chbTotBassa.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the TextAlign stored for chbTotBassa. Only the suffix separates it from
        /// chbTotBassa_CheckAlign.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotBassa_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotBassa.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Keys here start with "chbTotBassaBassa."; the prefix "chbTotBassa." alone does not match
        /// them.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotBassaBassa_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotBassaBassa.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotBassaBassa_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotBassaBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotBassaBassa_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotBassaBassa.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotBassaBassa_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotBassaBassa.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// TabIndex for chbTotBassaBassa, unboxed as int.
        /// </summary>
        public static int chbTotBassaBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotBassaBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotBassaBassa_Text {
            get {
                return ResourceManager.GetString("chbTotBassaBassa.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// ContentAlignment read from "chbTotBassaBassa.TextAlign".
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotBassaBassa_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotBassaBassa.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// For chbTotNegAbilitaAllarme, the getters here read only CheckAlign, Font, TabIndex and
        /// Text. Each read uses its own key under "chbTotNegAbilitaAllarme.".
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotNegAbilitaAllarme_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAbilitaAllarme.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegAbilitaAllarme_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAbilitaAllarme.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// An int unboxed from "chbTotNegAbilitaAllarme.TabIndex"; a missing entry throws
        /// NullReferenceException.
        /// </summary>
        public static int chbTotNegAbilitaAllarme_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAbilitaAllarme.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Text lookup for chbTotNegAbilitaAllarme. The result is null when the key is missing.
        /// </summary>
        public static string chbTotNegAbilitaAllarme_Text {
            get {
                return ResourceManager.GetString("chbTotNegAbilitaAllarme.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// CheckAlign for chbTotNegAlta, unboxed to ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotNegAlta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAlta.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegAlta_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotNegAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// GetString under "chbTotNegAlta.Text".
        /// </summary>
        public static string chbTotNegAlta_Text {
            get {
                return ResourceManager.GetString("chbTotNegAlta.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextAlign for chbTotNegAlta; a separate key from its CheckAlign.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotNegAlta_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAlta.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Keys here start with "chbTotNegAltaAlta.", distinct from the "chbTotNegAlta." entries
        /// because of the dot.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotNegAltaAlta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAltaAlta.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegAltaAlta_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAltaAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// TabIndex for chbTotNegAltaAlta, unboxed by exact type.
        /// </summary>
        public static int chbTotNegAltaAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAltaAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotNegAltaAlta_Text {
            get {
                return ResourceManager.GetString("chbTotNegAltaAlta.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment chbTotNegAltaAlta_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAltaAlta.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// CheckAlign for chbTotNegBassa.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotNegBassa_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassa.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegBassa_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotNegBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotNegBassa_Text {
            get {
                return ResourceManager.GetString("chbTotNegBassa.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextAlign read from "chbTotNegBassa.TextAlign".
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotNegBassa_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassa.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Keys here start with "chbTotNegBassaBassa.".
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotNegBassaBassa_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassaBassa.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegBassaBassa_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassaBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotNegBassaBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassaBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotNegBassaBassa_Text {
            get {
                return ResourceManager.GetString("chbTotNegBassaBassa.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextAlign for chbTotNegBassaBassa; a null result throws when unboxed.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotNegBassaBassa_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassaBassa.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// AutoSize for chbTotNegIst, unboxed as bool. The getters here read Location, Size and
        /// RightToLeft for this control but no ImeMode.
        /// </summary>
        public static bool chbTotNegIst_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotNegIst.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.ContentAlignment chbTotNegIst_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegIst.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegIst_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegIst.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// A Point copy from "chbTotNegIst.Location".
        /// </summary>
        public static System.Drawing.Point chbTotNegIst_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotNegIst.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// RightToLeft stored for chbTotNegIst.
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbTotNegIst_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotNegIst.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotNegIst_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotNegIst.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// The int TabIndex for chbTotNegIst.
        /// </summary>
        public static int chbTotNegIst_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegIst.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotNegIst_Text {
            get {
                return ResourceManager.GetString("chbTotNegIst.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys here start with "chbTotNegMax.", for example "chbTotNegMax.AutoSize".
        /// </summary>
        public static bool chbTotNegMax_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMax.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.ContentAlignment chbTotNegMax_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMax.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegMax_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMax.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Location for chbTotNegMax, returned as a copy.
        /// </summary>
        public static System.Drawing.Point chbTotNegMax_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMax.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.RightToLeft chbTotNegMax_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMax.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotNegMax_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMax.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// TabIndex unboxed from "chbTotNegMax.TabIndex".
        /// </summary>
        public static int chbTotNegMax_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMax.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotNegMax_Text {
            get {
                return ResourceManager.GetString("chbTotNegMax.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// AutoSize for chbTotNegMed; a missing entry throws instead of reading as false.
        /// </summary>
        public static bool chbTotNegMed_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMed.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.ContentAlignment chbTotNegMed_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMed.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegMed_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMed.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotNegMed_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMed.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.RightToLeft chbTotNegMed_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMed.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        /// <summary>
        /// Size for chbTotNegMed; the returned struct is independent of the resource.
        /// </summary>
        public static System.Drawing.Size chbTotNegMed_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMed.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotNegMed_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMed.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Text for chbTotNegMed from GetString.
        /// </summary>
        public static string chbTotNegMed_Text {
            get {
                return ResourceManager.GetString("chbTotNegMed.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys here start with "chbTotNegMin.".
        /// </summary>
        public static bool chbTotNegMin_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMin.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.ContentAlignment chbTotNegMin_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMin.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegMin_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMin.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotNegMin_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMin.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// RightToLeft for chbTotNegMin, unboxed by exact enum type.
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbTotNegMin_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMin.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotNegMin_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMin.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotNegMin_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMin.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// GetString under "chbTotNegMin.Text"; null when absent.
        /// </summary>
        public static string chbTotNegMin_Text {
            get {
                return ResourceManager.GetString("chbTotNegMin.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// For chbTotPosAbilitaAllarme, the same four entries are read as for
        /// chbTotNegAbilitaAllarme, under keys starting "chbTotPosAbilitaAllarme.".
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotPosAbilitaAllarme_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAbilitaAllarme.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotPosAbilitaAllarme_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAbilitaAllarme.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// An int TabIndex with no range check.
        /// </summary>
        public static int chbTotPosAbilitaAllarme_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAbilitaAllarme.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotPosAbilitaAllarme_Text {
            get {
                return ResourceManager.GetString("chbTotPosAbilitaAllarme.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// CheckAlign for chbTotPosAlta.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotPosAlta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAlta.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotPosAlta_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotPosAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotPosAlta_Text {
            get {
                return ResourceManager.GetString("chbTotPosAlta.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextAlign for chbTotPosAlta, read from its own key.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotPosAlta_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAlta.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Keys here start with "chbTotPosAltaAlta.".
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotPosAltaAlta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAltaAlta.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotPosAltaAlta_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAltaAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotPosAltaAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAltaAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotPosAltaAlta_Text {
            get {
                return ResourceManager.GetString("chbTotPosAltaAlta.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextAlign for chbTotPosAltaAlta, unboxed to ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotPosAltaAlta_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAltaAlta.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// CheckAlign for chbTotPosBassa.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotPosBassa_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassa.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotPosBassa_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotPosBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotPosBassa_Text {
            get {
                return ResourceManager.GetString("chbTotPosBassa.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextAlign for chbTotPosBassa.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotPosBassa_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassa.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Keys here start with "chbTotPosBassaBassa.".
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotPosBassaBassa_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassaBassa.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotPosBassaBassa_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassaBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotPosBassaBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassaBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotPosBassaBassa_Text {
            get {
                return ResourceManager.GetString("chbTotPosBassaBassa.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextAlign for chbTotPosBassaBassa; a missing entry throws NullReferenceException on
        /// unboxing.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotPosBassaBassa_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassaBassa.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// AutoSize for chbTotPosIst, unboxed as bool.
        /// </summary>
        public static bool chbTotPosIst_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotPosIst.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.ContentAlignment chbTotPosIst_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosIst.CheckAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotPosIst_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotPosIst.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Location for chbTotPosIst, returned as a Point copy.
        /// </summary>
        public static System.Drawing.Point chbTotPosIst_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotPosIst.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// RightToLeft stored for chbTotPosIst.
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbTotPosIst_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotPosIst.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotPosIst_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotPosIst.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// TabIndex for chbTotPosIst, unboxed as int. A missing entry throws
        /// NullReferenceException, like every value-type getter in this class.
        /// </summary>
        public static int chbTotPosIst_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotPosIst.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
    }
}
