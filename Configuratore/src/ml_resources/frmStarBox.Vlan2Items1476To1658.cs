/*
 * Supplies the localized text of each numbered entry in the cmbVLAN2 item list through read-only
 * static string properties of frmStarBox. Every getter makes one call, ResourceManager.GetString
 * with a fixed key and the shared resourceCulture, and returns the result unchanged. All text
 * selection and culture handling therefore happen inside that lookup. The two shared members are
 * the only state involved: the ResourceManager decides where the text comes from, and
 * resourceCulture decides which language is requested. The properties hold no state of their own,
 * need no call order and can be read in any combination.
 */
namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        /// <summary>
        /// The resource key and the property name differ only in the separator. The key
        /// "cmbVLAN2.Items1476" contains a dot, which a C# identifier cannot hold, so the name uses
        /// an underscore. Renaming the property leaves the lookup untouched, while editing the
        /// string literal changes which entry is read.
        /// </summary>
        public static string cmbVLAN2_Items1476 {
            get {
                // GetString runs on every read, and this getter caches nothing. The
                // ResourceManager keeps each loaded resource set in its own table, so only the
                // first read for a culture loads resources and later reads are key lookups.
                return ResourceManager.GetString("cmbVLAN2.Items1476", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key matching is exact and case-sensitive while the ResourceManager's IgnoreCase flag
        /// keeps its default of false. A request for "cmbVLAN2.items1477" with a lower-case i would
        /// not reach this entry.
        /// </summary>
        public static string cmbVLAN2_Items1477 {
            get {
                // A null resourceCulture makes GetString use the calling thread's
                // CurrentUICulture. The same property can then return different text on two
                // threads whose UI cultures differ.
                return ResourceManager.GetString("cmbVLAN2.Items1477", resourceCulture);
            }
        }
        
        /// <summary>
        /// When the requested culture has no value for this key, the lookup walks up the culture's
        /// parents, for example from it-IT to it and then to the neutral resources. It returns the
        /// first value it finds.
        /// </summary>
        public static string cmbVLAN2_Items1478 {
            get {
                // A key found in no culture of that chain yields null rather than an exception. A
                // caller reading an entry that was never added to the resources therefore receives
                // null.
                return ResourceManager.GetString("cmbVLAN2.Items1478", resourceCulture);
            }
        }
        
        /// <summary>
        /// If not even neutral resources can be located for the chain, GetString throws
        /// MissingManifestResourceException rather than returning null. A missing resource file and
        /// a missing key therefore fail in different ways.
        /// </summary>
        public static string cmbVLAN2_Items1479 {
            get {
                // The value stored under this key has to be a string. A resource of another type
                // under the same name makes GetString throw InvalidOperationException instead of
                // converting it.
                return ResourceManager.GetString("cmbVLAN2.Items1479", resourceCulture);
            }
        }
        
        /// <summary>
        /// Numbers in the keys carry no padding, so Items148 and Items1480 are separate keys. The
        /// lookup compares whole keys, which means "cmbVLAN2.Items148" never matches an entry whose
        /// key merely starts with it.
        /// </summary>
        public static string cmbVLAN2_Items148 {
            get {
                // Reading this property returns the text stored for Items148, never the one for
                // Items1480 in the next property, although both names begin with the same
                // characters.
                return ResourceManager.GetString("cmbVLAN2.Items148", resourceCulture);
            }
        }
        
        /// <summary>
        /// Where a property sits in this file has no effect on what it returns. The key literal
        /// alone selects the entry, so properties can be moved or regrouped without changing
        /// behavior.
        /// </summary>
        public static string cmbVLAN2_Items1480 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1480", resourceCulture);
            }
        }
        
        /// <summary>
        /// Being static, the property is read through the class, as in
        /// frmStarBox.cmbVLAN2_Items1481, and needs no form instance. Every caller in the process
        /// therefore goes through the same lookup.
        /// </summary>
        public static string cmbVLAN2_Items1481 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1481", resourceCulture);
            }
        }
        
        /// <summary>
        /// There is no setter, so entries cannot be replaced through these properties at run time.
        /// Changing a text means changing the resources behind the key.
        /// </summary>
        public static string cmbVLAN2_Items1482 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1482", resourceCulture);
            }
        }
        
        /// <summary>
        /// Properties are independent of one another. Reading Items1483 does not require reading
        /// Items1482 first, and no read changes what any other property returns.
        /// </summary>
        public static string cmbVLAN2_Items1483 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1483", resourceCulture);
            }
        }
        
        /// <summary>
        /// A typo in the key literal still compiles, because the key is only a string. The mistake
        /// shows up at run time as a null return for that entry.
        /// </summary>
        public static string cmbVLAN2_Items1484 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1484", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1485 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1485", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1486 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1486", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1487 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1487", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1488 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1488", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1489 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1489", resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix here is 149, three digits. It names an entry of its own, distinct from the
        /// run Items1490 to Items1499 that follows.
        /// </summary>
        public static string cmbVLAN2_Items149 {
            get {
                // The returned string is immutable. A caller that trims or edits the text gets a
                // new string and cannot alter what later reads of this property return.
                return ResourceManager.GetString("cmbVLAN2.Items149", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1490 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1490", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1491 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1491", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1492 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1492", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1493 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1493", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1494 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1494", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1495 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1495", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1496 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1496", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1497 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1497", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1498 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1498", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1499 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1499", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "cmbVLAN2.Items15" has a two-digit suffix and is looked up exactly like the
        /// longer ones. Nothing in the getter depends on the length of the number.
        /// </summary>
        public static string cmbVLAN2_Items15 {
            get {
                // The resourceCulture value is read at the moment of this call, not when the class
                // loads. Assigning a new culture therefore takes effect from the next read of any
                // property.
                return ResourceManager.GetString("cmbVLAN2.Items15", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text handed out before a culture change stays in the old language. Only entries read
        /// again pick up the new culture, so a list filled earlier has to be read again to follow a
        /// switch.
        /// </summary>
        public static string cmbVLAN2_Items150 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items150", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adding a new entry needs both a resource under the matching key and a property like this
        /// one. A property whose key has no resource behind it returns null for every culture.
        /// </summary>
        public static string cmbVLAN2_Items1500 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1500", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1501 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1501", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1502 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1502", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1503 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1503", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1504 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1504", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1505 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1505", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1506 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1506", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1507 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1507", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1508 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1508", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1509 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1509", resourceCulture);
            }
        }
        
        /// <summary>
        /// A translation may lack only some keys. In that culture this property can return
        /// translated text while a neighbor falls back to neutral text, because each key walks the
        /// fallback chain on its own.
        /// </summary>
        public static string cmbVLAN2_Items151 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items151", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1510 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1510", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1511 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1511", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1512 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1512", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1513 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1513", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1514 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1514", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1515 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1515", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1516 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1516", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1517 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1517", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1518 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1518", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1519 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1519", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first read in a given culture may load that culture's satellite assembly. If none
        /// exists, the fallback continues with the parent culture without raising an error.
        /// </summary>
        public static string cmbVLAN2_Items152 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items152", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1520 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1520", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1521 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1521", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1522 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1522", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1523 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1523", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1524 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1524", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1525 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1525", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1526 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1526", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1527 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1527", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1528 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1528", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1529 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1529", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString may be called from several threads at once, since the ResourceManager type
        /// supports concurrent reads. This getter adds no locking and keeps no shared data of its
        /// own.
        /// </summary>
        public static string cmbVLAN2_Items153 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items153", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1530 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1530", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1531 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1531", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1532 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1532", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1533 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1533", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1534 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1534", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1535 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1535", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1536 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1536", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1537 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1537", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1538 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1538", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1539 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1539", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter passes resourceCulture explicitly rather than reading the thread culture
        /// itself. When that member is non-null, it fixes the language for all entries no matter
        /// which thread reads them.
        /// </summary>
        public static string cmbVLAN2_Items154 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items154", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1540 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1540", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1541 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1541", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1542 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1542", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1543 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1543", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1544 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1544", resourceCulture);
            }
        }
        
        /// <summary>
        /// Suppose resourceCulture is set to de-DE and only the neutral resources contain
        /// "cmbVLAN2.Items155". The lookup checks de-DE, then de, then the neutral set, and returns
        /// the neutral text.
        /// </summary>
        public static string cmbVLAN2_Items155 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items155", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1545 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1545", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1546 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1546", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1547 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1547", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1548 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1548", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1549 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1549", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because the key is fixed in the literal, this property cannot reach an entry chosen at
        /// run time. Code that picks an entry by number has to build the key string and call
        /// GetString itself.
        /// </summary>
        public static string cmbVLAN2_Items156 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items156", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1550 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1550", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1551 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1551", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1552 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1552", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1553 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1553", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1554 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1554", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1555 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1555", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1556 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1556", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1557 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1557", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1558 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1558", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1559 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1559", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every entry goes through the same ResourceManager. Replacing that member with one bound
        /// to other resources would redirect this property and every other one here.
        /// </summary>
        public static string cmbVLAN2_Items157 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items157", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1560 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1560", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1561 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1561", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1562 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1562", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1563 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1563", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1564 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1564", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1565 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1565", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1566 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1566", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1567 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1567", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1568 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1568", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1569 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1569", resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix 158 yields the key "cmbVLAN2.Items158". It is not a shortened form of
        /// Items1580, which has its own property and its own resource entry.
        /// </summary>
        public static string cmbVLAN2_Items158 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items158", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1570 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1570", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1571 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1571", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1572 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1572", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1573 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1573", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1574 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1574", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1575 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1575", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1576 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1576", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1577 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1577", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1578 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1578", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1579 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1579", resourceCulture);
            }
        }
        
        /// <summary>
        /// Exceptions from the lookup are not caught here. A MissingManifestResourceException or
        /// InvalidOperationException raised by GetString reaches whoever read the property.
        /// </summary>
        public static string cmbVLAN2_Items1580 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1580", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1581 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1581", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1582 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1582", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1583 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1583", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1584 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1584", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1585 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1585", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1586 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1586", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1587 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1587", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1588 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1588", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1589 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1589", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property has no side effects beyond the ResourceManager's own loading and
        /// caching. It can be called as often as needed, for example each time a list is refilled.
        /// </summary>
        public static string cmbVLAN2_Items159 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items159", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1590 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1590", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1591 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1591", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1592 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1592", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1593 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1593", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1594 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1594", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1595 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1595", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1596 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1596", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1597 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1597", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1598 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1598", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1599 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1599", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name and the key "cmbVLAN2.Items16" are built from the same suffix. When a
        /// property is copied to make a new one, both must be changed together so each name keeps
        /// pointing at its own entry.
        /// </summary>
        public static string cmbVLAN2_Items16 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items16", resourceCulture);
            }
        }
        
        /// <summary>
        /// With resourceCulture set to the invariant culture, the lookup goes straight to the
        /// neutral resources and skips any translated text for this key.
        /// </summary>
        public static string cmbVLAN2_Items160 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items160", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is returned exactly as stored, with no trimming, formatting or substitution
        /// applied by this getter. Any placeholders or spacing in the resource reach the caller
        /// unchanged.
        /// </summary>
        public static string cmbVLAN2_Items1600 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1600", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1601 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1601", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1602 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1602", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1603 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1603", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1604 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1604", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1605 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1605", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1606 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1606", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1607 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1607", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1608 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1608", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1609 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1609", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two properties holding the same key literal would read the same resource entry. Each key
        /// literal here belongs to a single property, so each property reaches its own entry.
        /// </summary>
        public static string cmbVLAN2_Items161 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items161", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1610 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1610", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1611 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1611", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1612 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1612", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1613 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1613", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1614 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1614", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1615 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1615", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1616 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1616", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1617 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1617", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1618 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1618", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1619 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1619", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads after the first are cheap, but each still does a hash lookup by key. Code filling
        /// a list with many entries pays that cost once per entry on every fill.
        /// </summary>
        public static string cmbVLAN2_Items162 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items162", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1620 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1620", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1621 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1621", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1622 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1622", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1623 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1623", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1624 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1624", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1625 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1625", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1626 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1626", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1627 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1627", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1628 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1628", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1629 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1629", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter needs no arguments, because both inputs of the lookup are either fixed here
        /// (the key) or taken from shared class members (the culture). The result depends only on
        /// the resources and on resourceCulture at the time of the read.
        /// </summary>
        public static string cmbVLAN2_Items163 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items163", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1630 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1630", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1631 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1631", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1632 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1632", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1633 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1633", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1634 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1634", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1635 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1635", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1636 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1636", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1637 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1637", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1638 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1638", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1639 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1639", resourceCulture);
            }
        }
        
        /// <summary>
        /// For a culture such as fr-CA, the chain is fr-CA, then fr, then neutral. A value for this
        /// key present only in fr is still returned to an fr-CA request.
        /// </summary>
        public static string cmbVLAN2_Items164 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items164", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1640 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1640", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1641 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1641", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1642 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1642", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1643 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1643", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1644 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1644", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1645 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1645", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1646 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1646", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1647 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1647", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1648 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1648", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1649 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1649", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing checks that the returned text is non-empty or well-formed. The property passes
        /// along whatever the resources contain for this key.
        /// </summary>
        public static string cmbVLAN2_Items165 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items165", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys stay distinct only while each literal differs. A collision would make two
        /// properties return the same text, since GetString receives just the key and cannot tell
        /// which property asked.
        /// </summary>
        public static string cmbVLAN2_Items1650 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1650", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1651 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1651", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1652 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1652", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1653 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1653", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1654 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1654", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1655 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1655", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolution happens on every read, so this entry's text can change between two reads if
        /// resourceCulture is reassigned in between. Code comparing an earlier read with a later
        /// one has to allow for that.
        /// </summary>
        public static string cmbVLAN2_Items1656 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1656", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1657 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1657", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read like every other entry: key "cmbVLAN2.Items1658" and the shared culture. It returns
        /// null if no culture in the fallback chain holds the key.
        /// </summary>
        public static string cmbVLAN2_Items1658 {
            get {
                // GetString receives the culture on each call instead of depending on one stored
                // in the ResourceManager. One ResourceManager can therefore serve requests for
                // several languages in the same process.
                return ResourceManager.GetString("cmbVLAN2.Items1658", resourceCulture);
            }
        }
    }
}
