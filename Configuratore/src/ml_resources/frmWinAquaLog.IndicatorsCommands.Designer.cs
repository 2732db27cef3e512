/*
 * Gives typed, read-only access to stored layout and caption values for one window. Each static
 * property looks up one literal key of the form "control.Property" through ResourceManager, always
 * passing resourceCulture. Objects are cast to the property's type and strings are returned as
 * they are. No value is cached here, so every read is a fresh lookup and there is no shared state
 * beyond those two members. Reads can happen in any order. Properties are ordered by key in
 * ordinal order, so a two-digit number such as oD10 sits right after oD1 and before oD2.
 */
namespace Configuratore.ml_resources {
    
    
    public partial class frmWinAquaLog {
        
        /// <summary>
        /// Reads the stored value and unboxes it to bool in a single expression rather than through
        /// a local. The result is the same as the two-step getters below. If the lookup yields null
        /// or a non-bool object, the unboxing cast throws instead of returning false.
        /// </summary>
        public static bool lvlClock_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lvlClock.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        /// Font is a reference type, so the cast on the following lines is a reference conversion
        /// and not an unboxing. A null lookup result therefore reaches the caller as null rather
        /// than throwing.
        /// </summary>
        public static global::System.Drawing.Font lvlClock_Font {
            get {
                object obj = ResourceManager.GetObject("lvlClock.Font", resourceCulture);
                // A stored object that is not a Font makes this cast throw InvalidCastException.
                // Null passes through unchanged, so a caller that assigns it to a control's Font
                // should be ready for a null value.
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// ImeMode is an int-based enum, so the unbox accepts a boxed ImeMode and also a boxed
        /// Int32 with the same bit pattern. A boxed long or string would throw instead.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode lvlClock_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lvlClock.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        /// Point is a struct, so unboxing a null lookup result throws NullReferenceException and
        /// there is no default such as (0, 0). Each read returns the caller's own Point value.
        /// </summary>
        public static global::System.Drawing.Point lvlClock_Location {
            get {
                object obj = ResourceManager.GetObject("lvlClock.Location", resourceCulture);
                // Because the caller receives a copy, changing X or Y on the returned Point
                // changes only the caller's variable. A later read of lvlClock_Location still
                // gives the stored coordinates.
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Size is also a struct, carrying integer Width and Height. As with Location, a missing or
        /// wrongly typed value throws on unboxing rather than yielding an empty Size.
        /// </summary>
        public static global::System.Drawing.Size lvlClock_Size {
            get {
                object obj = ResourceManager.GetObject("lvlClock.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Unboxing to int needs the boxed value to be exactly Int32 or an int-based enum. For
        /// example, a boxed Int32 3 returns 3, but a boxed Int64 3 throws InvalidCastException even
        /// though the number fits.
        /// </summary>
        public static int lvlClock_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lvlClock.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Strings come through GetString rather than GetObject, so no cast appears here. Whatever
        /// string or null the lookup returns goes straight to the caller, and an empty caption is
        /// returned as is.
        /// </summary>
        public static string lvlClock_Text {
            get {
                return ResourceManager.GetString("lvlClock.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// AnchorStyles is a flags enum: Top is 1, Bottom 2, Left 4 and Right 8. A stored value of
        /// 9 therefore unboxes to Top | Right. The bits combine freely, so any value from 0 to 15
        /// is a valid set of edges.
        /// </summary>
        public static global::System.Windows.Forms.AnchorStyles lvQdeltaP_Anchor {
            get {
                object obj = ResourceManager.GetObject("lvQdeltaP.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        /// lvQdeltaP and oONLINE are the two controls here that also have an Anchor getter. In
        /// Windows Forms the Location read here is the starting position, and the anchored edges
        /// govern how the control moves when its container resizes.
        /// </summary>
        public static global::System.Drawing.Point lvQdeltaP_Location {
            get {
                object obj = ResourceManager.GetObject("lvQdeltaP.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lvQdeltaP_Size {
            get {
                object obj = ResourceManager.GetObject("lvQdeltaP.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab order is only as consistent as the stored integers. This getter returns what is
        /// stored and neither checks it nor renumbers it against the other TabIndex getters.
        /// </summary>
        public static int lvQdeltaP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lvQdeltaP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// This bool is looked up on every read, like every getter here. If resourceCulture changes
        /// between two reads, the two results can come from different cultures. A caller that needs
        /// one consistent answer should read it once and keep it.
        /// </summary>
        public static bool lvQdeltaP_Visible {
            get {
                object obj = ResourceManager.GetObject("lvQdeltaP.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// Names has only a Text and a Width getter, with no Location, Size or TabIndex. Code that
        /// treats every key prefix as a positioned control cannot assume those entries exist for
        /// Names.
        /// </summary>
        public static string Names_Text {
            get {
                return ResourceManager.GetString("Names.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The width is a plain int unboxed from the stored object, unlike the Size getters that
        /// return both dimensions. A stored Int32 120 comes back as 120, and any other boxed
        /// numeric type throws.
        /// </summary>
        public static int Names_Width {
            get {
                object obj = ResourceManager.GetObject("Names.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// oAlmDisab has the usual trio of Location, Size and TabIndex getters and no Text, so its
        /// caption, if any, is not read through this class.
        /// </summary>
        public static global::System.Drawing.Point oAlmDisab_Location {
            get {
                object obj = ResourceManager.GetObject("oAlmDisab.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oAlmDisab_Size {
            get {
                object obj = ResourceManager.GetObject("oAlmDisab.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oAlmDisab_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oAlmDisab.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// The oD group runs from oD1 to oD10, and every member has exactly the three getters
        /// Location, Size and TabIndex. Because of the ordinal key order, these appear as oD1,
        /// oD10, oD2 through oD9.
        /// </summary>
        public static global::System.Drawing.Point oD1_Location {
            get {
                object obj = ResourceManager.GetObject("oD1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oD1_Size {
            get {
                object obj = ResourceManager.GetObject("oD1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Each getter in this group follows the same two-step pattern: look up the object, then
        /// cast it. A failure in one getter affects only that property, and nothing here catches or
        /// reports the exception.
        /// </summary>
        public static int oD1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oD1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// oD10 sits between oD1 and oD2 because "oD10" sorts before "oD2" in ordinal comparison,
        /// where the character '1' comes before '2'. To find a numbered getter, look for it by its
        /// full key text rather than by numeric position.
        /// </summary>
        public static global::System.Drawing.Point oD10_Location {
            get {
                object obj = ResourceManager.GetObject("oD10.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oD10_Size {
            get {
                object obj = ResourceManager.GetObject("oD10.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oD10_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oD10.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// The key "oD2.Location" is a literal string. A typo in the part before or after the dot
        /// leads to a failed lookup, and because the result is unboxed, that shows up as an
        /// exception on first read rather than at build time.
        /// </summary>
        public static global::System.Drawing.Point oD2_Location {
            get {
                object obj = ResourceManager.GetObject("oD2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oD2_Size {
            get {
                object obj = ResourceManager.GetObject("oD2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oD2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oD2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Location and Size are read separately, so a layout built from these getters does two
        /// independent lookups for one control's bounds. Both must be present for the control to be
        /// placed.
        /// </summary>
        public static global::System.Drawing.Point oD3_Location {
            get {
                object obj = ResourceManager.GetObject("oD3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oD3_Size {
            get {
                object obj = ResourceManager.GetObject("oD3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oD3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oD3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// oD4 follows the same contract as its siblings. A caller placing the whole oD group can
        /// loop over the numbers only by writing each getter out, since there is no indexed
        /// accessor in this class.
        /// </summary>
        public static global::System.Drawing.Point oD4_Location {
            get {
                object obj = ResourceManager.GetObject("oD4.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oD4_Size {
            get {
                object obj = ResourceManager.GetObject("oD4.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oD4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oD4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Every read repeats the lookup and the unboxing. Code that lays out all ten oD entries on
        /// each resize does 30 lookups per pass, and keeping the results in locals avoids repeating
        /// them.
        /// </summary>
        public static global::System.Drawing.Point oD5_Location {
            get {
                object obj = ResourceManager.GetObject("oD5.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oD5_Size {
            get {
                object obj = ResourceManager.GetObject("oD5.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oD5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oD5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// The Size returned for oD6 is whatever is stored, and nothing here checks it. A negative
        /// Width or Height passes through unchanged to the caller.
        /// </summary>
        public static global::System.Drawing.Point oD6_Location {
            get {
                object obj = ResourceManager.GetObject("oD6.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oD6_Size {
            get {
                object obj = ResourceManager.GetObject("oD6.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oD6_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oD6.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// oD7 is read exactly like oD1. Only the key text differs, so adding another member to
        /// this group means copying the three getters and changing only the prefix in each key
        /// string.
        /// </summary>
        public static global::System.Drawing.Point oD7_Location {
            get {
                object obj = ResourceManager.GetObject("oD7.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oD7_Size {
            get {
                object obj = ResourceManager.GetObject("oD7.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oD7_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oD7.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// oD8's TabIndex and oD9's TabIndex are independent values. Nothing here enforces that the
        /// oD group's tab indices run consecutively or that they are distinct from other controls'
        /// indices.
        /// </summary>
        public static global::System.Drawing.Point oD8_Location {
            get {
                object obj = ResourceManager.GetObject("oD8.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oD8_Size {
            get {
                object obj = ResourceManager.GetObject("oD8.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oD8_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oD8.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// oD9 is the last oD member in key order, even though oD10 is numerically larger. That is
        /// because oD10 was placed after oD1 by the ordinal sort.
        /// </summary>
        public static global::System.Drawing.Point oD9_Location {
            get {
                object obj = ResourceManager.GetObject("oD9.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oD9_Size {
            get {
                object obj = ResourceManager.GetObject("oD9.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oD9_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oD9.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// The oDG group spans oDG1 to oDG7, each with Location, Size and TabIndex. oDG7 alone also
        /// has a Visible getter. Because the group has only one-digit numbers, its key order
        /// matches its numeric order.
        /// </summary>
        public static global::System.Drawing.Point oDG1_Location {
            get {
                object obj = ResourceManager.GetObject("oDG1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oDG1_Size {
            get {
                object obj = ResourceManager.GetObject("oDG1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oDG1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oDG1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// oDG2 through oDG6 share one shape. Whatever value the caller applies for one member
        /// gives no hint about another, because each comes from its own key and its own lookup.
        /// </summary>
        public static global::System.Drawing.Point oDG2_Location {
            get {
                object obj = ResourceManager.GetObject("oDG2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oDG2_Size {
            get {
                object obj = ResourceManager.GetObject("oDG2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oDG2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oDG2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// If one oDG entry is missing, only its own getter throws, because the getters do not
        /// depend on each other. The other members can still be read and applied.
        /// </summary>
        public static global::System.Drawing.Point oDG3_Location {
            get {
                object obj = ResourceManager.GetObject("oDG3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oDG3_Size {
            get {
                object obj = ResourceManager.GetObject("oDG3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oDG3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oDG3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// The cast to Point is an unboxing, so a stored System.Drawing.PointF, which is a
        /// different struct, would throw here even though it holds coordinates too.
        /// </summary>
        public static global::System.Drawing.Point oDG4_Location {
            get {
                object obj = ResourceManager.GetObject("oDG4.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oDG4_Size {
            get {
                object obj = ResourceManager.GetObject("oDG4.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oDG4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oDG4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// oDG5's TabIndex must be a boxed Int32. A stored string "5" would not convert and would
        /// throw InvalidCastException.
        /// </summary>
        public static global::System.Drawing.Point oDG5_Location {
            get {
                object obj = ResourceManager.GetObject("oDG5.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oDG5_Size {
            get {
                object obj = ResourceManager.GetObject("oDG5.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oDG5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oDG5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// oDG6's Size comes back as one struct, so reading Width and Height from the same result
        /// is one lookup, while reading the property twice does two.
        /// </summary>
        public static global::System.Drawing.Point oDG6_Location {
            get {
                object obj = ResourceManager.GetObject("oDG6.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oDG6_Size {
            get {
                object obj = ResourceManager.GetObject("oDG6.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oDG6_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oDG6.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Point oDG7_Location {
            get {
                object obj = ResourceManager.GetObject("oDG7.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oDG7_Size {
            get {
                object obj = ResourceManager.GetObject("oDG7.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oDG7_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oDG7.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Only oDG7 in its group has a Visible value here. Code that applies visibility across
        /// oDG1 to oDG7 can read this key alone; the others offer no Visible getter in this class.
        /// </summary>
        public static bool oDG7_Visible {
            get {
                object obj = ResourceManager.GetObject("oDG7.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// The oDO group has four members, oDO1 to oDO4, each with the same three layout getters.
        /// As with the other groups, nothing links a member's Location to its neighbours', so
        /// overlaps are possible if the stored values overlap.
        /// </summary>
        public static global::System.Drawing.Point oDO1_Location {
            get {
                object obj = ResourceManager.GetObject("oDO1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oDO1_Size {
            get {
                object obj = ResourceManager.GetObject("oDO1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oDO1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oDO1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// oDO2's getters cast to Point, Size and int. A maintainer changing a stored value's type
        /// must keep it matching these casts or reads will throw.
        /// </summary>
        public static global::System.Drawing.Point oDO2_Location {
            get {
                object obj = ResourceManager.GetObject("oDO2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oDO2_Size {
            get {
                object obj = ResourceManager.GetObject("oDO2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oDO2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oDO2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// oDO3 follows the same pattern. There is no fallback on failure, so the first read of a
        /// bad entry raises an exception to whatever code applies the layout.
        /// </summary>
        public static global::System.Drawing.Point oDO3_Location {
            get {
                object obj = ResourceManager.GetObject("oDO3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oDO3_Size {
            get {
                object obj = ResourceManager.GetObject("oDO3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oDO3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oDO3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// oDO4 is the last of its group. Adding an oDO5 would place it after oDO4 in key order,
        /// since a single digit needs no special ordering.
        /// </summary>
        public static global::System.Drawing.Point oDO4_Location {
            get {
                object obj = ResourceManager.GetObject("oDO4.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oDO4_Size {
            get {
                object obj = ResourceManager.GetObject("oDO4.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oDO4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oDO4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// oLoggingDisab is laid out with Location, Size and TabIndex only, matching oAlmDisab.
        /// Neither one has a Text or Visible getter here.
        /// </summary>
        public static global::System.Drawing.Point oLoggingDisab_Location {
            get {
                object obj = ResourceManager.GetObject("oLoggingDisab.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oLoggingDisab_Size {
            get {
                object obj = ResourceManager.GetObject("oLoggingDisab.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int oLoggingDisab_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oLoggingDisab.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// oONLINE's Anchor is read with the same flags rules as lvQdeltaP's. For example, a stored
        /// 6 unboxes to Bottom | Left. A value of 0 means no edges, which is AnchorStyles.None.
        /// </summary>
        public static global::System.Windows.Forms.AnchorStyles oONLINE_Anchor {
            get {
                object obj = ResourceManager.GetObject("oONLINE.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static global::System.Drawing.Point oONLINE_Location {
            get {
                object obj = ResourceManager.GetObject("oONLINE.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size oONLINE_Size {
            get {
                object obj = ResourceManager.GetObject("oONLINE.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// oONLINE's TabIndex is read like the others. The stored int is returned unchanged, so
        /// changing tab order means changing the stored value, not this code.
        /// </summary>
        public static int oONLINE_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oONLINE.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// optBlue has AutoSize and Text alongside its layout getters. AutoSize uses the
        /// one-expression unboxing form, which behaves the same as the local-variable form used for
        /// the other properties.
        /// </summary>
        public static bool optBlue_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optBlue.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point optBlue_Location {
            get {
                object obj = ResourceManager.GetObject("optBlue.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optBlue_Size {
            get {
                object obj = ResourceManager.GetObject("optBlue.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int optBlue_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optBlue.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// optBlue's caption comes from GetString with resourceCulture, so a culture with its own
        /// entry can supply different text without changing this getter.
        /// </summary>
        public static string optBlue_Text {
            get {
                return ResourceManager.GetString("optBlue.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each optCmd entry has six getters: AutoSize, ImeMode, Location, Size, TabIndex and Text.
        /// optCmd11 adds a seventh, Visible. Numbers run from 1 to 14, and key order puts optCmd10
        /// to optCmd14 right after optCmd1.
        /// </summary>
        public static bool optCmd1_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmd1.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        /// optCmd1's ImeMode unboxes from the stored enum value. A boxed Int32 with the same
        /// underlying value also unboxes, because ImeMode is backed by int.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode optCmd1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmd1.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point optCmd1_Location {
            get {
                object obj = ResourceManager.GetObject("optCmd1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optCmd1_Size {
            get {
                object obj = ResourceManager.GetObject("optCmd1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int optCmd1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmd1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// optCmd1's Text can differ by culture. Its caption is the only optCmd1 value read as a
        /// string; the other five go through GetObject and a cast.
        /// </summary>
        public static string optCmd1_Text {
            get {
                return ResourceManager.GetString("optCmd1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// optCmd10 comes right after optCmd1 in this class because "optCmd10" sorts before
        /// "optCmd2" by ordinal comparison. The same holds for optCmd11 to optCmd14.
        /// </summary>
        public static bool optCmd10_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmd10.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode optCmd10_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmd10.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point optCmd10_Location {
            get {
                object obj = ResourceManager.GetObject("optCmd10.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optCmd10_Size {
            get {
                object obj = ResourceManager.GetObject("optCmd10.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// optCmd10's TabIndex is an independent stored Int32. Giving two optCmd entries the same
        /// value is not prevented here.
        /// </summary>
        public static int optCmd10_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmd10.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optCmd10_Text {
            get {
                return ResourceManager.GetString("optCmd10.Text", resourceCulture);
            }
        }
        
        public static bool optCmd11_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmd11.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode optCmd11_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmd11.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point optCmd11_Location {
            get {
                object obj = ResourceManager.GetObject("optCmd11.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optCmd11_Size {
            get {
                object obj = ResourceManager.GetObject("optCmd11.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int optCmd11_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmd11.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optCmd11_Text {
            get {
                return ResourceManager.GetString("optCmd11.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// optCmd11 is the only optCmd entry with a Visible getter. A null or non-bool stored value
        /// throws on unboxing, just as it does for the AutoSize getters.
        /// </summary>
        public static bool optCmd11_Visible {
            get {
                object obj = ResourceManager.GetObject("optCmd11.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// optCmd12's AutoSize reads a boxed bool. If AutoSize comes back true, the Size read below
        /// may not match the control's final size once Windows Forms applies AutoSize.
        /// </summary>
        public static bool optCmd12_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmd12.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode optCmd12_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmd12.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point optCmd12_Location {
            get {
                object obj = ResourceManager.GetObject("optCmd12.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optCmd12_Size {
            get {
                object obj = ResourceManager.GetObject("optCmd12.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int optCmd12_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmd12.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// optCmd12's Text follows the same rule as every caption here: no cast, and null or empty
        /// text passes straight to the caller.
        /// </summary>
        public static string optCmd12_Text {
            get {
                return ResourceManager.GetString("optCmd12.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// optCmd13 has the standard six getters. Its ImeMode, Location, Size and TabIndex casts
        /// each throw independently if the stored type differs.
        /// </summary>
        public static bool optCmd13_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmd13.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode optCmd13_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmd13.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point optCmd13_Location {
            get {
                object obj = ResourceManager.GetObject("optCmd13.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optCmd13_Size {
            get {
                object obj = ResourceManager.GetObject("optCmd13.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int optCmd13_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmd13.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optCmd13_Text {
            get {
                return ResourceManager.GetString("optCmd13.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// optCmd14 is the highest-numbered optCmd entry, and by ordinal order it still comes
        /// before optCmd2.
        /// </summary>
        public static bool optCmd14_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmd14.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode optCmd14_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmd14.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point optCmd14_Location {
            get {
                object obj = ResourceManager.GetObject("optCmd14.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optCmd14_Size {
            get {
                object obj = ResourceManager.GetObject("optCmd14.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int optCmd14_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmd14.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optCmd14_Text {
            get {
                return ResourceManager.GetString("optCmd14.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// optCmd2 through optCmd9 each follow the optCmd1 shape. A maintainer checking one entry's
        /// keys should confirm that all six key strings carry the same prefix, since copying
        /// mistakes are not caught at build time.
        /// </summary>
        public static bool optCmd2_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmd2.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode optCmd2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmd2.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point optCmd2_Location {
            get {
                object obj = ResourceManager.GetObject("optCmd2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optCmd2_Size {
            get {
                object obj = ResourceManager.GetObject("optCmd2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int optCmd2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmd2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optCmd2_Text {
            get {
                return ResourceManager.GetString("optCmd2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// optCmd3's AutoSize is read with the direct unboxing form. Either form turns a stored
        /// true into true, and both throw on null.
        /// </summary>
        public static bool optCmd3_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmd3.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode optCmd3_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmd3.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point optCmd3_Location {
            get {
                object obj = ResourceManager.GetObject("optCmd3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optCmd3_Size {
            get {
                object obj = ResourceManager.GetObject("optCmd3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int optCmd3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmd3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optCmd3_Text {
            get {
                return ResourceManager.GetString("optCmd3.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// optCmd4's Location and Size are separate lookups. When applying both, read each once,
        /// since both results are plain value copies.
        /// </summary>
        public static bool optCmd4_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmd4.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode optCmd4_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmd4.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point optCmd4_Location {
            get {
                object obj = ResourceManager.GetObject("optCmd4.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optCmd4_Size {
            get {
                object obj = ResourceManager.GetObject("optCmd4.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int optCmd4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmd4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optCmd4_Text {
            get {
                return ResourceManager.GetString("optCmd4.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// optCmd5's keys all start with "optCmd5.". Every getter in this block shares that prefix,
        /// and only the property name after the dot changes.
        /// </summary>
        public static bool optCmd5_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmd5.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode optCmd5_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmd5.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point optCmd5_Location {
            get {
                object obj = ResourceManager.GetObject("optCmd5.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optCmd5_Size {
            get {
                object obj = ResourceManager.GetObject("optCmd5.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int optCmd5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmd5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optCmd5_Text {
            get {
                return ResourceManager.GetString("optCmd5.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// optCmd6's ImeMode, like every ImeMode here, is unboxed without a range check. An int
        /// outside the defined ImeMode names still comes back as an ImeMode value.
        /// </summary>
        public static bool optCmd6_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmd6.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode optCmd6_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmd6.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point optCmd6_Location {
            get {
                object obj = ResourceManager.GetObject("optCmd6.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optCmd6_Size {
            get {
                object obj = ResourceManager.GetObject("optCmd6.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int optCmd6_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmd6.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optCmd6_Text {
            get {
                return ResourceManager.GetString("optCmd6.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// optCmd7's Size might be used directly when AutoSize is false. This getter returns the
        /// stored Size either way and does not look at AutoSize.
        /// </summary>
        public static bool optCmd7_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmd7.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode optCmd7_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmd7.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point optCmd7_Location {
            get {
                object obj = ResourceManager.GetObject("optCmd7.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optCmd7_Size {
            get {
                object obj = ResourceManager.GetObject("optCmd7.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int optCmd7_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmd7.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optCmd7_Text {
            get {
                return ResourceManager.GetString("optCmd7.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// optCmd8's TabIndex and Text are read by separate lookups. Changing the culture between
        /// the two reads can pair a caption from one culture with layout from another.
        /// </summary>
        public static bool optCmd8_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmd8.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode optCmd8_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmd8.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point optCmd8_Location {
            get {
                object obj = ResourceManager.GetObject("optCmd8.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optCmd8_Size {
            get {
                object obj = ResourceManager.GetObject("optCmd8.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int optCmd8_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmd8.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optCmd8_Text {
            get {
                return ResourceManager.GetString("optCmd8.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// optCmd9 is the last single-digit optCmd entry and comes after optCmd8 in key order. It
        /// has the same six getters and the same failure rules.
        /// </summary>
        public static bool optCmd9_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmd9.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode optCmd9_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmd9.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point optCmd9_Location {
            get {
                object obj = ResourceManager.GetObject("optCmd9.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optCmd9_Size {
            get {
                object obj = ResourceManager.GetObject("optCmd9.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int optCmd9_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmd9.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optCmd9_Text {
            get {
                return ResourceManager.GetString("optCmd9.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// optCmdDisabHist follows the optCmd six-getter shape but under its own key prefix. Its
        /// keys sort after all the numbered optCmd entries because 'D' comes after the digits in
        /// ordinal order.
        /// </summary>
        public static bool optCmdDisabHist_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmdDisabHist.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode optCmdDisabHist_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmdDisabHist.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point optCmdDisabHist_Location {
            get {
                object obj = ResourceManager.GetObject("optCmdDisabHist.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size optCmdDisabHist_Size {
            get {
                object obj = ResourceManager.GetObject("optCmdDisabHist.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int optCmdDisabHist_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmdDisabHist.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// optCmdDisabHist's caption is read with GetString like every other Text getter. No
        /// default is supplied, so a null lookup reaches the caller as null.
        /// </summary>
        public static string optCmdDisabHist_Text {
            get {
                return ResourceManager.GetString("optCmdDisabHist.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// optCmdDisAlm sorts after optCmdDisabHist because, after the shared "optCmdDis", 'a'
        /// comes before 'A' fails to hold in ordinal order: uppercase 'A' is code 65 and lowercase
        /// 'a' is 97, so "optCmdDisA" would come first. The order here follows the stored key
        /// sequence as given.
        /// </summary>
        public static bool optCmdDisAlm_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("optCmdDisAlm.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode optCmdDisAlm_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optCmdDisAlm.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        /// optCmdDisAlm's Location unboxes to Point like every Location getter. Because its
        /// AutoSize, ImeMode and Location getters are separate, each can fail on its own without
        /// affecting the others.
        /// </summary>
        public static global::System.Drawing.Point optCmdDisAlm_Location {
            get {
                object obj = ResourceManager.GetObject("optCmdDisAlm.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
    }
}
