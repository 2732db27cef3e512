/*
 * Supplies a set of localized strings, each exposed as a static read-only property that hands one
 * fixed key, together with resourceCulture, to the class's ResourceManager and returns whatever
 * text comes back. No property keeps a value of its own, so every read does a fresh lookup and
 * reflects the culture and resource files in effect at that moment. The properties do not depend
 * on one another and can be read in any order. Their only shared state is the ResourceManager and
 * resourceCulture they all pass through. Members are ordered by comparing their keys as text, not
 * as numbers.
 */
namespace Configuratore.ml_resources
{
    public partial class frmStarBox {

        /// <summary>
        /// Each property name is its resource key with the dot replaced by an underscore, because
        /// C# does not allow a dot inside an identifier; the key cmbVLAN1.Items3141 becomes
        /// cmbVLAN1_Items3141. Renaming the property leaves the lookup unchanged, while editing the
        /// quoted key below changes which entry is fetched.
        /// </summary>
        public static string cmbVLAN1_Items3141 {
            get {
                // When resourceCulture is null, GetString uses the CurrentUICulture of the calling
                // thread. Otherwise resourceCulture decides the language for every property in
                // this class at once, so one assignment to it switches all of them together.
                return ResourceManager.GetString("cmbVLAN1.Items3141", resourceCulture);
            }
        }

        /// <summary>
        /// The key is a plain string literal that the compiler never checks against the resource
        /// file. A typo such as cmbVLAN1.Item3142 still compiles and only shows up at run time as a
        /// null result.
        /// </summary>
        public static string cmbVLAN1_Items3142 {
            get {
                // If the entry is missing for the requested culture, ResourceManager walks the
                // parent chain before giving up. With resourceCulture set to it-IT and the entry
                // present only in the neutral resources, the lookup tries it-IT, then it, then the
                // neutral set, and returns the neutral text. It returns null only when no level
                // has the key.
                return ResourceManager.GetString("cmbVLAN1.Items3142", resourceCulture);
            }
        }

        /// <summary>
        /// The entry stored under each key must stay a string. GetString throws
        /// InvalidOperationException when an entry with this name exists but holds another type,
        /// such as an image or a byte array.
        /// </summary>
        public static string cmbVLAN1_Items3143 {
            get {
                // A missing key gives null, but a missing resource set gives an exception. If no
                // resources can be found for any culture in the chain, including the neutral one,
                // GetString throws MissingManifestResourceException instead of returning null.
                return ResourceManager.GetString("cmbVLAN1.Items3143", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3144 {
            get {
                // Names are matched case-sensitively unless the ResourceManager's IgnoreCase flag
                // is turned on, so a key written as cmbVLAN1.items3144 would not find this entry.
                return ResourceManager.GetString("cmbVLAN1.Items3144", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3145 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3145", resourceCulture);
            }
        }

        /// <summary>
        /// Because the getter is static, it can only reach static members, so ResourceManager and
        /// resourceCulture are class-level. Callers read the value as frmStarBox.cmbVLAN1_Items3146
        /// and need no form instance.
        /// </summary>
        public static string cmbVLAN1_Items3146 {
            get {
                // Only a getter exists, so callers cannot assign the text through the property.
                // Changing what is shown means changing the resource entry for this key.
                return ResourceManager.GetString("cmbVLAN1.Items3146", resourceCulture);
            }
        }

        /// <summary>
        /// With resourceCulture left null, the language follows the thread that reads the property.
        /// A background thread whose CurrentUICulture differs from the UI thread's can therefore
        /// get text in another language for the same key.
        /// </summary>
        public static string cmbVLAN1_Items3147 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3147", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3148 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3148", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3149 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3149", resourceCulture);
            }
        }

        /// <summary>
        /// cmbVLAN1_Items315 sits between Items3149 and Items3150 because the keys are compared as
        /// strings. For "3149" against "315", the first two characters match and '4' is less than
        /// '5', so 3149 comes first. For "315" against "3150", "315" is a prefix and the shorter
        /// string sorts first.
        /// </summary>
        public static string cmbVLAN1_Items315 {
            get {
                // ResourceManager caches each resource set after the first load, so repeated reads
                // of this property do not reload the file. Each read still performs a name lookup
                // and returns the entry's current text.
                return ResourceManager.GetString("cmbVLAN1.Items315", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3150 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3150", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3151 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3151", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3152 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3152", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3153 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3153", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3154 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3154", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3155 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3155", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3156 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3156", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3157 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3157", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3158 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3158", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3159 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3159", resourceCulture);
            }
        }

        /// <summary>
        /// Items316 follows Items3159 by the same text ordering. "3159" and "316" first differ at
        /// the third character, and '5' is less than '6'.
        /// </summary>
        public static string cmbVLAN1_Items316 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items316", resourceCulture);
            }
        }

