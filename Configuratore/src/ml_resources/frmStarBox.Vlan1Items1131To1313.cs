/*
 * Exposes each entry of the cmbVLAN1 selection list as a static read-only string property of
 * frmStarBox that fetches its text by key through the class's ResourceManager, passing the shared
 * resourceCulture. Every getter follows one path: a fixed key literal goes to GetString and the
 * answer comes back unchanged, with nothing stored between reads. A property's name is its key
 * with the dot turned into an underscore, since a dot cannot appear in a C# identifier. Members
 * follow the ordinal text order of their keys, not numeric order, which is why short keys such as
 * Items114 or Items12 sit among four-digit ones.
 */
namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        /// <summary>
        /// Reads the list entry stored under cmbVLAN1.Items1131. The getter adds nothing of its
        /// own: the literal key and the shared resourceCulture go straight to GetString and its
        /// answer is returned as is, so the text and every translation of it live only in the
        /// resources. Renaming the property changes no behaviour, but changing the literal changes
        /// which entry is read.
        /// </summary>
        public static string cmbVLAN1_Items1131 {
            get {
                // GetString searches the culture chain, for example de-CH, then de, then the
                // neutral resources, and returns the first value stored under this exact key. When
                // no level has the key it returns null rather than throwing, so a removed or
                // mistyped key shows up only as a null entry at run time.
                return ResourceManager.GetString("cmbVLAN1.Items1131", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing is cached in the property: each read performs a new lookup. Two reads separated
        /// by a change of resourceCulture, or of the thread's UI culture while resourceCulture is
        /// null, can therefore return different texts for this same entry.
        /// </summary>
        public static string cmbVLAN1_Items1132 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1132", resourceCulture);
            }
        }
        
        /// <summary>
        /// The compiler checks the property name but never the key literal. If the resource is
        /// renamed and this string is not, the build still succeeds and the getter quietly returns
        /// null, so keys and literals have to be kept in step by hand.
        /// </summary>
        public static string cmbVLAN1_Items1133 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1133", resourceCulture);
            }
        }
        
        /// <summary>
        /// Being static and read-only, this member needs no frmStarBox instance and offers no
        /// setter. To change the text it returns, edit the resources for the relevant culture;
        /// nothing in this code holds the text itself.
        /// </summary>
        public static string cmbVLAN1_Items1134 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1134", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the value stored under a key is not a string, GetString throws
        /// InvalidOperationException instead of returning it, so every cmbVLAN1.Items key read
        /// through these getters must hold text in every culture's resources.
        /// </summary>
        public static string cmbVLAN1_Items1135 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1135", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters hold no state of their own and share only ResourceManager and
        /// resourceCulture, so reading them in any order, or in a loop over many of them, gives the
        /// same results as reading each one alone.
        /// </summary>
        public static string cmbVLAN1_Items1136 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1136", resourceCulture);
            }
        }
        
        /// <summary>
        /// A missing key returns null, but if the assembly holds no usable resource set at all for
        /// the requested culture and its neutral fallback, GetString throws
        /// MissingManifestResourceException instead, and every getter here fails the same way.
        /// </summary>
        public static string cmbVLAN1_Items1137 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1137", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are not checked for uniqueness across getters: two properties holding the same
        /// literal would compile and return the same text, whereas two properties with the same C#
        /// name, in this part or any other part of the partial class, stop the build.
        /// </summary>
        public static string cmbVLAN1_Items1138 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1138", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items1139 closes the run of keys beginning 113. The next member, Items114, sorts after
        /// it because ordinal comparison decides at the fourth digit, 3 against 4, before the
        /// difference in length is ever considered.
        /// </summary>
        public static string cmbVLAN1_Items1139 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1139", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items114 sits here, not before Items1131, because members follow the ordinal order of
        /// their keys: comparing Items1139 with Items114 character by character, the first
        /// difference is 3 against 4, so the longer string comes first. Placement has no effect on
        /// lookup; the order only makes a given key easy to find.
        /// </summary>
        public static string cmbVLAN1_Items114 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items114", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items1140 follows Items114 because Items114 is a prefix of it, and in ordinal order a
        /// string sorts before any longer string that starts with it. The two keys share digits but
        /// are separate entries, since the lookup compares whole keys.
        /// </summary>
        public static string cmbVLAN1_Items1140 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1140", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1141 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1141", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1142 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1142", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1143 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1143", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1144 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1144", resourceCulture);
            }
        }
        
        /// <summary>
        /// A value that exists but is empty comes back as an empty string, which callers can tell
        /// apart from the null returned when the key is found at no level of the culture chain.
        /// </summary>
        public static string cmbVLAN1_Items1145 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1145", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, ResourceManager uses the calling thread's
        /// CurrentUICulture, so these getters follow the user interface language; a non-null
        /// resourceCulture overrides that for every getter at once, because they all pass the same
        /// field.
        /// </summary>
        public static string cmbVLAN1_Items1146 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1146", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1147 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1147", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1148 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1148", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1149 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1149", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items115 repeats the ordering seen at Items114: Items1149 precedes it at the fourth
        /// digit, 4 against 5, and it precedes Items1150 as a prefix. A numeric sort would put it
        /// next to Items114, so searching this list by number rather than text order will miss it.
        /// </summary>
        public static string cmbVLAN1_Items115 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items115", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1150 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1150", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1151 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1151", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1152 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1152", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1153 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1153", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1154 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1154", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first read for a given culture loads that culture's resource set; ResourceManager
        /// keeps loaded sets, so later reads such as this one reuse the set rather than loading it
        /// again.
        /// </summary>
        public static string cmbVLAN1_Items1155 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1155", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1156 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1156", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1157 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1157", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1158 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1158", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1159 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1159", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items116 is placed between Items1159 and Items1160 by the same prefix and digit rules,
        /// so each three-digit key opens the run of ten four-digit keys that extend it, here
        /// Items1160 to Items1169.
        /// </summary>
        public static string cmbVLAN1_Items116 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items116", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1160 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1160", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1161 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1161", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1162 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1162", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1163 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1163", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1164 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1164", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1165 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1165", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adding an entry takes two matching steps: a string resource under the new key in the
        /// neutral resources, plus any translations, and a getter of this shape whose literal
        /// matches that key. Either step alone compiles, but the getter then returns null or the
        /// resource is unreachable by name.
        /// </summary>
        public static string cmbVLAN1_Items1166 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1166", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1167 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1167", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1168 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1168", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1169 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1169", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items117 opens the run Items1170 to Items1179; like every member it returns whatever
        /// text the current culture chain yields, with no check that the text matches its
        /// neighbours in form or length.
        /// </summary>
        public static string cmbVLAN1_Items117 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items117", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1170 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1170", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1171 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1171", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1172 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1172", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1173 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1173", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1174 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1174", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1175 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1175", resourceCulture);
            }
        }
        
        /// <summary>
        /// Removing a getter breaks its callers at compile time, while removing only its resource
        /// leaves the getter compiling and returning null, so the safer order when retiring an
        /// entry is to delete the getter first and let the build list the callers.
        /// </summary>
        public static string cmbVLAN1_Items1176 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1176", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1177 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1177", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1178 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1178", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1179 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1179", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items118 follows Items1179 because, at the fourth digit, 7 sorts before 8, and it comes
        /// before Items1180 as a prefix; its lookup is the same single GetString call as the rest.
        /// </summary>
        public static string cmbVLAN1_Items118 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items118", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1180 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1180", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1181 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1181", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1182 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1182", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1183 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1183", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1184 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1184", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1185 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1185", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1186 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1186", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1187 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1187", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1188 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1188", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1189 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1189", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items119 is the last three-digit key starting 11. After its ten companions Items1190 to
        /// Items1199 the order jumps straight to Items12, because at the second digit 1 sorts
        /// before 2 regardless of length.
        /// </summary>
        public static string cmbVLAN1_Items119 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items119", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1190 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1190", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1191 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1191", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1192 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1192", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1193 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1193", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1194 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1194", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1195 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1195", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1196 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1196", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1197 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1197", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1198 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1198", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1199 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1199", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items12 comes after Items1199 and before Items120: every key starting 11 precedes it at
        /// the second digit, and as a prefix of Items120 it comes first there. This two-digit key
        /// is looked up in exactly the same way as the four-digit ones.
        /// </summary>
        public static string cmbVLAN1_Items12 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items12", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items120 precedes Items1200 as a prefix; the two are separate resources, and a typo
        /// dropping or adding one zero in either literal would silently read the other entry
        /// instead of failing.
        /// </summary>
        public static string cmbVLAN1_Items120 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items120", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1200 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1200", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1201 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1201", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1202 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1202", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1203 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1203", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1204 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1204", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1205 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1205", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1206 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1206", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1207 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1207", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1208 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1208", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1209 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1209", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here each key Items12x sits just before its ten four-digit companions, so Items121
        /// opens the run that ends at Items1219 and Items122 follows it.
        /// </summary>
        public static string cmbVLAN1_Items121 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items121", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1210 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1210", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1211 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1211", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1212 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1212", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1213 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1213", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1214 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1214", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1215 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1215", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1216 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1216", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1217 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1217", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1218 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1218", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1219 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1219", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items122 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items122", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1220 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1220", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1221 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1221", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1222 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1222", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1223 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1223", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1224 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1224", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1225 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1225", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1226 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1226", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1227 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1227", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1228 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1228", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1229 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1229", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items123 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items123", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1230 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1230", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1231 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1231", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1232 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1232", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1233 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1233", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1234 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1234", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1235 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1235", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1236 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1236", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1237 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1237", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1238 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1238", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1239 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1239", resourceCulture);
            }
        }
        
        /// <summary>
        /// A caller filling the list reads many of these getters in a row; each is an independent
        /// lookup, so one missing key yields one null without affecting the entries around it.
        /// </summary>
        public static string cmbVLAN1_Items124 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items124", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1240 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1240", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1241 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1241", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1242 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1242", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1243 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1243", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1244 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1244", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1245 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1245", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1246 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1246", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1247 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1247", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1248 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1248", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1249 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1249", resourceCulture);
            }
        }
        
        /// <summary>
        /// With resourceCulture null, a read on a worker thread follows that thread's
        /// CurrentUICulture, which may differ from the culture of the thread that shows the form,
        /// so the same getter can return different text depending on where it is called.
        /// </summary>
        public static string cmbVLAN1_Items125 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items125", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1250 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1250", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1251 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1251", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1252 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1252", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1253 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1253", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1254 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1254", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1255 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1255", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1256 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1256", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1257 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1257", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1258 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1258", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1259 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1259", resourceCulture);
            }
        }
        
        /// <summary>
        /// Changing the culture after the list has been filled does not update text already taken
        /// from these getters; only reads made after the change see the new culture.
        /// </summary>
        public static string cmbVLAN1_Items126 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items126", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1260 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1260", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1261 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1261", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1262 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1262", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1263 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1263", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1264 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1264", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1265 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1265", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1266 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1266", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1267 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1267", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1268 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1268", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1269 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1269", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter hands back the raw resource text with no trimming, parsing or formatting, so
        /// any conversion of an entry to a number, and any failure of that conversion on
        /// non-numeric text, happens in the caller.
        /// </summary>
        public static string cmbVLAN1_Items127 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items127", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1270 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1270", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1271 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1271", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1272 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1272", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1273 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1273", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1274 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1274", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1275 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1275", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1276 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1276", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1277 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1277", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1278 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1278", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1279 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1279", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the dot in the key differs from the property name; the digits are identical on both
        /// sides, so property cmbVLAN1_Items128 reads key cmbVLAN1.Items128, and renaming one
        /// without the other breaks the plain search from property to resource.
        /// </summary>
        public static string cmbVLAN1_Items128 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items128", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1280 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1280", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1281 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1281", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1282 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1282", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1283 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1283", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1284 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1284", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1285 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1285", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1286 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1286", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1287 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1287", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1288 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1288", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1289 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1289", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items129 is the last three-digit key starting 12. Its companions Items1290 to Items1299
        /// follow, and only then Items13, so the whole 12 family forms one contiguous stretch in
        /// ordinal order.
        /// </summary>
        public static string cmbVLAN1_Items129 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items129", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1290 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1290", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1291 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1291", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1292 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1292", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1293 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1293", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1294 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1294", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1295 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1295", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1296 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1296", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1297 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1297", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1298 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1298", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1299 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1299", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items13 follows Items1299 because, at the second digit, 2 sorts before 3, and it
        /// precedes Items130 as a prefix, mirroring where Items12 sits after Items1199.
        /// </summary>
        public static string cmbVLAN1_Items13 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items13", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items130 is read exactly like its neighbours; its position between Items13 and Items1300
        /// comes from two prefix comparisons in a row, Items13 being a prefix of Items130 and
        /// Items130 a prefix of Items1300.
        /// </summary>
        public static string cmbVLAN1_Items130 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items130", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items1300 follows Items130 as the longer string sharing its start, and it opens the run
        /// through Items1309 before Items131 appears.
        /// </summary>
        public static string cmbVLAN1_Items1300 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1300", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1301 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1301", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1302 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1302", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1303 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1303", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1304 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1304", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1305 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1305", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1306 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1306", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1307 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1307", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1308 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1308", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1309 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1309", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items131 comes after Items1309 because comparing the two key strings, 1309 against 131,
        /// the first difference is at the third digit, 0 against 1.
        /// </summary>
        public static string cmbVLAN1_Items131 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items131", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items1310 follows Items131 by the prefix rule; as with every member, a null result means
        /// the key was found at no level of the culture chain.
        /// </summary>
        public static string cmbVLAN1_Items1310 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1310", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1311 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1311", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1312 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1312", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items1313 is the last key in this part of the class, and by the ordinal rule any key of
        /// this family that sorts after it, such as Items1314 or Items132, would be placed after
        /// this member.
        /// </summary>
        public static string cmbVLAN1_Items1313 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1313", resourceCulture);
            }
        }
    }
}
