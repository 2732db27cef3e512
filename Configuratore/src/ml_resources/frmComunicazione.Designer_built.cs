/*
 * Exposes localized layout and content values for the controls of the partial class
 * frmComuncazione as static read-only properties, one for each resource key of the form
 * "control.Property". Every getter looks its key up through the class's ResourceManager with
 * resourceCulture on each access. A change to resourceCulture therefore takes effect on the next
 * read, and no result is cached. Font, Location, Size, MaxLength, TabIndex and Visible come back
 * as objects and are cast to their types, while Text and Lines[0] go through GetString. Each
 * property name is its key with '.', '[' and ']' turned into underscores, so "txtVar_2.Lines[0]"
 * is read as txtVar_2_Lines_0_.
 */
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Configuratore.ml_resources
{
    public partial class frmComuncazione
    {

        /// <summary>
        /// Visible comes back as a bool by unboxing, so the stored object must be exactly a boxed
        /// Boolean. A string "False" under this key throws InvalidCastException rather than being
        /// parsed. A key that no set on the fallback chain holds throws NullReferenceException
        /// instead of reading as false.
        /// </summary>
        public static bool txPcrTentativ_Visible
        {
            get
            {
                // With resourceCulture null the lookup uses the current UI culture. With it-IT it
                // tries it-IT, then it, then the neutral resources, and takes the first set that
                // holds the key, so a localized set needs only the keys it changes.
                object obj = ResourceManager.GetObject("txPcrTentativ.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }

        /// <summary>
        /// Font is a reference type, so the cast below does not throw on a missing key: it passes
        /// null through to the caller. Only an object of another type under this key throws
        /// InvalidCastException.
        /// </summary>
        public static global::System.Drawing.Font txtApnGprs_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtApnGprs.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        /// <summary>
        /// Point is a struct, so the cast unboxes and needs a boxed Point exactly. A missing key
        /// throws NullReferenceException instead of returning Point.Empty.
        /// </summary>
        public static global::System.Drawing.Point txtApnGprs_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtApnGprs.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        /// <summary>
        /// The stored value must be a boxed Int32. A boxed Int16 or Int64 under this key fails the
        /// cast with InvalidCastException, even though a number such as 30 would fit.
        /// </summary>
        public static int txtApnGprs_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtApnGprs.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Location and Size are separate keys read independently, so nothing here keeps the box
        /// within its container. With Location (12, 40) and Size (180, 20) the right edge is at x =
        /// 192, whatever the container's width.
        /// </summary>
        public static global::System.Drawing.Size txtApnGprs_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtApnGprs.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        /// <summary>
        /// Each TabIndex is its own key, and nothing here checks that related boxes get distinct or
        /// consecutive values. Keeping an order such as 4, 5, 6 across neighbouring boxes rests on
        /// the resource data.
        /// </summary>
        public static int txtApnGprs_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtApnGprs.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// The three txtNumProf boxes, like the three txtPortProf boxes further down, have only
        /// Font, Location, MaxLength, Size and TabIndex properties, with no Text or Lines entry.
        /// </summary>
        public static global::System.Drawing.Font txtNumProf1_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumProf1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        /// <summary>
        /// Fallback works per key. When a culture set supplies this Location but not
        /// txtNumProf1.Size, the position comes from that set and the size from the neutral
        /// resources, and the two may not have been laid out together.
        /// </summary>
        public static global::System.Drawing.Point txtNumProf1_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumProf1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        /// <summary>
        /// Every read repeats the lookup and the unboxing. A caller that needs the value several
        /// times can keep it in a local, which stays correct until resourceCulture is changed.
        /// </summary>
        public static int txtNumProf1_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumProf1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Width and height come from one stored Size. A culture set that only needs a wider box
        /// must still supply the full pair, for instance 140, 20 in place of 100, 20.
        /// </summary>
        public static global::System.Drawing.Size txtNumProf1_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumProf1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        /// <summary>
        /// Unboxes an Int32 like the other TabIndex properties; a missing key throws
        /// NullReferenceException rather than returning 0.
        /// </summary>
        public static int txtNumProf1_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumProf1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Same pattern as txtNumProf1: five keys under the "txtNumProf2." prefix, each looked up
        /// on its own when its property is read.
        /// </summary>
        public static global::System.Drawing.Font txtNumProf2_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumProf2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point txtNumProf2_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumProf2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        /// <summary>
        /// A MaxLength of 0 comes back unchanged as 0. This getter applies no range and gives no
        /// meaning to zero or negative values.
        /// </summary>
        public static int txtNumProf2_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumProf2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtNumProf2_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumProf2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        /// <summary>
        /// If this TabIndex equals one stored for another box, both values are returned as they
        /// are; the duplicate is not detected here.
        /// </summary>
        public static int txtNumProf2_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumProf2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// txtNumProf3 closes the group. Nothing here builds names from an index, so another box in
        /// the group needs its own keys and its own properties.
        /// </summary>
        public static global::System.Drawing.Font txtNumProf3_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumProf3.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point txtNumProf3_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumProf3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static int txtNumProf3_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumProf3.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Unboxes a stored Size. A boxed Point with the same numbers under this key is a different
        /// type and throws InvalidCastException.
        /// </summary>
        public static global::System.Drawing.Size txtNumProf3_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumProf3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtNumProf3_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumProf3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// txtParK_1 has two more keys than the txtNumProf boxes: Lines[0] for the first entry of
        /// the box's Lines array, and Text for its whole content.
        /// </summary>
        public static global::System.Drawing.Font txtParK_1_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParK_1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        /// <summary>
        /// The key "txtParK_1.Lines[0]" becomes this name by turning '.', '[' and ']' into
        /// underscores. Lines[0] and Text are stored apart and nothing ties them, so a set that
        /// changes Text to "20" but leaves Lines[0] at "10" returns two different strings.
        /// </summary>
        public static string txtParK_1_Lines_0_
        {
            get
            {
                // GetString returns null when no set on the fallback chain holds the key. It
                // throws InvalidOperationException when the stored resource is not a string.
                return ResourceManager.GetString("txtParK_1.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtParK_1_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParK_1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        /// <summary>
        /// MaxLength and the Text default are unrelated keys. A six-character Text with a MaxLength
        /// of 4 is returned as stored, with no trimming or check between them.
        /// </summary>
        public static int txtParK_1_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParK_1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtParK_1_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParK_1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtParK_1_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParK_1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Returns the stored string as is, an empty string included. A missing key gives null, so
        /// callers that concatenate or parse the result have to expect both.
        /// </summary>
        public static string txtParK_1_Text
        {
            get
            {
                return ResourceManager.GetString("txtParK_1.Text", resourceCulture);
            }
        }

        /// <summary>
        /// txtParK_2 repeats the seven-key layout of txtParK_1 with its own keys. The two boxes
        /// share no value through this code, so giving them the same Font means storing it under
        /// both keys.
        /// </summary>
        public static global::System.Drawing.Font txtParK_2_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParK_2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtParK_2_Lines_0_
        {
            get
            {
                // Lines[0] goes through GetString like Text. An empty first line comes back as an
                // empty string, not null, so null here means the key is missing along the whole
                // fallback chain.
                return ResourceManager.GetString("txtParK_2.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtParK_2_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParK_2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static int txtParK_2_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParK_2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtParK_2_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParK_2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtParK_2_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParK_2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtParK_2_Text
        {
            get
            {
                return ResourceManager.GetString("txtParK_2.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The txtParW boxes use the same seven keys as the txtParK boxes: Font, Lines[0],
        /// Location, MaxLength, Size, TabIndex and Text.
        /// </summary>
        public static global::System.Drawing.Font txtParW_1_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParW_1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtParW_1_Lines_0_
        {
            get
            {
                // Lines[0] is read by its own key, not by splitting Text, so the result does not
                // change when only Text is localized.
                return ResourceManager.GetString("txtParW_1.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtParW_1_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParW_1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static int txtParW_1_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParW_1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// A Size of 0, 0 unboxes without error. This getter returns any stored width and height,
        /// negative ones included, and leaves checks to whoever applies them.
        /// </summary>
        public static global::System.Drawing.Size txtParW_1_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParW_1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtParW_1_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParW_1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtParW_1_Text
        {
            get
            {
                // Each call asks the ResourceManager again, so reading this before and after a
                // change to resourceCulture can return two different strings for the same
                // property.
                return ResourceManager.GetString("txtParW_1.Text", resourceCulture);
            }
        }

        /// <summary>
        /// txtParW_2 mirrors txtParW_1 key for key; a null Font from a missing key is passed on as
        /// is here too.
        /// </summary>
        public static global::System.Drawing.Font txtParW_2_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParW_2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtParW_2_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtParW_2.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtParW_2_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParW_2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        /// <summary>
        /// Unboxes a stored Int32. A value of 5 is returned as 5, with no check against the length
        /// of txtParW_2_Text.
        /// </summary>
        public static int txtParW_2_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParW_2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtParW_2_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParW_2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtParW_2_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtParW_2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtParW_2_Text
        {
            get
            {
                return ResourceManager.GetString("txtParW_2.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The txtPortProf boxes mirror the txtNumProf boxes, with five keys each and no Text or
        /// Lines entry, so these properties supply no starting content for them.
        /// </summary>
        public static global::System.Drawing.Font txtPortProf1_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPortProf1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point txtPortProf1_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPortProf1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        /// <summary>
        /// A stored MaxLength is returned as is. Nothing here compares it with the MaxLength of
        /// txtNumProf1 or any other box.
        /// </summary>
        public static int txtPortProf1_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPortProf1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtPortProf1_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPortProf1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        /// <summary>
        /// The three txtPortProf TabIndex values, like the txtNumProf ones, are separate keys, so
        /// the order between the two groups is set only by the stored numbers.
        /// </summary>
        public static int txtPortProf1_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPortProf1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Font txtPortProf2_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPortProf2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        /// <summary>
        /// Unboxes a Point for txtPortProf2. Each key falls back on its own, so a culture set that
        /// moves this box must also supply txtPortProf2.Size if the new position needs another
        /// size.
        /// </summary>
        public static global::System.Drawing.Point txtPortProf2_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPortProf2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static int txtPortProf2_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPortProf2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtPortProf2_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPortProf2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtPortProf2_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPortProf2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Font txtPortProf3_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPortProf3.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point txtPortProf3_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPortProf3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static int txtPortProf3_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPortProf3.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtPortProf3_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPortProf3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtPortProf3_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPortProf3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// txtPwdGprs, like txtApnGprs and txtUserGprs, has only Font, Location, MaxLength, Size
        /// and TabIndex; no property here supplies its Text.
        /// </summary>
        public static global::System.Drawing.Font txtPwdGprs_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPwdGprs.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point txtPwdGprs_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPwdGprs.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        /// <summary>
        /// Unboxing requires an Int32. A MaxLength stored as text, for example "32", throws
        /// InvalidCastException here rather than being converted.
        /// </summary>
        public static int txtPwdGprs_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPwdGprs.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtPwdGprs_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPwdGprs.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtPwdGprs_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtPwdGprs.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// The six txtTout boxes, from 1_1 to 3_2, each read seven keys: Font, Lines[0], Location,
        /// MaxLength, Size, TabIndex and Text.
        /// </summary>
        public static global::System.Drawing.Font txtTout1_1_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout1_1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtTout1_1_Lines_0_
        {
            get
            {
                // Lines[0] and Text are separate strings. A culture set that overrides only one of
                // them leaves the other coming from the neutral resources.
                return ResourceManager.GetString("txtTout1_1.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtTout1_1_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout1_1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        /// <summary>
        /// The returned MaxLength is not compared with the length of txtTout1_1_Text. A stored Text
        /// of "1000" with a MaxLength of 3 is returned unchanged.
        /// </summary>
        public static int txtTout1_1_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout1_1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtTout1_1_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout1_1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtTout1_1_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout1_1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtTout1_1_Text
        {
            get
            {
                // Returns the stored text unparsed. Any conversion of it to a number happens
                // outside this getter, which hands back null when the key is missing.
                return ResourceManager.GetString("txtTout1_1.Text", resourceCulture);
            }
        }

        /// <summary>
        /// Reads the "txtTout1_2." keys. The _1 and _2 boxes of each pair share no value here, so a
        /// Font change must be stored under both keys.
        /// </summary>
        public static global::System.Drawing.Font txtTout1_2_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout1_2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtTout1_2_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtTout1_2.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtTout1_2_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout1_2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static int txtTout1_2_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout1_2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtTout1_2_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout1_2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtTout1_2_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout1_2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtTout1_2_Text
        {
            get
            {
                return ResourceManager.GetString("txtTout1_2.Text", resourceCulture);
            }
        }

        /// <summary>
        /// Same seven keys under the "txtTout2_1." prefix, resolved on each read with the class's
        /// resourceCulture.
        /// </summary>
        public static global::System.Drawing.Font txtTout2_1_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout2_1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtTout2_1_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtTout2_1.Lines[0]", resourceCulture);
            }
        }

        /// <summary>
        /// Point and Size for this box come from two keys. With Location (200, 60) and Size (50,
        /// 20) it covers x from 200 to 250, so a culture set that widens it has to check its
        /// neighbours itself.
        /// </summary>
        public static global::System.Drawing.Point txtTout2_1_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout2_1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static int txtTout2_1_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout2_1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtTout2_1_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout2_1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtTout2_1_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout2_1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtTout2_1_Text
        {
            get
            {
                return ResourceManager.GetString("txtTout2_1.Text", resourceCulture);
            }
        }

        /// <summary>
        /// Mirrors txtTout2_1 key for key. A missing Lines[0] or Text key gives null, while a
        /// missing Location, Size, MaxLength or TabIndex key throws on unboxing.
        /// </summary>
        public static global::System.Drawing.Font txtTout2_2_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout2_2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtTout2_2_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtTout2_2.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtTout2_2_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout2_2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static int txtTout2_2_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout2_2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtTout2_2_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout2_2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtTout2_2_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout2_2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtTout2_2_Text
        {
            get
            {
                return ResourceManager.GetString("txtTout2_2.Text", resourceCulture);
            }
        }

        /// <summary>
        /// Third pair of the txtTout group. The getters are independent, so reading txtTout3_1_Text
        /// neither loads nor checks any other txtTout3_1 key.
        /// </summary>
        public static global::System.Drawing.Font txtTout3_1_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout3_1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtTout3_1_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtTout3_1.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtTout3_1_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout3_1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static int txtTout3_1_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout3_1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtTout3_1_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout3_1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtTout3_1_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout3_1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtTout3_1_Text
        {
            get
            {
                return ResourceManager.GetString("txtTout3_1.Text", resourceCulture);
            }
        }

        /// <summary>
        /// Last txtTout box; its TabIndex and Location are stored like the others and are not
        /// derived from those of txtTout3_1.
        /// </summary>
        public static global::System.Drawing.Font txtTout3_2_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout3_2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtTout3_2_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtTout3_2.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtTout3_2_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout3_2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static int txtTout3_2_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout3_2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtTout3_2_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout3_2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtTout3_2_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTout3_2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtTout3_2_Text
        {
            get
            {
                return ResourceManager.GetString("txtTout3_2.Text", resourceCulture);
            }
        }

        /// <summary>
        /// Last of the three Gprs boxes, with the same five keys as txtApnGprs and txtPwdGprs and
        /// no Text or Lines entry.
        /// </summary>
        public static global::System.Drawing.Font txtUserGprs_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtUserGprs.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point txtUserGprs_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtUserGprs.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        /// <summary>
        /// An Int32 must be stored; an empty resource value or a string cannot be unboxed and
        /// throws InvalidCastException.
        /// </summary>
        public static int txtUserGprs_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtUserGprs.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtUserGprs_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtUserGprs.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtUserGprs_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtUserGprs.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// txtVar_1 and txtVar_2 use the seven-key layout of the txtParK, txtParW and txtTout
        /// boxes: Font, Lines[0], Location, MaxLength, Size, TabIndex and Text.
        /// </summary>
        public static global::System.Drawing.Font txtVar_1_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVar_1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtVar_1_Lines_0_
        {
            get
            {
                // Returns the first line's stored string even when Text holds more; the two are
                // not compared.
                return ResourceManager.GetString("txtVar_1.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtVar_1_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVar_1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static int txtVar_1_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVar_1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Size txtVar_1_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVar_1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtVar_1_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVar_1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// A Text longer than txtVar_1_MaxLength is still returned in full; any limit applies only
        /// where the two values are used together.
        /// </summary>
        public static string txtVar_1_Text
        {
            get
            {
                return ResourceManager.GetString("txtVar_1.Text", resourceCulture);
            }
        }

        /// <summary>
        /// txtVar_2's Font getter, like every Font getter above, hands back null rather than
        /// throwing when the key is missing.
        /// </summary>
        public static global::System.Drawing.Font txtVar_2_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVar_2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtVar_2_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtVar_2.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtVar_2_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVar_2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static int txtVar_2_MaxLength
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVar_2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Unboxes a Size; if neither the culture set nor the neutral resources hold this key, the
        /// read throws NullReferenceException.
        /// </summary>
        public static global::System.Drawing.Size txtVar_2_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVar_2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int txtVar_2_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVar_2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtVar_2_Text
        {
            get
            {
                // Like each string property above, this may return null, and a non-string resource
                // under "txtVar_2.Text" throws InvalidOperationException.
                return ResourceManager.GetString("txtVar_2.Text", resourceCulture);
            }
        }
    }
}
