#pragma warning disable 1591

namespace Configuratore.ml_resources {
    
    
    public partial class frmStarBox {
        
        /// <summary>
        /// Reads "txtEth1RangeDa.TabIndex" and unboxes it to int. If no culture in the fallback
        /// chain holds the key, the lookup yields null and the unboxing cast throws
        /// NullReferenceException. A value of another type, such as a string, throws
        /// InvalidCastException instead.
        /// </summary>
        public static int txtEth1RangeDa_TabIndex {
            get {
                // resourceCulture is passed on every call. When it is null, ResourceManager uses
                // the thread's current UI culture. A lookup that misses in a specific culture such
                // as fr-CH falls back to fr, then to the default resources, before returning null.
                object obj = ResourceManager.GetObject("txtEth1RangeDa.TabIndex", resourceCulture);
                // Unboxing copies the int out of the boxed object, so the caller gets a plain
                // value with no tie to the resource set.
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// GetString needs no cast. An absent key returns null rather than throwing, but a
        /// non-string object stored under the key makes GetString throw InvalidOperationException.
        /// </summary>
        public static string txtEth1RangeDa_Text {
            get {
                return ResourceManager.GetString("txtEth1RangeDa.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Point is a struct, so this unboxing cast throws when the key is missing, just like the
        /// int getters. Control.Location measures X and Y in pixels from the top-left corner of the
        /// parent container's client area, not from the form's corner.
        /// </summary>
        public static System.Drawing.Point txtEth1SubNet_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth1SubNet.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Location and Size together fix the control's edges. For example, Location (10, 20) with
        /// Size (100, 22) gives a right edge at 110 and a bottom edge at 42. Changing one value
        /// without the other can make neighbouring fields overlap.
        /// </summary>
        public static System.Drawing.Size txtEth1SubNet_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth1SubNet.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab order runs through sibling controls in ascending TabIndex inside one container.
        /// Siblings with equal values are ordered by z-order, so a culture's resource set that
        /// duplicates a number changes keyboard order without raising any error.
        /// </summary>
        public static int txtEth1SubNet_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth1SubNet.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Control.Text turns null into an empty string. Assigning the null returned for a missing
        /// key therefore leaves the field blank rather than throwing.
        /// </summary>
        public static string txtEth1SubNet_Text {
            get {
                return ResourceManager.GetString("txtEth1SubNet.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The second-interface fields repeat the first interface's getters for Location, Size,
        /// TabIndex and Text. Their keys differ from the txtEth1 keys only in the digit, so a wrong
        /// digit in a key reads the other interface's value whenever that key exists.
        /// </summary>
        public static System.Drawing.Point txtEth2GW_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth2GW.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Lookups are case-sensitive unless the manager's IgnoreCase is set. A resource saved as
        /// "txtEth2GW.size" would therefore miss here, and the Size unboxing would throw.
        /// </summary>
        public static System.Drawing.Size txtEth2GW_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth2GW.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// An absent key throws on every read, not just the first, because nothing here caches a
        /// fallback value between calls.
        /// </summary>
        public static int txtEth2GW_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth2GW.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// The same key in several cultures resolves to the most specific one available. A culture
        /// without its own "txtEth2GW.Text" shows the neutral or default text.
        /// </summary>
        public static string txtEth2GW_Text {
            get {
                return ResourceManager.GetString("txtEth2GW.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned Point is a copy. Changing its X or Y moves nothing on screen until it is
        /// assigned to a control's Location.
        /// </summary>
        public static System.Drawing.Point txtEth2IP_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth2IP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// If the control is docked, the container's layout sets its Size and Location, and the
        /// values read here are replaced on the next layout pass.
        /// </summary>
        public static System.Drawing.Size txtEth2IP_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth2IP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// TabIndex only orders controls that share a parent. A tab index here is compared only
        /// with txtEth2IP's siblings, not with controls in other panels or group boxes.
        /// </summary>
        public static int txtEth2IP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth2IP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// This getter returns the text stored for txtEth2IP. It does no parsing or address
        /// validation, so whatever string the resource holds reaches the caller unchanged.
        /// </summary>
        public static string txtEth2IP_Text {
            get {
                return ResourceManager.GetString("txtEth2IP.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// txtEth2RangeA and txtEth2RangeDa each have their own four keys. Moving one of them means
        /// editing both its Location and, if the row width changes, its Size key, because nothing
        /// here derives one control's position from another's.
        /// </summary>
        public static System.Drawing.Point txtEth2RangeA_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth2RangeA.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Width and Height are the size the resources ask for. Windows Forms may still clamp them
        /// to the control's MinimumSize or MaximumSize once assigned.
        /// </summary>
        public static System.Drawing.Size txtEth2RangeA_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth2RangeA.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Assigning a negative value to Control.TabIndex throws ArgumentOutOfRangeException. That
        /// failure shows up where the value is applied, not in this getter, which returns any
        /// stored int.
        /// </summary>
        public static int txtEth2RangeA_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth2RangeA.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// A null result for a missing key is indistinguishable here from a missing translation.
        /// Callers that need to tell them apart must check ResourceManager directly.
        /// </summary>
        public static string txtEth2RangeA_Text {
            get {
                return ResourceManager.GetString("txtEth2RangeA.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Location keys of a pair are independent. Swapping the two Points between the range
        /// fields swaps their on-screen order without touching their tab order.
        /// </summary>
        public static System.Drawing.Point txtEth2RangeDa_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth2RangeDa.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Size is a struct, so the unboxing cast throws NullReferenceException when the key is
        /// absent, even though the caller might be satisfied with a default size.
        /// </summary>
        public static System.Drawing.Size txtEth2RangeDa_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth2RangeDa.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// With equal parents, the lower of txtEth2RangeDa's and txtEth2RangeA's TabIndex values
        /// decides which of the two receives focus first.
        /// </summary>
        public static int txtEth2RangeDa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth2RangeDa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// This getter returns the string stored under "txtEth2RangeDa.Text" for the active
        /// culture.
        /// </summary>
        public static string txtEth2RangeDa_Text {
            get {
                return ResourceManager.GetString("txtEth2RangeDa.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// txtEth2SubNet uses the same four keys as txtEth1SubNet with its own prefix. Keeping both
        /// columns aligned means matching their X or Y values by hand.
        /// </summary>
        public static System.Drawing.Point txtEth2SubNet_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth2SubNet.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// A culture whose strings are longer may widen this Size. Only the width and height stored
        /// for that culture take effect.
        /// </summary>
        public static System.Drawing.Size txtEth2SubNet_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth2SubNet.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// This is the tab position of txtEth2SubNet among its siblings.
        /// </summary>
        public static int txtEth2SubNet_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth2SubNet.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Reads "txtEth2SubNet.Text". A missing entry gives null and then a blank field.
        /// </summary>
        public static string txtEth2SubNet_Text {
            get {
                return ResourceManager.GetString("txtEth2SubNet.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// txtHTTPPort is one of the service-port fields. These getters carry only its layout and
        /// initial text and perform no numeric conversion or port range check.
        /// </summary>
        public static System.Drawing.Point txtHTTPPort_Location {
            get {
                object obj = ResourceManager.GetObject("txtHTTPPort.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested box size for txtHTTPPort, unboxed from the resource object.
        /// </summary>
        public static System.Drawing.Size txtHTTPPort_Size {
            get {
                object obj = ResourceManager.GetObject("txtHTTPPort.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Unboxed like the other TabIndex getters, so an absent key throws NullReferenceException.
        /// </summary>
        public static int txtHTTPPort_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtHTTPPort.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns the string under "txtHTTPPort.Text". Turning it into a number is left entirely
        /// to the caller.
        /// </summary>
        public static string txtHTTPPort_Text {
            get {
                return ResourceManager.GetString("txtHTTPPort.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unboxes a bool, so a missing key throws. When false is applied to Control.Enabled, the
        /// control cannot take focus and the Tab key skips it whatever its TabIndex.
        /// </summary>
        public static bool txtIpSecondario_Enabled {
            get {
                object obj = ResourceManager.GetObject("txtIpSecondario.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// Font is a reference type, so the cast lets null through: a missing key returns null
        /// without an exception. Assigning null to Control.Font makes the control use its parent's
        /// font again.
        /// </summary>
        public static System.Drawing.Font txtIpSecondario_Font {
            get {
                object obj = ResourceManager.GetObject("txtIpSecondario.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtIpSecondario relative to its parent container.
        /// </summary>
        public static System.Drawing.Point txtIpSecondario_Location {
            get {
                object obj = ResourceManager.GetObject("txtIpSecondario.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested dimensions of txtIpSecondario.
        /// </summary>
        public static System.Drawing.Size txtIpSecondario_Size {
            get {
                object obj = ResourceManager.GetObject("txtIpSecondario.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtIpSecondario. While Enabled is false, this number has no effect on
        /// keyboard order.
        /// </summary>
        public static int txtIpSecondario_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtIpSecondario.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// The keys for txtIpSecondary are separate from those for txtIpSecondario. Among the shown
        /// getters, only txtIpSecondary has a Text entry and only txtIpSecondario has an Enabled
        /// entry.
        /// </summary>
        public static System.Drawing.Font txtIpSecondary_Font {
            get {
                object obj = ResourceManager.GetObject("txtIpSecondary.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Location for txtIpSecondary. If it equals txtIpSecondario's Location, the two boxes
        /// overlap, and the later one in z-order is drawn on top.
        /// </summary>
        public static System.Drawing.Point txtIpSecondary_Location {
            get {
                object obj = ResourceManager.GetObject("txtIpSecondary.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtIpSecondary.
        /// </summary>
        public static System.Drawing.Size txtIpSecondary_Size {
            get {
                object obj = ResourceManager.GetObject("txtIpSecondary.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtIpSecondary among its siblings.
        /// </summary>
        public static int txtIpSecondary_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtIpSecondary.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns null for a missing key, so the box then starts empty.
        /// </summary>
        public static string txtIpSecondary_Text {
            get {
                return ResourceManager.GetString("txtIpSecondary.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// txtKeepAliveAbilita has Font, Location, Size and TabIndex keys but no Text key, so its
        /// initial content does not come from these resources.
        /// </summary>
        public static System.Drawing.Font txtKeepAliveAbilita_Font {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtKeepAliveAbilita relative to its parent.
        /// </summary>
        public static System.Drawing.Point txtKeepAliveAbilita_Location {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtKeepAliveAbilita.
        /// </summary>
        public static System.Drawing.Size txtKeepAliveAbilita_Size {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtKeepAliveAbilita.
        /// </summary>
        public static int txtKeepAliveAbilita_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// txtKeepAliveAbilita2 has its own key set, separate from txtKeepAliveAbilita's. Editing
        /// one of them never changes the other.
        /// </summary>
        public static System.Drawing.Font txtKeepAliveAbilita2_Font {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtKeepAliveAbilita2.
        /// </summary>
        public static System.Drawing.Point txtKeepAliveAbilita2_Location {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtKeepAliveAbilita2.
        /// </summary>
        public static System.Drawing.Size txtKeepAliveAbilita2_Size {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtKeepAliveAbilita2.
        /// </summary>
        public static int txtKeepAliveAbilita2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// No Text getter exists for txtMailPassword, so whatever it contains is never supplied by
        /// these resources. Only its Font and placement are localized.
        /// </summary>
        public static System.Drawing.Font txtMailPassword_Font {
            get {
                object obj = ResourceManager.GetObject("txtMailPassword.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtMailPassword relative to its parent.
        /// </summary>
        public static System.Drawing.Point txtMailPassword_Location {
            get {
                object obj = ResourceManager.GetObject("txtMailPassword.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtMailPassword.
        /// </summary>
        public static System.Drawing.Size txtMailPassword_Size {
            get {
                object obj = ResourceManager.GetObject("txtMailPassword.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtMailPassword.
        /// </summary>
        public static int txtMailPassword_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMailPassword.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Font objects are immutable. Changing the size or style of txtMailUser's font means
        /// storing a different Font under this key, not editing the returned one.
        /// </summary>
        public static System.Drawing.Font txtMailUser_Font {
            get {
                object obj = ResourceManager.GetObject("txtMailUser.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtMailUser.
        /// </summary>
        public static System.Drawing.Point txtMailUser_Location {
            get {
                object obj = ResourceManager.GetObject("txtMailUser.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtMailUser.
        /// </summary>
        public static System.Drawing.Size txtMailUser_Size {
            get {
                object obj = ResourceManager.GetObject("txtMailUser.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtMailUser. It sits beside txtMailPassword's value in the keyboard
        /// order they share.
        /// </summary>
        public static int txtMailUser_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMailUser.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// txtMBPort is another service-port field with Location, Size, TabIndex and Text keys, the
        /// same four as txtHTTPPort and txtSSHPort.
        /// </summary>
        public static System.Drawing.Point txtMBPort_Location {
            get {
                object obj = ResourceManager.GetObject("txtMBPort.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtMBPort.
        /// </summary>
        public static System.Drawing.Size txtMBPort_Size {
            get {
                object obj = ResourceManager.GetObject("txtMBPort.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtMBPort.
        /// </summary>
        public static int txtMBPort_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMBPort.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns the text under "txtMBPort.Text" as stored, with no parsing.
        /// </summary>
        public static string txtMBPort_Text {
            get {
                return ResourceManager.GetString("txtMBPort.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// A null Font for a missing key makes txtNetWorkIP inherit its parent's font, so its text
        /// may appear in a different size from fields that have a Font key.
        /// </summary>
        public static System.Drawing.Font txtNetWorkIP_Font {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIP.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtNetWorkIP relative to its parent.
        /// </summary>
        public static System.Drawing.Point txtNetWorkIP_Location {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtNetWorkIP.
        /// </summary>
        public static System.Drawing.Size txtNetWorkIP_Size {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtNetWorkIP.
        /// </summary>
        public static int txtNetWorkIP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns the text under "txtNetWorkIP.Text", or null when that key is absent in every
        /// culture in the fallback chain.
        /// </summary>
        public static string txtNetWorkIP_Text {
            get {
                return ResourceManager.GetString("txtNetWorkIP.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// txtNetWorkIPConnessione shares the txtNetWorkIP prefix but has its own keys. A search
        /// for "txtNetWorkIP." does not match its keys, because after that prefix they continue
        /// with "Connessione".
        /// </summary>
        public static System.Drawing.Font txtNetWorkIPConnessione_Font {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIPConnessione.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtNetWorkIPConnessione.
        /// </summary>
        public static System.Drawing.Point txtNetWorkIPConnessione_Location {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIPConnessione.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtNetWorkIPConnessione.
        /// </summary>
        public static System.Drawing.Size txtNetWorkIPConnessione_Size {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIPConnessione.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtNetWorkIPConnessione.
        /// </summary>
        public static int txtNetWorkIPConnessione_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIPConnessione.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns the text under "txtNetWorkIPConnessione.Text".
        /// </summary>
        public static string txtNetWorkIPConnessione_Text {
            get {
                return ResourceManager.GetString("txtNetWorkIPConnessione.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each of the five NTP fields, txtNTP1 to txtNTP5, has Font, Location, Size and TabIndex
        /// keys but no Text key. Only their appearance and order come from these resources.
        /// </summary>
        public static System.Drawing.Font txtNTP1_Font {
            get {
                object obj = ResourceManager.GetObject("txtNTP1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtNTP1. The other NTP fields have their own Location keys, and nothing
        /// computes them as offsets from this one.
        /// </summary>
        public static System.Drawing.Point txtNTP1_Location {
            get {
                object obj = ResourceManager.GetObject("txtNTP1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtNTP1.
        /// </summary>
        public static System.Drawing.Size txtNTP1_Size {
            get {
                object obj = ResourceManager.GetObject("txtNTP1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtNTP1. Ascending values across txtNTP1 to txtNTP5 make Tab move
        /// through them in order.
        /// </summary>
        public static int txtNTP1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNTP1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Font of txtNTP2. A null result for a missing key means it uses the parent's font.
        /// </summary>
        public static System.Drawing.Font txtNTP2_Font {
            get {
                object obj = ResourceManager.GetObject("txtNTP2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtNTP2.
        /// </summary>
        public static System.Drawing.Point txtNTP2_Location {
            get {
                object obj = ResourceManager.GetObject("txtNTP2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtNTP2.
        /// </summary>
        public static System.Drawing.Size txtNTP2_Size {
            get {
                object obj = ResourceManager.GetObject("txtNTP2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtNTP2.
        /// </summary>
        public static int txtNTP2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNTP2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Font of txtNTP3.
        /// </summary>
        public static System.Drawing.Font txtNTP3_Font {
            get {
                object obj = ResourceManager.GetObject("txtNTP3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtNTP3.
        /// </summary>
        public static System.Drawing.Point txtNTP3_Location {
            get {
                object obj = ResourceManager.GetObject("txtNTP3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtNTP3.
        /// </summary>
        public static System.Drawing.Size txtNTP3_Size {
            get {
                object obj = ResourceManager.GetObject("txtNTP3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtNTP3.
        /// </summary>
        public static int txtNTP3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNTP3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Font of txtNTP4.
        /// </summary>
        public static System.Drawing.Font txtNTP4_Font {
            get {
                object obj = ResourceManager.GetObject("txtNTP4.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtNTP4.
        /// </summary>
        public static System.Drawing.Point txtNTP4_Location {
            get {
                object obj = ResourceManager.GetObject("txtNTP4.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtNTP4.
        /// </summary>
        public static System.Drawing.Size txtNTP4_Size {
            get {
                object obj = ResourceManager.GetObject("txtNTP4.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtNTP4.
        /// </summary>
        public static int txtNTP4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNTP4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Font of txtNTP5, the last of the NTP group.
        /// </summary>
        public static System.Drawing.Font txtNTP5_Font {
            get {
                object obj = ResourceManager.GetObject("txtNTP5.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtNTP5.
        /// </summary>
        public static System.Drawing.Point txtNTP5_Location {
            get {
                object obj = ResourceManager.GetObject("txtNTP5.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtNTP5.
        /// </summary>
        public static System.Drawing.Size txtNTP5_Size {
            get {
                object obj = ResourceManager.GetObject("txtNTP5.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtNTP5.
        /// </summary>
        public static int txtNTP5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNTP5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// txtNumTel has layout keys and a Font key but no Text key, so its content is never preset
        /// from these resources.
        /// </summary>
        public static System.Drawing.Font txtNumTel_Font {
            get {
                object obj = ResourceManager.GetObject("txtNumTel.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtNumTel.
        /// </summary>
        public static System.Drawing.Point txtNumTel_Location {
            get {
                object obj = ResourceManager.GetObject("txtNumTel.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtNumTel.
        /// </summary>
        public static System.Drawing.Size txtNumTel_Size {
            get {
                object obj = ResourceManager.GetObject("txtNumTel.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtNumTel.
        /// </summary>
        public static int txtNumTel_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNumTel.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// The SMTP fields txtPortSMTP, txtPswSMTP, txtServerSMTP and txtUserSMTP store only
        /// Location, Size and TabIndex, with no Font or Text keys. txtPortSMTP also has a MaxLength
        /// key.
        /// </summary>
        public static System.Drawing.Point txtPortSMTP_Location {
            get {
                object obj = ResourceManager.GetObject("txtPortSMTP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Unboxed to int, so a missing key throws. Assigning a negative value to
        /// TextBoxBase.MaxLength throws ArgumentOutOfRangeException. The limit applies to typed
        /// input, so a value of 5 stops the user after five characters but does not trim longer
        /// text set from code.
        /// </summary>
        public static int txtPortSMTP_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtPortSMTP.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtPortSMTP. Its width does not have to match the MaxLength limit,
        /// because the two are stored under separate keys.
        /// </summary>
        public static System.Drawing.Size txtPortSMTP_Size {
            get {
                object obj = ResourceManager.GetObject("txtPortSMTP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtPortSMTP.
        /// </summary>
        public static int txtPortSMTP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtPortSMTP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtPswSMTP relative to its parent.
        /// </summary>
        public static System.Drawing.Point txtPswSMTP_Location {
            get {
                object obj = ResourceManager.GetObject("txtPswSMTP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtPswSMTP.
        /// </summary>
        public static System.Drawing.Size txtPswSMTP_Size {
            get {
                object obj = ResourceManager.GetObject("txtPswSMTP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtPswSMTP.
        /// </summary>
        public static int txtPswSMTP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtPswSMTP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtServerSMTP.
        /// </summary>
        public static System.Drawing.Point txtServerSMTP_Location {
            get {
                object obj = ResourceManager.GetObject("txtServerSMTP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtServerSMTP.
        /// </summary>
        public static System.Drawing.Size txtServerSMTP_Size {
            get {
                object obj = ResourceManager.GetObject("txtServerSMTP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtServerSMTP.
        /// </summary>
        public static int txtServerSMTP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtServerSMTP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// txtSSHPort completes the set of port fields, with the same Location, Size, TabIndex and
        /// Text keys as txtHTTPPort and txtMBPort.
        /// </summary>
        public static System.Drawing.Point txtSSHPort_Location {
            get {
                object obj = ResourceManager.GetObject("txtSSHPort.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtSSHPort.
        /// </summary>
        public static System.Drawing.Size txtSSHPort_Size {
            get {
                object obj = ResourceManager.GetObject("txtSSHPort.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtSSHPort.
        /// </summary>
        public static int txtSSHPort_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtSSHPort.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns the text under "txtSSHPort.Text" unchanged, with no conversion to a number.
        /// </summary>
        public static string txtSSHPort_Text {
            get {
                return ResourceManager.GetString("txtSSHPort.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// txtSubnetSecondary has Font, Location, Size, TabIndex and Text keys. Its Font key is
        /// separate from txtIpSecondary's, so the two may render differently if only one key is
        /// changed.
        /// </summary>
        public static System.Drawing.Font txtSubnetSecondary_Font {
            get {
                object obj = ResourceManager.GetObject("txtSubnetSecondary.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtSubnetSecondary.
        /// </summary>
        public static System.Drawing.Point txtSubnetSecondary_Location {
            get {
                object obj = ResourceManager.GetObject("txtSubnetSecondary.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtSubnetSecondary.
        /// </summary>
        public static System.Drawing.Size txtSubnetSecondary_Size {
            get {
                object obj = ResourceManager.GetObject("txtSubnetSecondary.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtSubnetSecondary.
        /// </summary>
        public static int txtSubnetSecondary_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtSubnetSecondary.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns the text under "txtSubnetSecondary.Text", or null if it is absent.
        /// </summary>
        public static string txtSubnetSecondary_Text {
            get {
                return ResourceManager.GetString("txtSubnetSecondary.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// txtTAlive has Font, Location, Size and TabIndex keys and no Text key.
        /// </summary>
        public static System.Drawing.Font txtTAlive_Font {
            get {
                object obj = ResourceManager.GetObject("txtTAlive.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtTAlive.
        /// </summary>
        public static System.Drawing.Point txtTAlive_Location {
            get {
                object obj = ResourceManager.GetObject("txtTAlive.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtTAlive.
        /// </summary>
        public static System.Drawing.Size txtTAlive_Size {
            get {
                object obj = ResourceManager.GetObject("txtTAlive.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtTAlive.
        /// </summary>
        public static int txtTAlive_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTAlive.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// The daily-schedule pair txtUscitaGiornalieraMinuti and txtUscitaGiornalieraOra each have
        /// Font, Location, Size, TabIndex and Text keys. Only the second also has a TextAlign key.
        /// </summary>
        public static System.Drawing.Font txtUscitaGiornalieraMinuti_Font {
            get {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraMinuti.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtUscitaGiornalieraMinuti.
        /// </summary>
        public static System.Drawing.Point txtUscitaGiornalieraMinuti_Location {
            get {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraMinuti.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtUscitaGiornalieraMinuti.
        /// </summary>
        public static System.Drawing.Size txtUscitaGiornalieraMinuti_Size {
            get {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraMinuti.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtUscitaGiornalieraMinuti. Its order relative to
        /// txtUscitaGiornalieraOra depends only on the two stored numbers.
        /// </summary>
        public static int txtUscitaGiornalieraMinuti_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraMinuti.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns the initial text as stored. These getters do no check that it is a valid minute
        /// value.
        /// </summary>
        public static string txtUscitaGiornalieraMinuti_Text {
            get {
                return ResourceManager.GetString("txtUscitaGiornalieraMinuti.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Font of txtUscitaGiornalieraOra.
        /// </summary>
        public static System.Drawing.Font txtUscitaGiornalieraOra_Font {
            get {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraOra.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtUscitaGiornalieraOra.
        /// </summary>
        public static System.Drawing.Point txtUscitaGiornalieraOra_Location {
            get {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraOra.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtUscitaGiornalieraOra.
        /// </summary>
        public static System.Drawing.Size txtUscitaGiornalieraOra_Size {
            get {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraOra.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtUscitaGiornalieraOra.
        /// </summary>
        public static int txtUscitaGiornalieraOra_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraOra.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns the text under "txtUscitaGiornalieraOra.Text", or null if it is absent.
        /// </summary>
        public static string txtUscitaGiornalieraOra_Text {
            get {
                return ResourceManager.GetString("txtUscitaGiornalieraOra.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unboxes a HorizontalAlignment (Left, Right or Center), so a missing key throws
        /// NullReferenceException. The value moves the text inside the box, not the box itself.
        /// With RightToLeft set to Yes, Left and Right are mirrored on screen.
        /// </summary>
        public static System.Windows.Forms.HorizontalAlignment txtUscitaGiornalieraOra_TextAlign {
            get {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraOra.TextAlign", resourceCulture);
                return ((System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtUserSMTP.
        /// </summary>
        public static System.Drawing.Point txtUserSMTP_Location {
            get {
                object obj = ResourceManager.GetObject("txtUserSMTP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtUserSMTP.
        /// </summary>
        public static System.Drawing.Size txtUserSMTP_Size {
            get {
                object obj = ResourceManager.GetObject("txtUserSMTP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtUserSMTP.
        /// </summary>
        public static int txtUserSMTP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtUserSMTP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// txtVerificaDNS has Font, Location, Size, TabIndex and Text keys.
        /// </summary>
        public static System.Drawing.Font txtVerificaDNS_Font {
            get {
                object obj = ResourceManager.GetObject("txtVerificaDNS.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtVerificaDNS.
        /// </summary>
        public static System.Drawing.Point txtVerificaDNS_Location {
            get {
                object obj = ResourceManager.GetObject("txtVerificaDNS.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtVerificaDNS.
        /// </summary>
        public static System.Drawing.Size txtVerificaDNS_Size {
            get {
                object obj = ResourceManager.GetObject("txtVerificaDNS.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtVerificaDNS.
        /// </summary>
        public static int txtVerificaDNS_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtVerificaDNS.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns the text under "txtVerificaDNS.Text". It is a plain string with no name
        /// resolution done here.
        /// </summary>
        public static string txtVerificaDNS_Text {
            get {
                return ResourceManager.GetString("txtVerificaDNS.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The VPN fields share the txtVPN_ prefix. Each has its own Font, Location, Size, TabIndex
        /// and Text keys, except txtVPN_PortaSlave1, which here stores only Font, Location and
        /// Size.
        /// </summary>
        public static System.Drawing.Font txtVPN_IPServerMaster_Font {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPServerMaster.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtVPN_IPServerMaster.
        /// </summary>
        public static System.Drawing.Point txtVPN_IPServerMaster_Location {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPServerMaster.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtVPN_IPServerMaster.
        /// </summary>
        public static System.Drawing.Size txtVPN_IPServerMaster_Size {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPServerMaster.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtVPN_IPServerMaster.
        /// </summary>
        public static int txtVPN_IPServerMaster_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPServerMaster.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns the text under "txtVPN_IPServerMaster.Text" with no address validation.
        /// </summary>
        public static string txtVPN_IPServerMaster_Text {
            get {
                return ResourceManager.GetString("txtVPN_IPServerMaster.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Font of txtVPN_IPSlave1.
        /// </summary>
        public static System.Drawing.Font txtVPN_IPSlave1_Font {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtVPN_IPSlave1.
        /// </summary>
        public static System.Drawing.Point txtVPN_IPSlave1_Location {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtVPN_IPSlave1.
        /// </summary>
        public static System.Drawing.Size txtVPN_IPSlave1_Size {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtVPN_IPSlave1.
        /// </summary>
        public static int txtVPN_IPSlave1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns the text under "txtVPN_IPSlave1.Text".
        /// </summary>
        public static string txtVPN_IPSlave1_Text {
            get {
                return ResourceManager.GetString("txtVPN_IPSlave1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Font of txtVPN_IPSlave2, read under its own key independently of txtVPN_IPSlave1.
        /// </summary>
        public static System.Drawing.Font txtVPN_IPSlave2_Font {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtVPN_IPSlave2.
        /// </summary>
        public static System.Drawing.Point txtVPN_IPSlave2_Location {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtVPN_IPSlave2.
        /// </summary>
        public static System.Drawing.Size txtVPN_IPSlave2_Size {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtVPN_IPSlave2.
        /// </summary>
        public static int txtVPN_IPSlave2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns the text under "txtVPN_IPSlave2.Text".
        /// </summary>
        public static string txtVPN_IPSlave2_Text {
            get {
                return ResourceManager.GetString("txtVPN_IPSlave2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Font of txtVPN_IPVPN.
        /// </summary>
        public static System.Drawing.Font txtVPN_IPVPN_Font {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPVPN.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtVPN_IPVPN.
        /// </summary>
        public static System.Drawing.Point txtVPN_IPVPN_Location {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPVPN.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtVPN_IPVPN.
        /// </summary>
        public static System.Drawing.Size txtVPN_IPVPN_Size {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPVPN.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtVPN_IPVPN.
        /// </summary>
        public static int txtVPN_IPVPN_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtVPN_IPVPN.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns the text under "txtVPN_IPVPN.Text".
        /// </summary>
        public static string txtVPN_IPVPN_Text {
            get {
                return ResourceManager.GetString("txtVPN_IPVPN.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// txtVPN_KeepAlive has keys separate from txtKeepAliveAbilita, txtKeepAliveAbilita2 and
        /// txtTAlive.
        /// </summary>
        public static System.Drawing.Font txtVPN_KeepAlive_Font {
            get {
                object obj = ResourceManager.GetObject("txtVPN_KeepAlive.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtVPN_KeepAlive.
        /// </summary>
        public static System.Drawing.Point txtVPN_KeepAlive_Location {
            get {
                object obj = ResourceManager.GetObject("txtVPN_KeepAlive.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtVPN_KeepAlive.
        /// </summary>
        public static System.Drawing.Size txtVPN_KeepAlive_Size {
            get {
                object obj = ResourceManager.GetObject("txtVPN_KeepAlive.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtVPN_KeepAlive.
        /// </summary>
        public static int txtVPN_KeepAlive_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtVPN_KeepAlive.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns the stored text as is. These getters do no numeric check on it.
        /// </summary>
        public static string txtVPN_KeepAlive_Text {
            get {
                return ResourceManager.GetString("txtVPN_KeepAlive.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Font of txtVPN_Porta.
        /// </summary>
        public static System.Drawing.Font txtVPN_Porta_Font {
            get {
                object obj = ResourceManager.GetObject("txtVPN_Porta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtVPN_Porta.
        /// </summary>
        public static System.Drawing.Point txtVPN_Porta_Location {
            get {
                object obj = ResourceManager.GetObject("txtVPN_Porta.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The requested size of txtVPN_Porta.
        /// </summary>
        public static System.Drawing.Size txtVPN_Porta_Size {
            get {
                object obj = ResourceManager.GetObject("txtVPN_Porta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of txtVPN_Porta.
        /// </summary>
        public static int txtVPN_Porta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtVPN_Porta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Returns the text under "txtVPN_Porta.Text", with no port range check.
        /// </summary>
        public static string txtVPN_Porta_Text {
            get {
                return ResourceManager.GetString("txtVPN_Porta.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Font of txtVPN_PortaSlave1. A missing key returns null, and the field then inherits its
        /// parent's font.
        /// </summary>
        public static System.Drawing.Font txtVPN_PortaSlave1_Font {
            get {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        /// Position of txtVPN_PortaSlave1.
        /// </summary>
        public static System.Drawing.Point txtVPN_PortaSlave1_Location {
            get {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Unboxes the Size stored for txtVPN_PortaSlave1, so a missing key throws
        /// NullReferenceException just as the other Size getters do.
        /// </summary>
        public static System.Drawing.Size txtVPN_PortaSlave1_Size {
            get {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
    }
}
#pragma warning restore 1591
