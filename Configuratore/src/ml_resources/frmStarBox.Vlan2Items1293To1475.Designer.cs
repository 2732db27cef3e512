namespace Configuratore.ml_resources {
    
    public partial class frmStarBox {
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1293.
        /// </summary>
        public static string cmbVLAN2_Items1293 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1293", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1294.
        /// </summary>
        public static string cmbVLAN2_Items1294 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1294", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1295.
        /// </summary>
        public static string cmbVLAN2_Items1295 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1295", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1296.
        /// </summary>
        public static string cmbVLAN2_Items1296 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1296", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1297.
        /// </summary>
        public static string cmbVLAN2_Items1297 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1297", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1298.
        /// </summary>
        public static string cmbVLAN2_Items1298 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1298", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1299.
        /// </summary>
        public static string cmbVLAN2_Items1299 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1299", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items13.
        /// </summary>
        public static string cmbVLAN2_Items13 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items130.
        /// </summary>
        public static string cmbVLAN2_Items130 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1300.
        /// </summary>
        public static string cmbVLAN2_Items1300 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1301.
        /// </summary>
        public static string cmbVLAN2_Items1301 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1301", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1302.
        /// </summary>
        public static string cmbVLAN2_Items1302 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1302", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1303.
        /// </summary>
        public static string cmbVLAN2_Items1303 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1303", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1304.
        /// </summary>
        public static string cmbVLAN2_Items1304 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1304", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1305.
        /// </summary>
        public static string cmbVLAN2_Items1305 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1305", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1306.
        /// </summary>
        public static string cmbVLAN2_Items1306 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1306", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1307.
        /// </summary>
        public static string cmbVLAN2_Items1307 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1307", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1308.
        /// </summary>
        public static string cmbVLAN2_Items1308 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1308", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1309.
        /// </summary>
        public static string cmbVLAN2_Items1309 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1309", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items131.
        /// </summary>
        public static string cmbVLAN2_Items131 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items131", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1310.
        /// </summary>
        public static string cmbVLAN2_Items1310 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1310", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1311.
        /// </summary>
        public static string cmbVLAN2_Items1311 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1311", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1312.
        /// </summary>
        public static string cmbVLAN2_Items1312 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1312", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1313.
        /// </summary>
        public static string cmbVLAN2_Items1313 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1313", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1314.
        /// </summary>
        public static string cmbVLAN2_Items1314 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1314", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1315.
        /// </summary>
        public static string cmbVLAN2_Items1315 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1315", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1316.
        /// </summary>
        public static string cmbVLAN2_Items1316 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1316", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1317.
        /// </summary>
        public static string cmbVLAN2_Items1317 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1317", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1318.
        /// </summary>
        public static string cmbVLAN2_Items1318 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1318", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1319.
        /// </summary>
        public static string cmbVLAN2_Items1319 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1319", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items132.
        /// </summary>
        public static string cmbVLAN2_Items132 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items132", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1320.
        /// </summary>
        public static string cmbVLAN2_Items1320 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1320", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1321.
        /// </summary>
        public static string cmbVLAN2_Items1321 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1321", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1322.
        /// </summary>
        public static string cmbVLAN2_Items1322 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1322", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1323.
        /// </summary>
        public static string cmbVLAN2_Items1323 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1323", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1324.
        /// </summary>
        public static string cmbVLAN2_Items1324 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1324", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1325.
        /// </summary>
        public static string cmbVLAN2_Items1325 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1325", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1326.
        /// </summary>
        public static string cmbVLAN2_Items1326 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1326", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1327.
        /// </summary>
        public static string cmbVLAN2_Items1327 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1327", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1328.
        /// </summary>
        public static string cmbVLAN2_Items1328 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1328", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1329.
        /// </summary>
        public static string cmbVLAN2_Items1329 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1329", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items133.
        /// </summary>
        public static string cmbVLAN2_Items133 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items133", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1330.
        /// </summary>
        public static string cmbVLAN2_Items1330 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1330", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1331.
        /// </summary>
        public static string cmbVLAN2_Items1331 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1331", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1332.
        /// </summary>
        public static string cmbVLAN2_Items1332 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1332", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1333.
        /// </summary>
        public static string cmbVLAN2_Items1333 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1333", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1334.
        /// </summary>
        public static string cmbVLAN2_Items1334 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1334", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1335.
        /// </summary>
        public static string cmbVLAN2_Items1335 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1335", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1336.
        /// </summary>
        public static string cmbVLAN2_Items1336 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1336", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1337.
        /// </summary>
        public static string cmbVLAN2_Items1337 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1337", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1338.
        /// </summary>
        public static string cmbVLAN2_Items1338 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1338", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1339.
        /// </summary>
        public static string cmbVLAN2_Items1339 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1339", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items134.
        /// </summary>
        public static string cmbVLAN2_Items134 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items134", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1340.
        /// </summary>
        public static string cmbVLAN2_Items1340 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1340", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1341.
        /// </summary>
        public static string cmbVLAN2_Items1341 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1341", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1342.
        /// </summary>
        public static string cmbVLAN2_Items1342 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1342", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1343.
        /// </summary>
        public static string cmbVLAN2_Items1343 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1343", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1344.
        /// </summary>
        public static string cmbVLAN2_Items1344 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1344", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1345.
        /// </summary>
        public static string cmbVLAN2_Items1345 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1345", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1346.
        /// </summary>
        public static string cmbVLAN2_Items1346 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1346", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1347.
        /// </summary>
        public static string cmbVLAN2_Items1347 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1347", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1348.
        /// </summary>
        public static string cmbVLAN2_Items1348 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1348", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1349.
        /// </summary>
        public static string cmbVLAN2_Items1349 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1349", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items135.
        /// </summary>
        public static string cmbVLAN2_Items135 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items135", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1350.
        /// </summary>
        public static string cmbVLAN2_Items1350 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1350", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1351.
        /// </summary>
        public static string cmbVLAN2_Items1351 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1351", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1352.
        /// </summary>
        public static string cmbVLAN2_Items1352 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1352", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1353.
        /// </summary>
        public static string cmbVLAN2_Items1353 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1353", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1354.
        /// </summary>
        public static string cmbVLAN2_Items1354 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1354", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1355.
        /// </summary>
        public static string cmbVLAN2_Items1355 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1355", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1356.
        /// </summary>
        public static string cmbVLAN2_Items1356 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1356", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1357.
        /// </summary>
        public static string cmbVLAN2_Items1357 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1357", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1358.
        /// </summary>
        public static string cmbVLAN2_Items1358 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1358", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1359.
        /// </summary>
        public static string cmbVLAN2_Items1359 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1359", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items136.
        /// </summary>
        public static string cmbVLAN2_Items136 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items136", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1360.
        /// </summary>
        public static string cmbVLAN2_Items1360 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1360", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1361.
        /// </summary>
        public static string cmbVLAN2_Items1361 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1361", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1362.
        /// </summary>
        public static string cmbVLAN2_Items1362 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1362", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1363.
        /// </summary>
        public static string cmbVLAN2_Items1363 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1363", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1364.
        /// </summary>
        public static string cmbVLAN2_Items1364 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1364", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1365.
        /// </summary>
        public static string cmbVLAN2_Items1365 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1365", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1366.
        /// </summary>
        public static string cmbVLAN2_Items1366 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1366", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1367.
        /// </summary>
        public static string cmbVLAN2_Items1367 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1367", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1368.
        /// </summary>
        public static string cmbVLAN2_Items1368 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1368", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1369.
        /// </summary>
        public static string cmbVLAN2_Items1369 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1369", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items137.
        /// </summary>
        public static string cmbVLAN2_Items137 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items137", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1370.
        /// </summary>
        public static string cmbVLAN2_Items1370 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1370", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1371.
        /// </summary>
        public static string cmbVLAN2_Items1371 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1371", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1372.
        /// </summary>
        public static string cmbVLAN2_Items1372 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1372", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1373.
        /// </summary>
        public static string cmbVLAN2_Items1373 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1373", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1374.
        /// </summary>
        public static string cmbVLAN2_Items1374 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1374", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1375.
        /// </summary>
        public static string cmbVLAN2_Items1375 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1375", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1376.
        /// </summary>
        public static string cmbVLAN2_Items1376 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1376", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1377.
        /// </summary>
        public static string cmbVLAN2_Items1377 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1377", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1378.
        /// </summary>
        public static string cmbVLAN2_Items1378 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1378", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1379.
        /// </summary>
        public static string cmbVLAN2_Items1379 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1379", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items138.
        /// </summary>
        public static string cmbVLAN2_Items138 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items138", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1380.
        /// </summary>
        public static string cmbVLAN2_Items1380 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1380", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1381.
        /// </summary>
        public static string cmbVLAN2_Items1381 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1381", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1382.
        /// </summary>
        public static string cmbVLAN2_Items1382 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1382", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1383.
        /// </summary>
        public static string cmbVLAN2_Items1383 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1383", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1384.
        /// </summary>
        public static string cmbVLAN2_Items1384 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1384", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1385.
        /// </summary>
        public static string cmbVLAN2_Items1385 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1385", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1386.
        /// </summary>
        public static string cmbVLAN2_Items1386 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1386", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1387.
        /// </summary>
        public static string cmbVLAN2_Items1387 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1387", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1388.
        /// </summary>
        public static string cmbVLAN2_Items1388 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1388", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1389.
        /// </summary>
        public static string cmbVLAN2_Items1389 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1389", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items139.
        /// </summary>
        public static string cmbVLAN2_Items139 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items139", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1390.
        /// </summary>
        public static string cmbVLAN2_Items1390 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1390", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1391.
        /// </summary>
        public static string cmbVLAN2_Items1391 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1391", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1392.
        /// </summary>
        public static string cmbVLAN2_Items1392 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1392", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1393.
        /// </summary>
        public static string cmbVLAN2_Items1393 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1393", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1394.
        /// </summary>
        public static string cmbVLAN2_Items1394 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1394", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1395.
        /// </summary>
        public static string cmbVLAN2_Items1395 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1395", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1396.
        /// </summary>
        public static string cmbVLAN2_Items1396 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1396", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1397.
        /// </summary>
        public static string cmbVLAN2_Items1397 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1397", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1398.
        /// </summary>
        public static string cmbVLAN2_Items1398 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1398", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1399.
        /// </summary>
        public static string cmbVLAN2_Items1399 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1399", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items14.
        /// </summary>
        public static string cmbVLAN2_Items14 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items140.
        /// </summary>
        public static string cmbVLAN2_Items140 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1400.
        /// </summary>
        public static string cmbVLAN2_Items1400 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1401.
        /// </summary>
        public static string cmbVLAN2_Items1401 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1401", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1402.
        /// </summary>
        public static string cmbVLAN2_Items1402 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1402", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1403.
        /// </summary>
        public static string cmbVLAN2_Items1403 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1403", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1404.
        /// </summary>
        public static string cmbVLAN2_Items1404 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1404", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1405.
        /// </summary>
        public static string cmbVLAN2_Items1405 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1405", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1406.
        /// </summary>
        public static string cmbVLAN2_Items1406 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1406", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1407.
        /// </summary>
        public static string cmbVLAN2_Items1407 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1407", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1408.
        /// </summary>
        public static string cmbVLAN2_Items1408 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1408", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1409.
        /// </summary>
        public static string cmbVLAN2_Items1409 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1409", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items141.
        /// </summary>
        public static string cmbVLAN2_Items141 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items141", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1410.
        /// </summary>
        public static string cmbVLAN2_Items1410 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1410", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1411.
        /// </summary>
        public static string cmbVLAN2_Items1411 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1411", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1412.
        /// </summary>
        public static string cmbVLAN2_Items1412 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1412", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1413.
        /// </summary>
        public static string cmbVLAN2_Items1413 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1413", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1414.
        /// </summary>
        public static string cmbVLAN2_Items1414 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1414", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1415.
        /// </summary>
        public static string cmbVLAN2_Items1415 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1415", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1416.
        /// </summary>
        public static string cmbVLAN2_Items1416 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1416", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1417.
        /// </summary>
        public static string cmbVLAN2_Items1417 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1417", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1418.
        /// </summary>
        public static string cmbVLAN2_Items1418 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1418", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1419.
        /// </summary>
        public static string cmbVLAN2_Items1419 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1419", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items142.
        /// </summary>
        public static string cmbVLAN2_Items142 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items142", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1420.
        /// </summary>
        public static string cmbVLAN2_Items1420 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1420", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1421.
        /// </summary>
        public static string cmbVLAN2_Items1421 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1421", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1422.
        /// </summary>
        public static string cmbVLAN2_Items1422 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1422", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1423.
        /// </summary>
        public static string cmbVLAN2_Items1423 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1423", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1424.
        /// </summary>
        public static string cmbVLAN2_Items1424 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1424", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1425.
        /// </summary>
        public static string cmbVLAN2_Items1425 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1425", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1426.
        /// </summary>
        public static string cmbVLAN2_Items1426 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1426", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1427.
        /// </summary>
        public static string cmbVLAN2_Items1427 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1427", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1428.
        /// </summary>
        public static string cmbVLAN2_Items1428 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1428", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1429.
        /// </summary>
        public static string cmbVLAN2_Items1429 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1429", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items143.
        /// </summary>
        public static string cmbVLAN2_Items143 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items143", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1430.
        /// </summary>
        public static string cmbVLAN2_Items1430 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1430", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1431.
        /// </summary>
        public static string cmbVLAN2_Items1431 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1431", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1432.
        /// </summary>
        public static string cmbVLAN2_Items1432 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1432", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1433.
        /// </summary>
        public static string cmbVLAN2_Items1433 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1433", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1434.
        /// </summary>
        public static string cmbVLAN2_Items1434 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1434", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1435.
        /// </summary>
        public static string cmbVLAN2_Items1435 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1435", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1436.
        /// </summary>
        public static string cmbVLAN2_Items1436 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1436", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1437.
        /// </summary>
        public static string cmbVLAN2_Items1437 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1437", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1438.
        /// </summary>
        public static string cmbVLAN2_Items1438 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1438", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1439.
        /// </summary>
        public static string cmbVLAN2_Items1439 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1439", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items144.
        /// </summary>
        public static string cmbVLAN2_Items144 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items144", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1440.
        /// </summary>
        public static string cmbVLAN2_Items1440 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1440", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1441.
        /// </summary>
        public static string cmbVLAN2_Items1441 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1441", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1442.
        /// </summary>
        public static string cmbVLAN2_Items1442 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1442", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1443.
        /// </summary>
        public static string cmbVLAN2_Items1443 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1443", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1444.
        /// </summary>
        public static string cmbVLAN2_Items1444 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1444", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1445.
        /// </summary>
        public static string cmbVLAN2_Items1445 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1445", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1446.
        /// </summary>
        public static string cmbVLAN2_Items1446 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1446", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1447.
        /// </summary>
        public static string cmbVLAN2_Items1447 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1447", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1448.
        /// </summary>
        public static string cmbVLAN2_Items1448 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1448", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1449.
        /// </summary>
        public static string cmbVLAN2_Items1449 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1449", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items145.
        /// </summary>
        public static string cmbVLAN2_Items145 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items145", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1450.
        /// </summary>
        public static string cmbVLAN2_Items1450 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1450", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1451.
        /// </summary>
        public static string cmbVLAN2_Items1451 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1451", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1452.
        /// </summary>
        public static string cmbVLAN2_Items1452 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1452", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1453.
        /// </summary>
        public static string cmbVLAN2_Items1453 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1453", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1454.
        /// </summary>
        public static string cmbVLAN2_Items1454 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1454", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1455.
        /// </summary>
        public static string cmbVLAN2_Items1455 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1455", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1456.
        /// </summary>
        public static string cmbVLAN2_Items1456 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1456", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1457.
        /// </summary>
        public static string cmbVLAN2_Items1457 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1457", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1458.
        /// </summary>
        public static string cmbVLAN2_Items1458 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1458", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1459.
        /// </summary>
        public static string cmbVLAN2_Items1459 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1459", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items146.
        /// </summary>
        public static string cmbVLAN2_Items146 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items146", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1460.
        /// </summary>
        public static string cmbVLAN2_Items1460 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1460", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1461.
        /// </summary>
        public static string cmbVLAN2_Items1461 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1461", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1462.
        /// </summary>
        public static string cmbVLAN2_Items1462 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1462", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1463.
        /// </summary>
        public static string cmbVLAN2_Items1463 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1463", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1464.
        /// </summary>
        public static string cmbVLAN2_Items1464 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1464", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1465.
        /// </summary>
        public static string cmbVLAN2_Items1465 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1465", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1466.
        /// </summary>
        public static string cmbVLAN2_Items1466 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1466", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1467.
        /// </summary>
        public static string cmbVLAN2_Items1467 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1467", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1468.
        /// </summary>
        public static string cmbVLAN2_Items1468 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1468", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1469.
        /// </summary>
        public static string cmbVLAN2_Items1469 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1469", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items147.
        /// </summary>
        public static string cmbVLAN2_Items147 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items147", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1470.
        /// </summary>
        public static string cmbVLAN2_Items1470 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1470", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1471.
        /// </summary>
        public static string cmbVLAN2_Items1471 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1471", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1472.
        /// </summary>
        public static string cmbVLAN2_Items1472 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1472", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1473.
        /// </summary>
        public static string cmbVLAN2_Items1473 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1473", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1474.
        /// </summary>
        public static string cmbVLAN2_Items1474 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1474", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the resource string for cmbVLAN2_Items1475.
        /// </summary>
        public static string cmbVLAN2_Items1475 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1475", resourceCulture);
            }
        }
    }
}
