/*
 * Serves the display text of each cmbVLAN1 list entry as a read-only static string property, one
 * property per resource key. A read goes from the property's getter straight into the shared
 * ResourceManager with a fixed key literal and the shared resourceCulture. The lookup walks from
 * that culture through its parent cultures to the neutral resources before giving up. Those two
 * shared static members are the only state, and no property stores its result, so the culture set
 * at the moment of the read decides the text. The only order the code needs is that
 * resourceCulture is set before the entries are read.
 */
namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        /// <summary>
        /// Property names carry the key with its dot replaced by an underscore, because a C#
        /// identifier cannot contain a dot: cmbVLAN1_Items1498 reads the key "cmbVLAN1.Items1498".
        /// The compiler checks only the property name, so the literal in the getter is what must
        /// match the resource file.
        /// </summary>
        public static string cmbVLAN1_Items1498 {
            get {
                // When resourceCulture is null, GetString uses the calling thread's
                // CurrentUICulture instead. For a culture such as it-IT the lookup tries it-IT,
                // then it, then the neutral resources, and returns the first value it finds under
                // this key.
                return ResourceManager.GetString("cmbVLAN1.Items1498", resourceCulture);
            }
        }
        
        /// <summary>
        /// The properties run in ordinal string order of their keys, not in numeric order of the
        /// suffix, which is why cmbVLAN1_Items1499 is followed by cmbVLAN1_Items15 and then
        /// cmbVLAN1_Items150. The order has no effect on behaviour; a new entry compiles anywhere,
        /// but keeping this order keeps a key easy to find.
        /// </summary>
        public static string cmbVLAN1_Items1499 {
            get {
                // If no resource named cmbVLAN1.Items1499 exists in any culture along the fallback
                // chain, GetString returns null rather than throwing. A caller that fills a list
                // from these properties then receives null for that entry and has to handle it.
                return ResourceManager.GetString("cmbVLAN1.Items1499", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is compared exactly as written. Unless the shared ResourceManager has IgnoreCase
        /// turned on, a resource stored as cmbvlan1.items15 would not be found and this getter
        /// would return null.
        /// </summary>
        public static string cmbVLAN1_Items15 {
            get {
                // Nothing is cached in this getter, so every read performs a fresh lookup.
                // ResourceManager keeps the resource sets it has already loaded for each culture,
                // so repeated reads of cmbVLAN1.Items15 search resources already in memory rather
                // than loading them again.
                return ResourceManager.GetString("cmbVLAN1.Items15", resourceCulture);
            }
        }
        
        /// <summary>
        /// Being static, the property needs no form instance, and every open form that reads it
        /// shares the same culture setting. ResourceManager lookups are thread-safe, so a read from
        /// a background thread returns the same text as one from the UI thread for the same
        /// culture.
        /// </summary>
        public static string cmbVLAN1_Items150 {
            get {
                // Because resourceCulture is read at call time, changing it between two reads
                // changes the result: read under one culture and again after switching to another,
                // cmbVLAN1_Items150 returns each culture's own text without any reset step.
                return ResourceManager.GetString("cmbVLAN1.Items150", resourceCulture);
            }
        }
        
        /// <summary>
        /// There is no setter. The text for cmbVLAN1.Items1500 can change only through the resource
        /// data or through the culture passed to the lookup.
        /// </summary>
        public static string cmbVLAN1_Items1500 {
            get {
                // GetString throws InvalidOperationException when a resource exists under this
                // name but is not a string. The getter has no try or catch, so that exception
                // reaches whoever reads the property.
                return ResourceManager.GetString("cmbVLAN1.Items1500", resourceCulture);
            }
        }
        
        /// <summary>
        /// If ResourceManager finds no resources at all for the requested culture and none for the
        /// neutral culture, GetString throws MissingManifestResourceException instead of returning
        /// null. That is a failure of the whole resource set, not of this one key, and every
        /// property in the class fails the same way.
        /// </summary>
        public static string cmbVLAN1_Items1501 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1501", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1502 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1502", resourceCulture);
            }
        }
        
        /// <summary>
        /// An empty string stored under cmbVLAN1.Items1503 comes back as an empty string, not null,
        /// so a caller can tell a blank entry from a missing one by comparing with null.
        /// </summary>
        public static string cmbVLAN1_Items1503 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1503", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1504 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1504", resourceCulture);
            }
        }
        
        /// <summary>
        /// Culture-specific values come from satellite assemblies placed in folders named after
        /// each culture beside the application. If the folder for the requested culture is absent,
        /// the lookup for cmbVLAN1.Items1505 falls through to the parent culture and then to the
        /// neutral resources without raising an error.
        /// </summary>
        public static string cmbVLAN1_Items1505 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1505", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1506 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1506", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1507 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1507", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fallback happens key by key. If the Italian resources define most entries but lack
        /// cmbVLAN1.Items1508, this property returns the neutral text while its neighbours return
        /// Italian text, so a partly translated file yields a list in mixed languages rather than
        /// an error.
        /// </summary>
        public static string cmbVLAN1_Items1508 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1508", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1509 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1509", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items151 falls between Items1509 and Items1510 because the keys are compared character
        /// by character. "151" and "1509" differ at the third character, where '1' sorts after '0'.
        /// "151" is a prefix of "1510", and the shorter string sorts first.
        /// </summary>
        public static string cmbVLAN1_Items151 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items151", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1510 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1510", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1511 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1511", resourceCulture);
            }
        }
        
        /// <summary>
        /// The string is returned exactly as stored. GetString substitutes no placeholders and
        /// applies none of the culture's number formats, so the text appears exactly as written in
        /// the resource file.
        /// </summary>
        public static string cmbVLAN1_Items1512 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1512", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1513 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1513", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1514 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1514", resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming this property with a refactoring tool leaves the key literal untouched, so the
        /// lookup keeps working. Editing only the literal, for example to "cmbVLAN1.Items1516",
        /// would make this getter quietly return the same text as its neighbour, with no compile
        /// error.
        /// </summary>
        public static string cmbVLAN1_Items1515 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1515", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1516 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1516", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1517 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1517", resourceCulture);
            }
        }
        
        /// <summary>
        /// Setting resourceCulture to CultureInfo.InvariantCulture skips every language-specific
        /// resource set and reads cmbVLAN1.Items1518 from the neutral resources directly, which
        /// gives the same text whatever the user's Windows language is.
        /// </summary>
        public static string cmbVLAN1_Items1518 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1518", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1519 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1519", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items152 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items152", resourceCulture);
            }
        }
        
        /// <summary>
        /// Filling a list from these properties costs one lookup per entry. Reading
        /// cmbVLAN1_Items1520 through cmbVLAN1_Items1529 means ten separate GetString calls, each a
        /// search of resources already loaded for the culture once the first read has loaded them.
        /// </summary>
        public static string cmbVLAN1_Items1520 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1520", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1521 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1521", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1522 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1522", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1523 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1523", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1524 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1524", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1525 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1525", resourceCulture);
            }
        }
        
        /// <summary>
        /// With a region-specific culture such as de-CH, the chain for cmbVLAN1.Items1526 is de-CH,
        /// then de, then neutral. A region file therefore needs only the entries whose text differs
        /// from the de file; everything else is found one step up.
        /// </summary>
        public static string cmbVLAN1_Items1526 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1526", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1527 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1527", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1528 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1528", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1529 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1529", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is a non-null literal, so the ArgumentNullException that GetString raises for a
        /// null name cannot occur here. The only outcomes are the stored text, null for a missing
        /// entry, or one of the resource-set exceptions.
        /// </summary>
        public static string cmbVLAN1_Items153 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items153", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1530 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1530", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1531 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1531", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1532 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1532", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1533 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1533", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1534 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1534", resourceCulture);
            }
        }
        
        /// <summary>
        /// A combo box that has already been filled keeps the strings it was given. After
        /// resourceCulture changes, cmbVLAN1_Items1535 returns new text only to new reads, so the
        /// list has to be read and filled again to show the new language.
        /// </summary>
        public static string cmbVLAN1_Items1535 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1535", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1536 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1536", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1537 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1537", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1538 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1538", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1539 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1539", resourceCulture);
            }
        }
        
        /// <summary>
        /// The neutral resources are the last step of every fallback chain. If cmbVLAN1.Items154
        /// exists only in a culture-specific file, users of that culture see it, and users of every
        /// other culture get null.
        /// </summary>
        public static string cmbVLAN1_Items154 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items154", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1540 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1540", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1541 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1541", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1542 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1542", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1543 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1543", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1544 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1544", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1545 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1545", resourceCulture);
            }
        }
        
        /// <summary>
        /// Passing a culture to GetString affects only this lookup. It does not change the thread's
        /// CurrentCulture or CurrentUICulture, and it does not change the layout or other text of
        /// any form.
        /// </summary>
        public static string cmbVLAN1_Items1546 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1546", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1547 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1547", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1548 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1548", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1549 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1549", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items155 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items155", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same entry yields different text under different cultures. Text read from
        /// cmbVLAN1_Items1550 under one culture will not equal the value read under another, so
        /// comparisons against it hold only while the culture stays the same.
        /// </summary>
        public static string cmbVLAN1_Items1550 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1550", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1551 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1551", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1552 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1552", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1553 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1553", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1554 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1554", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1555 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1555", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1556 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1556", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adding an entry takes two matching pieces: a resource named in the dotted form, such as
        /// cmbVLAN1.Items1557, and a property whose getter passes that name. A property without the
        /// resource returns null, and a resource without a property can be read only by calling
        /// GetString directly.
        /// </summary>
        public static string cmbVLAN1_Items1557 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1557", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1558 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1558", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1559 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1559", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items156 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items156", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1560 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1560", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1561 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1561", resourceCulture);
            }
        }
        
        /// <summary>
        /// Deleting the cmbVLAN1.Items1562 resource from every resource file while keeping this
        /// property still compiles. The missing text shows up only at run time, as a null return
        /// from this getter.
        /// </summary>
        public static string cmbVLAN1_Items1562 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1562", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1563 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1563", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1564 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1564", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1565 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1565", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1566 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1566", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1567 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1567", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1568 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1568", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1569 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1569", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first read for a culture is the one that loads that culture's resources. If
        /// cmbVLAN1_Items157 happens to be read first, any slow load or resource-set exception for
        /// that culture appears on this read rather than at application start.
        /// </summary>
        public static string cmbVLAN1_Items157 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items157", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1570 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1570", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1571 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1571", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1572 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1572", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1573 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1573", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1574 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1574", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1575 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1575", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter does not check or change what GetString returns. Null, an empty string or
        /// text with leading and trailing spaces from cmbVLAN1.Items1576 all reach the caller
        /// unchanged.
        /// </summary>
        public static string cmbVLAN1_Items1576 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1576", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1577 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1577", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1578 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1578", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1579 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1579", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items158 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items158", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1580 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1580", resourceCulture);
            }
        }
        
        /// <summary>
        /// The names are looked up only in the resource set behind the shared ResourceManager. A
        /// resource with the same name cmbVLAN1.Items1581 held by another ResourceManager is a
        /// separate value and is never read here.
        /// </summary>
        public static string cmbVLAN1_Items1581 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1581", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1582 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1582", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1583 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1583", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1584 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1584", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1585 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1585", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1586 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1586", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1587 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1587", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property is public, so code outside the form can read the text of cmbVLAN1.Items1588
        /// directly, for example to show the same entry in a message, and it will get the same
        /// culture-dependent result the list receives.
        /// </summary>
        public static string cmbVLAN1_Items1588 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1588", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1589 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1589", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items159 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items159", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1590 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1590", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1591 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1591", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1592 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1592", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1593 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1593", resourceCulture);
            }
        }
        
        /// <summary>
        /// A satellite assembly for the requested culture that is present but holds no entry under
        /// cmbVLAN1.Items1594 is handled like an absent one. The lookup moves to the parent culture
        /// for this key alone.
        /// </summary>
        public static string cmbVLAN1_Items1594 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1594", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1595 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1595", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1596 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1596", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1597 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1597", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1598 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1598", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1599 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1599", resourceCulture);
            }
        }
        
        /// <summary>
        /// cmbVLAN1_Items16 comes after cmbVLAN1_Items1599 because "1599" and "16" differ at the
        /// second character, where '5' sorts before '6'. It comes before cmbVLAN1_Items160 because
        /// "16" is a prefix of "160".
        /// </summary>
        public static string cmbVLAN1_Items16 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items16", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items160 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items160", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1600 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1600", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1601 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1601", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1602 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1602", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1603 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1603", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1604 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1604", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1605 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1605", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resource keys are stored as plain strings, so nothing ties the digits in
        /// cmbVLAN1.Items1606 to a number. A key with a leading zero or extra spaces would be a
        /// different key and would return null here.
        /// </summary>
        public static string cmbVLAN1_Items1606 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1606", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1607 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1607", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1608 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1608", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1609 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1609", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items161 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items161", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1610 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1610", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1611 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1611", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading the same property twice in a row has no side effect beyond the lookup itself.
        /// Both reads of cmbVLAN1_Items1612 return equal text as long as resourceCulture and the
        /// resources stay the same.
        /// </summary>
        public static string cmbVLAN1_Items1612 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1612", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1613 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1613", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1614 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1614", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1615 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1615", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1616 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1616", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1617 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1617", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1618 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1618", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1619 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1619", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items162 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items162", resourceCulture);
            }
        }
        
        /// <summary>
        /// A request for a culture the application ships no resources for, such as ja-JP, is not an
        /// error. cmbVLAN1_Items1620 then returns the neutral text, the same as every other entry
        /// in the list.
        /// </summary>
        public static string cmbVLAN1_Items1620 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1620", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1621 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1621", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1622 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1622", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1623 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1623", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1624 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1624", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1625 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1625", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1626 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1626", resourceCulture);
            }
        }
        
        /// <summary>
        /// ResourceManager and resourceCulture are static members of frmStarBox, so every property
        /// in the class reads them at call time. Setting resourceCulture once switches all entries
        /// together, from cmbVLAN1_Items1627 to the last one.
        /// </summary>
        public static string cmbVLAN1_Items1627 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1627", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1628 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1628", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1629 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1629", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items163 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items163", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1630 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1630", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1631 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1631", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1632 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1632", resourceCulture);
            }
        }
        
        /// <summary>
        /// Exceptions from GetString are not caught here. A caller filling the whole list in one
        /// loop stops at the first entry that throws, such as cmbVLAN1_Items1633, unless it handles
        /// the exception for each entry.
        /// </summary>
        public static string cmbVLAN1_Items1633 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1633", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1634 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1634", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1635 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1635", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1636 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1636", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1637 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1637", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1638 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1638", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1639 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1639", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items164 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items164", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every getter follows the same single-statement form: one constant key, the shared
        /// ResourceManager and the shared culture. A property that departed from this form, for
        /// instance by caching its result in a field, would stop following later culture changes.
        /// </summary>
        public static string cmbVLAN1_Items1640 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1640", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1641 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1641", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1642 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1642", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1643 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1643", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1644 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1644", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1645 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1645", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1646 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1646", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal for cmbVLAN1.Items1647 is a compile-time constant, so the lookup key never
        /// varies between calls. Only the culture and the contents of the resource files can change
        /// what comes back.
        /// </summary>
        public static string cmbVLAN1_Items1647 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1647", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1648 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1648", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1649 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1649", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items165 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items165", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1650 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1650", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1651 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1651", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1652 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1652", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture names a neutral language such as fr, the chain is fr and then the
        /// neutral resources. A region file such as fr-CA is never consulted for
        /// cmbVLAN1.Items1653, even if it holds a value.
        /// </summary>
        public static string cmbVLAN1_Items1653 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1653", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1654 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1654", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1655 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1655", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1656 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1656", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1657 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1657", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1658 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1658", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1659 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1659", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items166 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items166", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text returned for cmbVLAN1.Items1660 may differ in length between cultures. A control
        /// sized for one language's text may cut off another's, since this getter passes on
        /// whatever length the resource holds.
        /// </summary>
        public static string cmbVLAN1_Items1660 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1660", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1661 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1661", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1662 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1662", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1663 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1663", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1664 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1664", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1665 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1665", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1666 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1666", resourceCulture);
            }
        }
        
        /// <summary>
        /// Right-to-left cultures get their text through the same call. GetString returns the
        /// characters in the order they are stored, and any right-to-left display depends on the
        /// control that shows cmbVLAN1_Items1667.
        /// </summary>
        public static string cmbVLAN1_Items1667 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1667", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1668 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1668", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1669 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1669", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items167 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items167", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1670 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1670", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1671 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1671", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1672 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1672", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result for cmbVLAN1.Items1673 depends only on the key, the culture and the
        /// resources. The getter reads no other state of the form, so it gives the same answer
        /// before and after the form is created or closed.
        /// </summary>
        public static string cmbVLAN1_Items1673 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1673", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1674 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1674", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1675 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1675", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1676 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1676", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1677 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1677", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1678 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1678", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1679 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1679", resourceCulture);
            }
        }
        
        /// <summary>
        /// cmbVLAN1_Items168 comes after cmbVLAN1_Items1679 because "168" and "1679" differ at the
        /// third character, where '8' sorts after '6', even though 168 is the smaller number.
        /// </summary>
        public static string cmbVLAN1_Items168 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items168", resourceCulture);
            }
        }
    }
}
