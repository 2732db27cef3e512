#pragma warning disable 1591

namespace Configuratore.ml_resources {
    public partial class frmWinAquaLog {
        
        /// <summary>
        /// Lookup pattern shared by every non-string accessor below: GetObject returns the stored
        /// value boxed as object, and the cast unboxes it. For value types such as Size, Point, int
        /// and the enums, a missing key gives null and the unboxing cast then throws a
        /// NullReferenceException. A stored value of another type throws an InvalidCastException.
        /// </summary>
        public static global::System.Drawing.Size valQ2_Size {
            get {
                // The key "valQ2.Size" must match the resource entry name exactly, dot and case
                // included. If resourceCulture is null, ResourceManager resolves against the
                // calling thread's CurrentUICulture, which is what ml.ml_UseCulture in MultiLang
                // sets.
                object obj = ResourceManager.GetObject("valQ2.Size", resourceCulture);
                // Size is a struct, so the caller receives its own copy; changing Width or Height
                // on it does not alter what the next call returns.
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// TabIndex is stored per culture like the other layout values, so a translated resource
        /// set can carry its own tab order for the control as well as its own text.
        /// </summary>
        public static int valQ2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valQ2.TabIndex", resourceCulture);
                // Unboxing to int needs the boxed value to be an int; a stored long or string with
                // the same digits would fail here with an InvalidCastException instead of being
                // converted.
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Text entries use GetString rather than GetObject plus a cast, so no unboxing takes
        /// place; a missing key yields null, and a value stored under this key that is not a string
        /// makes ResourceManager throw an InvalidOperationException.
        /// </summary>
        public static string valQ2_Text {
            get {
                // Culture fallback example: with resourceCulture null and the UI culture set to
                // it-IT, the manager looks for "valQ2.Text" in the it-IT resources, then in it,
                // then in the neutral resources, and returns the first match.
                return ResourceManager.GetString("valQ2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// ContentAlignment places the text inside the control's bounds on both axes at once, so a
        /// single stored value such as a right-middle setting covers both the horizontal and the
        /// vertical choice.
        /// </summary>
        public static global::System.Drawing.ContentAlignment valQ2_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valQ2.TextAlign", resourceCulture);
                // The cast to the ContentAlignment enum depends on the entry having been stored as
                // that enum; the same holds for each TextAlign accessor further down.
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Font is a reference type, so unlike the struct accessors a missing "valSCAN.Font" key
        /// does not throw at the cast; the property simply returns null, and a caller assigning it
        /// to a control must handle that case.
        /// </summary>
        public static global::System.Drawing.Font valSCAN_Font {
            get {
                object obj = ResourceManager.GetObject("valSCAN.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// ImeMode sets how an Input Method Editor behaves while the control has focus, which
        /// matters for languages entered through an IME; it is kept per culture with the rest of
        /// the control's settings.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode valSCAN_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valSCAN.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        /// Point holds the control's top-left position in its parent's client coordinates; like
        /// Size it is a struct, so each get returns an independent value.
        /// </summary>
        public static global::System.Drawing.Point valSCAN_Location {
            get {
                object obj = ResourceManager.GetObject("valSCAN.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// When both MinimumSize and Size are applied to a Windows Forms control, setting a
        /// MinimumSize larger than the current Size makes the control grow to it, so the order in
        /// which a caller applies these two values can change the resulting size.
        /// </summary>
        public static global::System.Drawing.Size valSCAN_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valSCAN.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Example: assigning valSCAN_MinimumSize of 100 by 20 and then valSCAN_Size of 80 by 20
        /// ends up at least 100 wide, because the control keeps its minimum.
        /// </summary>
        public static global::System.Drawing.Size valSCAN_Size {
            get {
                object obj = ResourceManager.GetObject("valSCAN.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab order in Windows Forms runs by ascending TabIndex among sibling controls, so the
        /// values read for valSCAN, valSN and the valTOT controls decide focus order only relative
        /// to each other within the same parent.
        /// </summary>
        public static int valSCAN_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valSCAN.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.ContentAlignment valSCAN_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valSCAN.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// The valSCANbis entries come in the same "control.Property" key form; its Location, Size
        /// and TabIndex are read independently of those for valSCAN.
        /// </summary>
        public static global::System.Drawing.Point valSCANbis_Location {
            get {
                object obj = ResourceManager.GetObject("valSCANbis.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// As with every Size accessor, a resource set that lacks this key throws from the unboxing
        /// cast instead of returning an empty size.
        /// </summary>
        public static global::System.Drawing.Size valSCANbis_Size {
            get {
                object obj = ResourceManager.GetObject("valSCANbis.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Key "valSCANbis.TabIndex" must hold a boxed int; see the note on the valQ2_TabIndex
        /// cast.
        /// </summary>
        public static int valSCANbis_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valSCANbis.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// valSN repeats the full group of Font, ImeMode, Location, MinimumSize, Size, TabIndex,
        /// Text and TextAlign; the valTOT controls below follow the same set and order.
        /// </summary>
        public static global::System.Drawing.Font valSN_Font {
            get {
                object obj = ResourceManager.GetObject("valSN.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valSN_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valSN.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valSN_Location {
            get {
                object obj = ResourceManager.GetObject("valSN.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// MinimumSize is looked up separately from Size, so a culture can enlarge a control's
        /// minimum for longer translated text without restating its default size.
        /// </summary>
        public static global::System.Drawing.Size valSN_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valSN.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valSN_Size {
            get {
                object obj = ResourceManager.GetObject("valSN.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int valSN_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valSN.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// GetString here goes through the same culture fallback as the other accessors, so a
        /// culture-specific file only needs to carry the entries it changes; missing ones come from
        /// the parent or neutral resources.
        /// </summary>
        public static string valSN_Text {
            get {
                return ResourceManager.GetString("valSN.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read together with valSN_Text, this decides where the looked-up string sits inside the
        /// control; a right-to-left culture can store a different alignment under the same key.
        /// </summary>
        public static global::System.Drawing.ContentAlignment valSN_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valSN.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// The valTOT accessors run from 1 to 10, and they appear in ordinal name order, which is
        /// why valTOT10 comes between valTOT1 and valTOT2 rather than after valTOT9.
        /// </summary>
        public static global::System.Drawing.Font valTOT1_Font {
            get {
                object obj = ResourceManager.GetObject("valTOT1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valTOT1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valTOT1.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valTOT1_Location {
            get {
                object obj = ResourceManager.GetObject("valTOT1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Example of key derivation: valTOT1_MinimumSize reads "valTOT1.MinimumSize"; only the
        /// first underscore, the one that separates the control name from the property, becomes a
        /// dot.
        /// </summary>
        public static global::System.Drawing.Size valTOT1_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valTOT1.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT1_Size {
            get {
                object obj = ResourceManager.GetObject("valTOT1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int valTOT1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valTOT1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// A null return from this getter is possible when no resource set in the fallback chain
        /// holds "valTOT1.Text"; a caller assigning it to a control's Text will then set it to
        /// null.
        /// </summary>
        public static string valTOT1_Text {
            get {
                return ResourceManager.GetString("valTOT1.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment valTOT1_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valTOT1.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// The valTOT10 keys begin with "valTOT10.", so lookups for valTOT1 and valTOT10 never
        /// collide even though one name is a prefix of the other: the dot ends the control part of
        /// the key.
        /// </summary>
        public static global::System.Drawing.Font valTOT10_Font {
            get {
                object obj = ResourceManager.GetObject("valTOT10.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valTOT10_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valTOT10.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valTOT10_Location {
            get {
                object obj = ResourceManager.GetObject("valTOT10.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT10_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valTOT10.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT10_Size {
            get {
                object obj = ResourceManager.GetObject("valTOT10.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int valTOT10_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valTOT10.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Same string lookup as valTOT1_Text but for key "valTOT10.Text"; renaming the control in
        /// the resources without renaming the key used here would make this return null.
        /// </summary>
        public static string valTOT10_Text {
            get {
                return ResourceManager.GetString("valTOT10.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment valTOT10_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valTOT10.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// From here the valTOT2 group repeats the per-control pattern; only the control part of
        /// each key changes, so edits to one group do not affect another.
        /// </summary>
        public static global::System.Drawing.Font valTOT2_Font {
            get {
                object obj = ResourceManager.GetObject("valTOT2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valTOT2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valTOT2.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valTOT2_Location {
            get {
                object obj = ResourceManager.GetObject("valTOT2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT2_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valTOT2.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT2_Size {
            get {
                object obj = ResourceManager.GetObject("valTOT2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int valTOT2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valTOT2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valTOT2_Text {
            get {
                return ResourceManager.GetString("valTOT2.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment valTOT2_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valTOT2.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// valTOT3_Font returns null instead of throwing when its key is absent, while the struct
        /// accessors of the same control throw; callers handling missing resources need both paths.
        /// </summary>
        public static global::System.Drawing.Font valTOT3_Font {
            get {
                object obj = ResourceManager.GetObject("valTOT3.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valTOT3_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valTOT3.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valTOT3_Location {
            get {
                object obj = ResourceManager.GetObject("valTOT3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT3_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valTOT3.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT3_Size {
            get {
                object obj = ResourceManager.GetObject("valTOT3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int valTOT3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valTOT3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valTOT3_Text {
            get {
                return ResourceManager.GetString("valTOT3.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment valTOT3_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valTOT3.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Every property in the valTOT4 group calls the resource lookup again on each get, so a
        /// change of UI culture between two reads can make them return values from different
        /// resource sets.
        /// </summary>
        public static global::System.Drawing.Font valTOT4_Font {
            get {
                object obj = ResourceManager.GetObject("valTOT4.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valTOT4_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valTOT4.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valTOT4_Location {
            get {
                object obj = ResourceManager.GetObject("valTOT4.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT4_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valTOT4.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT4_Size {
            get {
                object obj = ResourceManager.GetObject("valTOT4.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int valTOT4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valTOT4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valTOT4_Text {
            get {
                return ResourceManager.GetString("valTOT4.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment valTOT4_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valTOT4.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Font for valTOT5; a Font holds native GDI+ resources, and the caller that receives it
        /// decides when it is disposed, since nothing in these getters keeps a reference to it.
        /// </summary>
        public static global::System.Drawing.Font valTOT5_Font {
            get {
                object obj = ResourceManager.GetObject("valTOT5.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valTOT5_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valTOT5.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valTOT5_Location {
            get {
                object obj = ResourceManager.GetObject("valTOT5.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT5_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valTOT5.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT5_Size {
            get {
                object obj = ResourceManager.GetObject("valTOT5.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int valTOT5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valTOT5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valTOT5_Text {
            get {
                return ResourceManager.GetString("valTOT5.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment valTOT5_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valTOT5.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// The valTOT6 group uses keys from "valTOT6.Font" to "valTOT6.TextAlign", read through
        /// resourceCulture like all others above.
        /// </summary>
        public static global::System.Drawing.Font valTOT6_Font {
            get {
                object obj = ResourceManager.GetObject("valTOT6.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valTOT6_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valTOT6.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valTOT6_Location {
            get {
                object obj = ResourceManager.GetObject("valTOT6.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT6_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valTOT6.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT6_Size {
            get {
                object obj = ResourceManager.GetObject("valTOT6.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int valTOT6_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valTOT6.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valTOT6_Text {
            get {
                return ResourceManager.GetString("valTOT6.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment valTOT6_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valTOT6.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Font for valTOT7, looked up under "valTOT7.Font"; the same null-instead-of-exception
        /// rule for a missing key applies as for the other Font accessors.
        /// </summary>
        public static global::System.Drawing.Font valTOT7_Font {
            get {
                object obj = ResourceManager.GetObject("valTOT7.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valTOT7_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valTOT7.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valTOT7_Location {
            get {
                object obj = ResourceManager.GetObject("valTOT7.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT7_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valTOT7.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT7_Size {
            get {
                object obj = ResourceManager.GetObject("valTOT7.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int valTOT7_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valTOT7.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valTOT7_Text {
            get {
                return ResourceManager.GetString("valTOT7.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment valTOT7_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valTOT7.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// The valTOT8 accessors follow the same order as every other group: Font, ImeMode,
        /// Location, MinimumSize, Size, TabIndex, Text, TextAlign.
        /// </summary>
        public static global::System.Drawing.Font valTOT8_Font {
            get {
                object obj = ResourceManager.GetObject("valTOT8.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valTOT8_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valTOT8.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valTOT8_Location {
            get {
                object obj = ResourceManager.GetObject("valTOT8.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT8_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valTOT8.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT8_Size {
            get {
                object obj = ResourceManager.GetObject("valTOT8.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int valTOT8_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valTOT8.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valTOT8_Text {
            get {
                return ResourceManager.GetString("valTOT8.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment valTOT8_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valTOT8.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        /// valTOT9 is the last group in ordinal order, after valTOT8, because "valTOT10" already
        /// sorted in after valTOT1.
        /// </summary>
        public static global::System.Drawing.Font valTOT9_Font {
            get {
                object obj = ResourceManager.GetObject("valTOT9.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valTOT9_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valTOT9.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valTOT9_Location {
            get {
                object obj = ResourceManager.GetObject("valTOT9.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// As with the other MinimumSize values, applying this after valTOT9_Size can enlarge the
        /// control if the minimum is wider or taller than the size.
        /// </summary>
        public static global::System.Drawing.Size valTOT9_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valTOT9.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valTOT9_Size {
            get {
                object obj = ResourceManager.GetObject("valTOT9.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int valTOT9_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valTOT9.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Text for valTOT9; like the other Text getters it can return null but will not throw for
        /// a missing key, unlike the Size, Point, int and enum accessors of the same control.
        /// </summary>
        public static string valTOT9_Text {
            get {
                return ResourceManager.GetString("valTOT9.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment valTOT9_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valTOT9.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
    }
}
#pragma warning restore 1591