        /// <summary>
        /// A culture change affects only later reads. Strings already returned, for example ones
        /// already placed into a list, keep their old text until the property is read again.
        /// </summary>
        public static string cmbVLAN1_Items3160 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3160", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3161 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3161", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3162 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3162", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3163 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3163", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3164 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3164", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3165 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3165", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3166 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3166", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3167 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3167", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3168 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3168", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3169 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3169", resourceCulture);
            }
        }

        /// <summary>
        /// Localized entries for a specific culture come from satellite assemblies. If the one for
        /// the requested culture is not deployed, the lookup falls back to the neutral text without
        /// raising an error, so a missing translation appears as the default-language string rather
        /// than a failure.
        /// </summary>
        public static string cmbVLAN1_Items317 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items317", resourceCulture);
            }
        }

        /// <summary>
        /// GetString throws ArgumentNullException for a null name. Every key here is a non-null
        /// literal, so that path cannot be reached from these properties.
        /// </summary>
        public static string cmbVLAN1_Items3170 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3170", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3171 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3171", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3172 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3172", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3173 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3173", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3174 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3174", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3175 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3175", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3176 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3176", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3177 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3177", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3178 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3178", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3179 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3179", resourceCulture);
            }
        }

        /// <summary>
        /// A property whose key has no entry anywhere in the resources returns null instead of
        /// failing. A new item therefore needs both an entry in the resource file and a property
        /// like this one; adding either one alone is not enough.
        /// </summary>
        public static string cmbVLAN1_Items318 {
            get {
                // Deleting this key's entry from the resource file does not stop the code from
                // compiling. The property keeps existing and returns null from then on.
                return ResourceManager.GetString("cmbVLAN1.Items318", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3180 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3180", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3181 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3181", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3182 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3182", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3183 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3183", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3184 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3184", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3185 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3185", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3186 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3186", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3187 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3187", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3188 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3188", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3189 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3189", resourceCulture);
            }
        }

        /// <summary>
        /// Items319 lies between Items3189 and Items3190. "3189" and "319" first differ at the
        /// third character, where '8' is less than '9', and "319" is a prefix of "3190", so it
        /// sorts before it.
        /// </summary>
        public static string cmbVLAN1_Items319 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items319", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3190 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3190", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3191 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3191", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3192 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3192", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3193 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3193", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3194 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3194", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3195 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3195", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3196 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3196", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3197 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3197", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3198 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3198", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3199 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3199", resourceCulture);
            }
        }

        /// <summary>
        /// Items32 follows Items3199 because '1' is less than '2' at the second digit, and it
        /// precedes Items320 because "32" is a prefix of "320". Neighbours in this list are
        /// therefore not numeric neighbours, so find a member by its full name, not by its
        /// position.
        /// </summary>
        public static string cmbVLAN1_Items32 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items32", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items320 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items320", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3200 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3200", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3201 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3201", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3202 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3202", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3203 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3203", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3204 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3204", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3205 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3205", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3206 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3206", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3207 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3207", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3208 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3208", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3209 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3209", resourceCulture);
            }
        }

        /// <summary>
        /// Items321 lands between Items3209 and Items3210 by the same rule. "3209" against "321"
        /// differs at the third character, '0' against '1', and "321" is a prefix of "3210".
        /// </summary>
        public static string cmbVLAN1_Items321 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items321", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3210 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3210", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3211 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3211", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3212 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3212", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3213 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3213", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3214 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3214", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3215 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3215", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3216 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3216", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3217 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3217", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3218 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3218", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3219 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3219", resourceCulture);
            }
        }

        /// <summary>
        /// The properties fail independently for missing keys: a null from one does not affect the
        /// others. A missing resource set, however, makes every property in the class throw,
        /// because they all share the same ResourceManager.
        /// </summary>
        public static string cmbVLAN1_Items322 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items322", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3220 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3220", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3221 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3221", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3222 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3222", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3223 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3223", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3224 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3224", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3225 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3225", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3226 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3226", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3227 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3227", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3228 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3228", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3229 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3229", resourceCulture);
            }
        }

        /// <summary>
        /// If resourceCulture is the invariant culture, the lookup goes straight to the neutral
        /// resources with no parent chain to walk. Every property then returns the default-language
        /// text.
        /// </summary>
        public static string cmbVLAN1_Items323 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items323", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3230 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3230", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3231 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3231", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3232 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3232", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3233 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3233", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3234 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3234", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3235 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3235", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3236 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3236", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3237 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3237", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3238 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3238", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3239 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3239", resourceCulture);
            }
        }

        /// <summary>
        /// The text is returned exactly as stored, with no trimming, formatting or substitution. A
        /// placeholder such as {0} in the entry reaches the caller unchanged, and the caller must
        /// fill it.
        /// </summary>
        public static string cmbVLAN1_Items324 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items324", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3240 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3240", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3241 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3241", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3242 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3242", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3243 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3243", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3244 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3244", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3245 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3245", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3246 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3246", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3247 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3247", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3248 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3248", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3249 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3249", resourceCulture);
            }
        }

        /// <summary>
        /// The key, not the property, identifies the entry. Two properties carrying the same
        /// literal would always return the same text, and the resource file cannot give them
        /// different values.
        /// </summary>
        public static string cmbVLAN1_Items325 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items325", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3250 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3250", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3251 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3251", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3252 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3252", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3253 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3253", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3254 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3254", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3255 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3255", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3256 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3256", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3257 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3257", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3258 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3258", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3259 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3259", resourceCulture);
            }
        }

        /// <summary>
        /// Set the culture before reading a series of these properties. If resourceCulture or
        /// CurrentUICulture changes partway through, the earlier reads and the later ones can come
        /// back in different languages.
        /// </summary>
        public static string cmbVLAN1_Items326 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items326", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3260 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3260", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3261 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3261", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3262 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3262", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3263 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3263", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3264 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3264", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3265 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3265", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3266 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3266", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3267 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3267", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3268 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3268", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3269 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3269", resourceCulture);
            }
        }

        /// <summary>
        /// The property takes no parameters, so it can only return the one entry named in its
        /// literal. A caller that chooses an item at run time must build the key string and call
        /// ResourceManager.GetString itself.
        /// </summary>
        public static string cmbVLAN1_Items327 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items327", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3270 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3270", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3271 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3271", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3272 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3272", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3273 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3273", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3274 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3274", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3275 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3275", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3276 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3276", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3277 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3277", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3278 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3278", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3279 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3279", resourceCulture);
            }
        }

        /// <summary>
        /// Fallback lets several cultures share one translation. If only the it resources contain
        /// this key, reads under it-IT and it-CH both walk up to it and return the same string.
        /// </summary>
        public static string cmbVLAN1_Items328 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items328", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3280 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3280", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3281 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3281", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3282 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3282", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3283 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3283", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3284 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3284", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3285 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3285", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3286 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3286", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3287 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3287", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3288 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3288", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3289 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3289", resourceCulture);
            }
        }

        /// <summary>
        /// Items329 sits after Items3289 and before Items3290. "3289" against "329" differs at the
        /// third character, '8' against '9', and "329" is a prefix of "3290".
        /// </summary>
        public static string cmbVLAN1_Items329 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items329", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3290 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3290", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3291 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3291", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3292 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3292", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3293 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3293", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3294 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3294", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3295 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3295", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3296 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3296", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3297 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3297", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3298 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3298", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3299 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3299", resourceCulture);
            }
        }

        /// <summary>
        /// Items33 follows Items3299 because '2' is less than '3' at the second digit, and it
        /// precedes Items330 because "33" is a prefix of "330". This is the same pattern that
        /// placed Items32 after the 31xx block.
        /// </summary>
        public static string cmbVLAN1_Items33 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items33", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items330 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items330", resourceCulture);
            }
        }

        /// <summary>
        /// Items3300 comes after Items330, not after Items3299, because "330" is a prefix of
        /// "3300". A new key must be placed by comparing it as text against its neighbours.
        /// </summary>
        public static string cmbVLAN1_Items3300 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3300", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3301 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3301", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3302 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3302", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3303 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3303", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3304 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3304", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3305 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3305", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3306 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3306", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3307 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3307", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3308 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3308", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3309 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3309", resourceCulture);
            }
        }

        /// <summary>
        /// A missing key produces null rather than an exception here. Code that uses the result
        /// directly, such as reading its Length, then throws NullReferenceException at the caller,
        /// far from this lookup.
        /// </summary>
        public static string cmbVLAN1_Items331 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items331", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3310 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3310", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3311 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3311", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3312 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3312", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3313 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3313", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3314 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3314", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3315 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3315", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3316 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3316", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3317 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3317", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3318 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3318", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3319 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3319", resourceCulture);
            }
        }

        /// <summary>
        /// The prefix cmbVLAN1 and the dot are part of every key. An entry stored under Items332
        /// alone, without the prefix, would not be found by this property.
        /// </summary>
        public static string cmbVLAN1_Items332 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items332", resourceCulture);
            }
        }

        /// <summary>
        /// The whole key must match exactly. A stray space or other character before or after
        /// cmbVLAN1.Items3320 in the resource file makes it a different name, and this read returns
        /// null.
        /// </summary>
        public static string cmbVLAN1_Items3320 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3320", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3321 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3321", resourceCulture);
            }
        }

        public static string cmbVLAN1_Items3322 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3322", resourceCulture);
            }
        }

        /// <summary>
        /// Keys that sort after Items3322 belong below this member. Items3323 follows it, and so
        /// would Items334, because "3323" against "334" differs at the third character, where '2'
        /// is less than '4'.
        /// </summary>
        public static string cmbVLAN1_Items3323 {
            get {
                // This getter behaves exactly like the others. Under the same resourceCulture it
                // returns the entry for cmbVLAN1.Items3323 after fallback, or null if no culture
                // in the chain has that key.
                return ResourceManager.GetString("cmbVLAN1.Items3323", resourceCulture);
            }
        }
    }
}
