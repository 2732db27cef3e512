namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        public static string cmbVLAN2_Items111 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items111", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1110 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1110", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1111 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1111", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1112 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1112", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1113 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1113", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1114 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1114", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1115 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1115", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1116 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1116", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1117 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1117", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1118 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1118", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1119 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1119", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items112 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items112", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1120 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1120", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1121 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1121", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1122 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1122", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1123 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1123", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1124 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1124", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1125 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1125", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1126 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1126", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1127 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1127", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1128 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1128", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1129 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1129", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items113 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items113", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1130 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1130", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1131 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1131", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1132 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1132", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1133 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1133", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1134 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1134", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1135 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1135", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1136 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1136", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1137 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1137", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1138 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1138", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1139 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1139", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items114 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items114", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1140 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1140", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1141 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1141", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1142 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1142", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1143 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1143", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1144 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1144", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1145 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1145", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1146 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1146", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1147 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1147", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1148 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1148", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1149 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1149", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items115 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items115", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1150 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1150", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1151 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1151", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1152 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1152", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1153 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1153", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1154 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1154", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1155 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1155", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1156 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1156", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1157 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1157", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1158 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1158", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1159 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1159", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items116 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items116", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1160 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1160", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1161 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1161", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1162 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1162", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1163 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1163", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1164 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1164", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1165 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1165", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1166 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1166", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1167 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1167", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1168 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1168", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1169 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1169", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items117 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items117", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1170 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1170", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1171 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1171", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1172 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1172", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1173 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1173", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1174 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1174", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1175 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1175", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1176 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1176", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1177 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1177", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1178 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1178", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1179 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1179", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items118 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items118", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1180 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1180", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1181 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1181", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1182 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1182", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1183 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1183", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1184 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1184", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1185 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1185", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1186 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1186", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1187 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1187", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1188 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1188", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1189 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1189", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items119 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items119", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1190 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1190", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1191 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1191", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1192 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1192", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1193 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1193", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1194 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1194", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1195 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1195", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1196 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1196", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1197 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1197", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1198 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1198", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1199 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1199", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items12 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items12", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items120 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items120", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1200 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1200", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1201 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1201", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1202 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1202", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1203 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1203", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1204 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1204", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1205 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1205", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1206 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1206", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1207 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1207", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1208 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1208", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1209 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1209", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items121 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items121", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1210 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1210", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1211 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1211", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1212 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1212", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1213 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1213", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1214 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1214", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1215 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1215", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1216 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1216", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1217 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1217", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1218 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1218", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1219 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1219", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items122 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items122", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1220 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1220", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1221 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1221", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1222 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1222", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1223 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1223", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1224 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1224", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1225 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1225", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1226 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1226", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1227 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1227", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1228 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1228", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1229 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1229", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items123 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items123", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1230 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1230", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1231 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1231", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1232 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1232", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1233 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1233", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1234 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1234", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1235 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1235", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1236 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1236", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1237 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1237", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1238 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1238", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1239 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1239", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items124 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items124", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1240 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1240", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1241 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1241", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1242 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1242", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1243 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1243", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1244 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1244", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1245 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1245", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1246 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1246", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1247 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1247", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1248 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1248", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1249 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1249", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items125 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items125", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1250 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1250", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1251 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1251", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1252 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1252", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1253 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1253", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1254 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1254", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1255 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1255", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1256 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1256", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1257 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1257", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1258 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1258", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1259 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1259", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items126 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items126", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1260 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1260", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1261 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1261", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1262 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1262", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1263 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1263", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1264 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1264", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1265 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1265", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1266 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1266", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1267 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1267", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1268 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1268", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1269 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1269", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items127 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items127", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1270 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1270", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1271 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1271", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1272 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1272", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1273 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1273", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1274 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1274", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1275 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1275", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1276 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1276", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1277 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1277", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1278 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1278", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1279 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1279", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items128 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items128", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1280 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1280", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1281 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1281", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1282 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1282", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1283 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1283", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1284 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1284", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1285 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1285", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1286 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1286", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1287 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1287", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1288 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1288", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1289 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1289", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items129 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items129", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1290 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1290", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1291 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1291", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1292 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1292", resourceCulture);
            }
        }
    }
}
