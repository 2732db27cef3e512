/*
 * Serves layout and text values for the text boxes of frmStarBox as static read-only properties,
 * each fetched from the shared ResourceManager for resourceCulture at the moment its getter runs.
 * Every getter pairs one literal key, written as control name, a dot and a property name, with a
 * cast to the type that property expects. Nothing is cached here, so each read repeats the lookup,
 * and later reads follow any change in what resourceCulture holds. Point, Size, int and
 * HorizontalAlignment getters unbox, so a missing key or a value of another type throws instead of
 * giving a default, while Font and string getters can return null. The getters do not depend on
 * each other and need no call order.
 */
namespace Configuratore.ml_resources
{
    public partial class frmStarBox
    {
        /// <summary>
        /// Returns a Point copied out of the boxed resource, so a caller that changes X or Y alters
        /// only its own copy; a stored Point(12, 40), for example, comes back as X 12 and Y 40.
        /// </summary>
        public static global::System.Drawing.Point txtNTP3_Location
        {
            get
            {
                // GetObject returns null when the key exists neither in the resolved culture nor
                // in any fallback culture, and unboxing that null to Point on the next line then
                // throws NullReferenceException.
                object obj = ResourceManager.GetObject("txtNTP3.Location", resourceCulture);
                // Unboxing succeeds only when the stored object is a boxed Point; a Size or a
                // string under this key raises InvalidCastException, and no conversion is
                // attempted.
                return (global::System.Drawing.Point)(obj);
            }
        }

        /// <summary>
        /// Width and Height come straight from the resource with no check for zero or negative
        /// values; a stored Size(100, 20) gives Width 100 and Height 20.
        /// </summary>
        public static global::System.Drawing.Size txtNTP3_Size
        {
            get
            {
                // When the specific culture's resource set lacks this key, ResourceManager looks
                // in the parent cultures and then the neutral resources before it gives up and
                // returns null.
                object obj = ResourceManager.GetObject("txtNTP3.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        /// <summary>
        /// Reads the key "txtNTP3.TabIndex"; nothing here compares it with the other TabIndex
        /// getters, so two controls can get the same number.
        /// </summary>
        public static int txtNTP3_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNTP3.TabIndex", resourceCulture);
                // Only a boxed Int32 unboxes here; a value stored as a long, a short or a numeric
                // string throws InvalidCastException instead of being converted.
                return ((int)(obj));
            }
        }

        /// <summary>
        /// The Font cast is a reference conversion, so a missing key returns null rather than
        /// throwing, and any caller that applies the result has to cope with null.
        /// </summary>
        public static global::System.Drawing.Font txtNTP4_Font
        {
            get
            {
                // When resourceCulture is null, ResourceManager resolves the lookup against the
                // current thread's UI culture.
                object obj = ResourceManager.GetObject("txtNTP4.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        /// <summary>
        /// The txtNTP4 getters use the same key pattern as txtNTP3 but separate literal keys, so
        /// renaming the control means changing these strings by hand, because the compiler does not
        /// check them against the resources.
        /// </summary>
        public static global::System.Drawing.Point txtNTP4_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNTP4.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtNTP4_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNTP4.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        /// <summary>
        /// Every read performs a fresh resource lookup and unboxing, so code that reads this in a
        /// loop pays for one lookup per read.
        /// </summary>
        public static int txtNTP4_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNTP4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Returns null instead of throwing when the resources hold no "txtNTP5.Font" entry, unlike
        /// the Point, Size and int getters of the same control.
        /// </summary>
        public static global::System.Drawing.Font txtNTP5_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNTP5.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point txtNTP5_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNTP5.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtNTP5_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNTP5.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        /// <summary>
        /// With a stored value of 7 under "txtNTP5.TabIndex", the getter unboxes the object and
        /// returns 7; a null object makes the unboxing throw.
        /// </summary>
        public static int txtNTP5_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNTP5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Only Font, Location, Size and TabIndex are read for txtNumTel; this group has no string
        /// getter.
        /// </summary>
        public static global::System.Drawing.Font txtNumTel_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumTel.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point txtNumTel_Location
        {
            get
            {
                // ResourceManager matches keys case-sensitively unless its IgnoreCase is set, so
                // "txtNumTel.Location" must match the stored key letter for letter.
                object obj = ResourceManager.GetObject("txtNumTel.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtNumTel_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumTel.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtNumTel_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtNumTel.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// txtSubnetSecondary is the first control in this group with string getters in addition to
        /// the layout getters.
        /// </summary>
        public static global::System.Drawing.Font txtSubnetSecondary_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtSubnetSecondary.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        /// <summary>
        /// "Lines[0]" is part of the literal key text; no array is indexed here, and only the
        /// string stored under that exact name is returned.
        /// </summary>
        public static string txtSubnetSecondary_Lines_0_
        {
            get
            {
                // GetString returns null for an absent key and throws InvalidOperationException
                // when the object under the key is not a string.
                return ResourceManager.GetString("txtSubnetSecondary.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtSubnetSecondary_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtSubnetSecondary.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtSubnetSecondary_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtSubnetSecondary.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtSubnetSecondary_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtSubnetSecondary.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Text and Lines[0] are separate keys read independently, so nothing here keeps the two
        /// strings equal.
        /// </summary>
        public static string txtSubnetSecondary_Text
        {
            get
            {
                // The stored string is returned as is, so an empty stored value stays empty, while
                // an absent key gives null; callers that need to tell these apart have to check
                // for null.
                return ResourceManager.GetString("txtSubnetSecondary.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The txtTAlive getters cover Font, Location, Size and TabIndex only, all under keys
        /// prefixed "txtTAlive.".
        /// </summary>
        public static global::System.Drawing.Font txtTAlive_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTAlive.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point txtTAlive_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTAlive.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtTAlive_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTAlive.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        /// <summary>
        /// As with the other int getters, this throws if the key is absent because null cannot be
        /// unboxed to int.
        /// </summary>
        public static int txtTAlive_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtTAlive.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Begins the six getters for txtUscitaGiornalieraMinuti, which pairs the layout values
        /// with both Lines[0] and Text strings.
        /// </summary>
        public static global::System.Drawing.Font txtUscitaGiornalieraMinuti_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraMinuti.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtUscitaGiornalieraMinuti_Lines_0_
        {
            get
            {
                // Returns the string as stored; this getter does no numeric parsing, so a value
                // such as "30" stays text.
                return ResourceManager.GetString("txtUscitaGiornalieraMinuti.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtUscitaGiornalieraMinuti_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraMinuti.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtUscitaGiornalieraMinuti_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraMinuti.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtUscitaGiornalieraMinuti_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraMinuti.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Independent of the Lines[0] getter above; each reads its own key, and either can be null
        /// while the other is set.
        /// </summary>
        public static string txtUscitaGiornalieraMinuti_Text
        {
            get
            {
                return ResourceManager.GetString("txtUscitaGiornalieraMinuti.Text", resourceCulture);
            }
        }

        /// <summary>
        /// txtUscitaGiornalieraOra has one more getter than its neighbours, a TextAlign value read
        /// after Text.
        /// </summary>
        public static global::System.Drawing.Font txtUscitaGiornalieraOra_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraOra.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtUscitaGiornalieraOra_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtUscitaGiornalieraOra.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtUscitaGiornalieraOra_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraOra.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtUscitaGiornalieraOra_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraOra.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtUscitaGiornalieraOra_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraOra.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtUscitaGiornalieraOra_Text
        {
            get
            {
                return ResourceManager.GetString("txtUscitaGiornalieraOra.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The only HorizontalAlignment getter in this group; the other text boxes here get no
        /// alignment value from these properties.
        /// </summary>
        public static global::System.Windows.Forms.HorizontalAlignment txtUscitaGiornalieraOra_TextAlign
        {
            get
            {
                // A missing "txtUscitaGiornalieraOra.TextAlign" key yields null here, and the
                // unboxing on the next line then throws rather than falling back to a default
                // alignment.
                object obj = ResourceManager.GetObject("txtUscitaGiornalieraOra.TextAlign", resourceCulture);
                // The cast unboxes the stored object as HorizontalAlignment; an object of an
                // unrelated type such as a string under this key throws InvalidCastException.
                return ((global::System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }

        /// <summary>
        /// txtVerificaDNS follows the six-getter pattern of Font, Lines[0], Location, Size,
        /// TabIndex and Text.
        /// </summary>
        public static global::System.Drawing.Font txtVerificaDNS_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVerificaDNS.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtVerificaDNS_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtVerificaDNS.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtVerificaDNS_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVerificaDNS.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtVerificaDNS_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVerificaDNS.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtVerificaDNS_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVerificaDNS.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Returns null when the key is absent, so a caller that assigns this to a control's Text
        /// without a check passes null on.
        /// </summary>
        public static string txtVerificaDNS_Text
        {
            get
            {
                return ResourceManager.GetString("txtVerificaDNS.Text", resourceCulture);
            }
        }

        /// <summary>
        /// Each of the eight txtVPN_ controls that follow has the same six getters, each reading
        /// its own key built from the control name.
        /// </summary>
        public static global::System.Drawing.Font txtVPN_IPServerMaster_Font
        {
            get
            {
                // The cast succeeds for any object that is a Font and yields null for a missing
                // key; an entry of any other type throws InvalidCastException.
                object obj = ResourceManager.GetObject("txtVPN_IPServerMaster.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtVPN_IPServerMaster_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtVPN_IPServerMaster.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtVPN_IPServerMaster_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_IPServerMaster.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtVPN_IPServerMaster_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_IPServerMaster.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtVPN_IPServerMaster_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_IPServerMaster.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtVPN_IPServerMaster_Text
        {
            get
            {
                return ResourceManager.GetString("txtVPN_IPServerMaster.Text", resourceCulture);
            }
        }

        /// <summary>
        /// Same pattern as txtVPN_IPServerMaster, with every key prefixed "txtVPN_IPSlave1.".
        /// </summary>
        public static global::System.Drawing.Font txtVPN_IPSlave1_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtVPN_IPSlave1_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtVPN_IPSlave1.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtVPN_IPSlave1_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave1.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtVPN_IPSlave1_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave1.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        /// <summary>
        /// A boxed Int32 under "txtVPN_IPSlave1.TabIndex" is returned as is; any other stored type
        /// or a missing key throws during unboxing.
        /// </summary>
        public static int txtVPN_IPSlave1_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtVPN_IPSlave1_Text
        {
            get
            {
                return ResourceManager.GetString("txtVPN_IPSlave1.Text", resourceCulture);
            }
        }

        /// <summary>
        /// Same pattern again for txtVPN_IPSlave2; its keys differ from the IPSlave1 ones only in
        /// the digit.
        /// </summary>
        public static global::System.Drawing.Font txtVPN_IPSlave2_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtVPN_IPSlave2_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtVPN_IPSlave2.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtVPN_IPSlave2_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave2.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtVPN_IPSlave2_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave2.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtVPN_IPSlave2_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_IPSlave2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// This value is plain text; nothing here checks that it forms an address.
        /// </summary>
        public static string txtVPN_IPSlave2_Text
        {
            get
            {
                return ResourceManager.GetString("txtVPN_IPSlave2.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The txtVPN_IPVPN getters read the same six keys under the prefix "txtVPN_IPVPN.".
        /// </summary>
        public static global::System.Drawing.Font txtVPN_IPVPN_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_IPVPN.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtVPN_IPVPN_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtVPN_IPVPN.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtVPN_IPVPN_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_IPVPN.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtVPN_IPVPN_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_IPVPN.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtVPN_IPVPN_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_IPVPN.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtVPN_IPVPN_Text
        {
            get
            {
                return ResourceManager.GetString("txtVPN_IPVPN.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The txtVPN_KeepAlive getters, like the other VPN groups, return layout values and
        /// strings without interpreting them.
        /// </summary>
        public static global::System.Drawing.Font txtVPN_KeepAlive_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_KeepAlive.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtVPN_KeepAlive_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtVPN_KeepAlive.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtVPN_KeepAlive_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_KeepAlive.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtVPN_KeepAlive_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_KeepAlive.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtVPN_KeepAlive_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_KeepAlive.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Returned as a string even if it holds digits; nothing in this getter converts or
        /// range-checks it.
        /// </summary>
        public static string txtVPN_KeepAlive_Text
        {
            get
            {
                return ResourceManager.GetString("txtVPN_KeepAlive.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The txtVPN_Porta getters read their six keys under the prefix "txtVPN_Porta.".
        /// </summary>
        public static global::System.Drawing.Font txtVPN_Porta_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_Porta.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtVPN_Porta_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtVPN_Porta.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtVPN_Porta_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_Porta.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtVPN_Porta_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_Porta.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtVPN_Porta_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_Porta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// A port number stored here comes back as text; no conversion or check of its range is
        /// done in this getter.
        /// </summary>
        public static string txtVPN_Porta_Text
        {
            get
            {
                return ResourceManager.GetString("txtVPN_Porta.Text", resourceCulture);
            }
        }

        /// <summary>
        /// Keys for txtVPN_PortaSlave1 share the prefix "txtVPN_PortaSlave1.", so a lookup for one
        /// control never returns another control's entry.
        /// </summary>
        public static global::System.Drawing.Font txtVPN_PortaSlave1_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtVPN_PortaSlave1_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtVPN_PortaSlave1.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtVPN_PortaSlave1_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave1.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtVPN_PortaSlave1_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave1.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtVPN_PortaSlave1_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtVPN_PortaSlave1_Text
        {
            get
            {
                return ResourceManager.GetString("txtVPN_PortaSlave1.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The txtVPN_PortaSlave2 getters follow the same six-getter layout as PortaSlave1.
        /// </summary>
        public static global::System.Drawing.Font txtVPN_PortaSlave2_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtVPN_PortaSlave2_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtVPN_PortaSlave2.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtVPN_PortaSlave2_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave2.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtVPN_PortaSlave2_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave2.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtVPN_PortaSlave2_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Last of the VPN string getters; like the others it returns null for an absent key and
        /// throws if the stored object is not a string.
        /// </summary>
        public static string txtVPN_PortaSlave2_Text
        {
            get
            {
                return ResourceManager.GetString("txtVPN_PortaSlave2.Text", resourceCulture);
            }
        }

        /// <summary>
        /// txtWiFi_APMAC has only Font, Location, Size and TabIndex getters here.
        /// </summary>
        public static global::System.Drawing.Font txtWiFi_APMAC_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_APMAC.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point txtWiFi_APMAC_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_APMAC.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtWiFi_APMAC_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_APMAC.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtWiFi_APMAC_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_APMAC.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// txtWiFi_IP returns the six values, including Lines[0] and Text strings read
        /// independently of each other.
        /// </summary>
        public static global::System.Drawing.Font txtWiFi_IP_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_IP.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtWiFi_IP_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtWiFi_IP.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtWiFi_IP_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_IP.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtWiFi_IP_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_IP.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtWiFi_IP_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_IP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtWiFi_IP_Text
        {
            get
            {
                return ResourceManager.GetString("txtWiFi_IP.Text", resourceCulture);
            }
        }

        /// <summary>
        /// txtWiFi_SSID has only the Font, Location, Size and TabIndex getters; this group reads no
        /// string from the resources.
        /// </summary>
        public static global::System.Drawing.Font txtWiFi_SSID_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_SSID.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point txtWiFi_SSID_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_SSID.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtWiFi_SSID_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_SSID.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtWiFi_SSID_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_SSID.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// txtWiFi_SubnetMask repeats the six-getter pattern, with Lines[0] and Text read
        /// independently of each other.
        /// </summary>
        public static global::System.Drawing.Font txtWiFi_SubnetMask_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_SubnetMask.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtWiFi_SubnetMask_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtWiFi_SubnetMask.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtWiFi_SubnetMask_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_SubnetMask.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtWiFi_SubnetMask_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_SubnetMask.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtWiFi_SubnetMask_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFi_SubnetMask.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string txtWiFi_SubnetMask_Text
        {
            get
            {
                return ResourceManager.GetString("txtWiFi_SubnetMask.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The txtWiFiPassphrase getters return only Font and layout values; no text for this box
        /// is read from the resources here.
        /// </summary>
        public static global::System.Drawing.Font txtWiFiPassphrase_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFiPassphrase.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point txtWiFiPassphrase_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFiPassphrase.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtWiFiPassphrase_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFiPassphrase.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtWiFiPassphrase_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFiPassphrase.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// The txtWiFiRangeA group reads no Font key, so its getters supply no font for that text
        /// box.
        /// </summary>
        public static string txtWiFiRangeA_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtWiFiRangeA.Lines[0]", resourceCulture);
            }
        }

        /// <summary>
        /// Like every Location getter, this throws on a missing key because null cannot be unboxed
        /// to Point.
        /// </summary>
        public static global::System.Drawing.Point txtWiFiRangeA_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFiRangeA.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtWiFiRangeA_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFiRangeA.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtWiFiRangeA_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFiRangeA.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Read independently of the Lines[0] getter above, so the two strings can differ or either
        /// can be null.
        /// </summary>
        public static string txtWiFiRangeA_Text
        {
            get
            {
                return ResourceManager.GetString("txtWiFiRangeA.Text", resourceCulture);
            }
        }

        /// <summary>
        /// txtWiFiRangeDa has a Font getter alongside Lines[0], Location, Size, TabIndex and Text.
        /// </summary>
        public static global::System.Drawing.Font txtWiFiRangeDa_Font
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFiRangeDa.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static string txtWiFiRangeDa_Lines_0_
        {
            get
            {
                return ResourceManager.GetString("txtWiFiRangeDa.Lines[0]", resourceCulture);
            }
        }

        public static global::System.Drawing.Point txtWiFiRangeDa_Location
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFiRangeDa.Location", resourceCulture);
                return (global::System.Drawing.Point)(obj);
            }
        }

        public static global::System.Drawing.Size txtWiFiRangeDa_Size
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFiRangeDa.Size", resourceCulture);
                return (global::System.Drawing.Size)(obj);
            }
        }

        public static int txtWiFiRangeDa_TabIndex
        {
            get
            {
                object obj = ResourceManager.GetObject("txtWiFiRangeDa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// Last getter of the group; as with every GetString call here, a non-string object stored
        /// under the key throws InvalidOperationException instead of being converted.
        /// </summary>
        public static string txtWiFiRangeDa_Text
        {
            get
            {
                return ResourceManager.GetString("txtWiFiRangeDa.Text", resourceCulture);
            }
        }
    }
}
