/*
 * Each entry of the first VLAN drop-down gets a static, read-only property here. The property
 * fetches its text from the form's shared resource table each time it is read. Every getter passes
 * one fixed key and the shared resourceCulture value to the same ResourceManager.GetString call.
 * The getters store nothing themselves: the manager resolves the culture, loads and caches the
 * matching resource set, and returns the string. The members do not depend on one another and need
 * no call order. They are arranged in ordinal order of their key text, not in numeric order, so
 * short keys such as 169 sit among the four-digit ones.
 */
namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        /// <summary>
        /// The key read below is this property's name with the underscore after cmbVLAN1 turned
        /// back into a dot, because a dot cannot appear inside a C# identifier. Renaming the
        /// property leaves the lookup unchanged. Editing the quoted key makes it look for a
        /// different table entry.
        /// </summary>
        public static string cmbVLAN1_Items1680 {
            get {
                // When the culture is null, GetString uses the calling thread's CurrentUICulture.
                // When the culture is a specific one, say it-IT, it tries it-IT, then it, then the
                // neutral table. It returns null only when no level of that chain holds the key.
                return ResourceManager.GetString("cmbVLAN1.Items1680", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every read runs the lookup again instead of keeping the first answer. A change to the UI
        /// culture or to resourceCulture therefore shows up on the next read of this property
        /// without any reset.
        /// </summary>
        public static string cmbVLAN1_Items1681 {
            get {
                // Key matching is exact and case-sensitive unless the shared manager's IgnoreCase
                // flag is set, so cmbvlan1.items1681 would not find the entry read here.
                return ResourceManager.GetString("cmbVLAN1.Items1681", resourceCulture);
            }
        }
        
        /// <summary>
        /// There is no setter. The text for this entry is changed in the resource table for each
        /// language, and the code needs no edit as long as the key stays the same.
        /// </summary>
        public static string cmbVLAN1_Items1682 {
            get {
                // If the stored entry is not a string, GetString throws InvalidOperationException
                // instead of converting it. Every key read here must therefore be stored as text.
                return ResourceManager.GetString("cmbVLAN1.Items1682", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sometimes no resource set at all can be found, neither for the chosen culture nor for
        /// the neutral fallback. In that case the call throws MissingManifestResourceException
        /// instead of returning null, which differs from a single absent key.
        /// </summary>
        public static string cmbVLAN1_Items1683 {
            get {
                // resourceCulture is read from inside a static getter, so it is a static field
                // shared by every property here. Assigning it switches the language of all these
                // entries together.
                return ResourceManager.GetString("cmbVLAN1.Items1683", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first read for a culture loads that culture's resource set, including a satellite
        /// assembly when one exists. Later reads of this key or any sibling key for the same
        /// culture are served from the manager's cache.
        /// </summary>
        public static string cmbVLAN1_Items1684 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1684", resourceCulture);
            }
        }
        
        /// <summary>
        /// A language table may lack this key while the neutral table has it. The read then yields
        /// the neutral text, so a partly translated table can show fallback-language entries next
        /// to translated ones.
        /// </summary>
        public static string cmbVLAN1_Items1685 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1685", resourceCulture);
            }
        }
        
        /// <summary>
        /// CurrentUICulture belongs to each thread. When resourceCulture is null, a read from a
        /// worker thread can therefore return a different language than the same read on the UI
        /// thread.
        /// </summary>
        public static string cmbVLAN1_Items1686 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1686", resourceCulture);
            }
        }
        
        /// <summary>
        /// The number after Items only makes the key unique. The getter never parses it, and the
        /// text returned under 1687 is whatever the table stores for that key.
        /// </summary>
        public static string cmbVLAN1_Items1687 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1687", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns the stored text untouched, with any spacing or punctuation it holds.
        /// Any trimming or formatting is left to the caller.
        /// </summary>
        public static string cmbVLAN1_Items1688 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1688", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items1689 is followed by Items169 because keys are ordered as strings: comparing 1689
        /// with 169 is decided at the third digit, where 8 is less than 9.
        /// </summary>
        public static string cmbVLAN1_Items1689 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1689", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items169 comes before Items1690 because it is a prefix of it. In ordinal order, a
        /// shorter string that matches the start of a longer one sorts first.
        /// </summary>
        public static string cmbVLAN1_Items169 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items169", resourceCulture);
            }
        }
        
        /// <summary>
        /// The run resumes here at 1690. Each three-digit key such as 169 therefore heads a block
        /// of the ten four-digit keys, 1690 to 1699, that begin with its digits.
        /// </summary>
        public static string cmbVLAN1_Items1690 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1690", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1691 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1691", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each property is independent of its neighbours. Removing or renaming one changes no
        /// other key, and no getter reads another.
        /// </summary>
        public static string cmbVLAN1_Items1692 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1692", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1693 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1693", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing here checks whether two keys hold the same text, so different properties can
        /// return equal strings.
        /// </summary>
        public static string cmbVLAN1_Items1694 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1694", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1695 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1695", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because the property is static, it can be read without any instance of frmStarBox.
        /// </summary>
        public static string cmbVLAN1_Items1696 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1696", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1697 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1697", resourceCulture);
            }
        }
        
        /// <summary>
        /// For a given culture, reading this property twice returns equal text, since the key and
        /// the table are both unchanged between reads.
        /// </summary>
        public static string cmbVLAN1_Items1698 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1698", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items1699 closes the 169 block. The next key, 17, sorts after it because at the third
        /// character 7 is greater than 6.
        /// </summary>
        public static string cmbVLAN1_Items1699 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1699", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items17 precedes Items170 because it is a prefix of it. The order is therefore 1699, 17,
        /// 170, 1700, not numeric order.
        /// </summary>
        public static string cmbVLAN1_Items17 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items17", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items170 sorts before Items1700 by the same prefix rule, so 170 and the keys 1700 to
        /// 1709 form one block here.
        /// </summary>
        public static string cmbVLAN1_Items170 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items170", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items1700 comes straight after Items170. At the fourth character, the longer key has 0
        /// where the shorter key has already ended.
        /// </summary>
        public static string cmbVLAN1_Items1700 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1700", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1701 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1701", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1702 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1702", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is a string literal, so no text is built or concatenated on each read. Only the
        /// lookup itself costs time.
        /// </summary>
        public static string cmbVLAN1_Items1703 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1703", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1704 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1704", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1705 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1705", resourceCulture);
            }
        }
        
        /// <summary>
        /// A missing key gives null rather than an exception. A caller that adds the result to a
        /// ComboBox's Items must handle null, because that collection's Add rejects null with
        /// ArgumentNullException.
        /// </summary>
        public static string cmbVLAN1_Items1706 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1706", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1707 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1707", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1708 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1708", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items1709 is followed by Items171, since comparing 1709 with 171 is decided at the third
        /// digit, where 0 is less than 1.
        /// </summary>
        public static string cmbVLAN1_Items1709 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1709", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items171 opens the block 1710 to 1719. The pattern of one three-digit key ahead of ten
        /// four-digit keys repeats for each of 171 to 179.
        /// </summary>
        public static string cmbVLAN1_Items171 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items171", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1710 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1710", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1711 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1711", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1712 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1712", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1713 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1713", resourceCulture);
            }
        }
        
        /// <summary>
        /// If a key is added only to a language table and not to the neutral one, a getter like
        /// this returns null under every culture that lacks it.
        /// </summary>
        public static string cmbVLAN1_Items1714 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1714", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1715 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1715", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1716 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1716", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1717 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1717", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1718 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1718", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items1719 ends its block. Items172 follows because 1719 and 172 differ at the third
        /// digit, where 1 is less than 2.
        /// </summary>
        public static string cmbVLAN1_Items1719 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1719", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items172 precedes Items1720 because it is a prefix of it, as with 171 before 1710.
        /// </summary>
        public static string cmbVLAN1_Items172 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items172", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1720 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1720", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1721 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1721", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1722 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1722", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1723 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1723", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading the property in a loop repeats the lookup each time. A caller that needs the
        /// text many times can read it once into a local.
        /// </summary>
        public static string cmbVLAN1_Items1724 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1724", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1725 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1725", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1726 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1726", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1727 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1727", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1728 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1728", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1729 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1729", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items173 sits between 1729 and 1730. Against 1729 the third digit 3 beats 2, and against
        /// 1730 it is the shorter prefix.
        /// </summary>
        public static string cmbVLAN1_Items173 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items173", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1730 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1730", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1731 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1731", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1732 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1732", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1733 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1733", resourceCulture);
            }
        }
        
        /// <summary>
        /// The manager caches whole resource sets per culture. It does not cache this property's
        /// result on its own, so each read still searches the cached set.
        /// </summary>
        public static string cmbVLAN1_Items1734 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1734", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1735 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1735", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1736 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1736", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1737 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1737", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1738 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1738", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1739 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1739", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items174 follows 1739 and precedes 1740 under the same two comparisons: third digit 4
        /// over 3, then prefix.
        /// </summary>
        public static string cmbVLAN1_Items174 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items174", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1740 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1740", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1741 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1741", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1742 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1742", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1743 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1743", resourceCulture);
            }
        }
        
        /// <summary>
        /// Suppose 1743 is read, resourceCulture is then assigned, and this property is read next.
        /// The two strings can come from different languages, because the culture argument is taken
        /// on every call.
        /// </summary>
        public static string cmbVLAN1_Items1744 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1744", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1745 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1745", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1746 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1746", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1747 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1747", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1748 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1748", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1749 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1749", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items175 likewise falls between 1749 and 1750. Anyone looking for the number 175 must
        /// scan by key text, not by counting members.
        /// </summary>
        public static string cmbVLAN1_Items175 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items175", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1750 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1750", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1751 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1751", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1752 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1752", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1753 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1753", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key passed here is a non-null literal, so the ArgumentNullException GetString raises
        /// for a null name cannot arise from this call.
        /// </summary>
        public static string cmbVLAN1_Items1754 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1754", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1755 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1755", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1756 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1756", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1757 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1757", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1758 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1758", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1759 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1759", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items176 sits after 1759 and before 1760. At the third digit, 6 is greater than 5.
        /// </summary>
        public static string cmbVLAN1_Items176 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items176", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1760 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1760", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1761 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1761", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1762 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1762", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1763 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1763", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key found in a more specific culture hides the same key in its parents. Only the most
        /// specific table that holds it supplies the text; nothing is merged.
        /// </summary>
        public static string cmbVLAN1_Items1764 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1764", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1765 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1765", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1766 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1766", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1767 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1767", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1768 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1768", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1769 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1769", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items177 sits between 1769 and 1770 by the third-digit and prefix rules, 7 over 6.
        /// </summary>
        public static string cmbVLAN1_Items177 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items177", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1770 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1770", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1771 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1771", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1772 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1772", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1773 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1773", resourceCulture);
            }
        }
        
        /// <summary>
        /// If a key is renamed in the table while this literal stays the same, the getter returns
        /// null rather than failing at build time. The key is only checked when the property is
        /// read.
        /// </summary>
        public static string cmbVLAN1_Items1774 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1774", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1775 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1775", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1776 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1776", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1777 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1777", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1778 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1778", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1779 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1779", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items178 follows 1779 and precedes 1780, again at the third digit, where 8 exceeds 7.
        /// </summary>
        public static string cmbVLAN1_Items178 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items178", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1780 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1780", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1781 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1781", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1782 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1782", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1783 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1783", resourceCulture);
            }
        }
        
        /// <summary>
        /// A read has no effect beyond the manager's own caching. Reading properties in any order,
        /// or repeatedly, gives the same result for the same culture.
        /// </summary>
        public static string cmbVLAN1_Items1784 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1784", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1785 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1785", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1786 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1786", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1787 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1787", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1788 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1788", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1789 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1789", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items179 falls between 1789 and 1790, so the block 1790 to 1799 begins directly after
        /// it.
        /// </summary>
        public static string cmbVLAN1_Items179 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items179", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1790 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1790", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1791 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1791", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1792 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1792", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1793 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1793", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing here limits the length or content of the returned text, so a long translation
        /// comes back whole.
        /// </summary>
        public static string cmbVLAN1_Items1794 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1794", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1795 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1795", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1796 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1796", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1797 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1797", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1798 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1798", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items1799 is the last key starting with 17. Items18 follows because at the second digit
        /// 8 is greater than 7.
        /// </summary>
        public static string cmbVLAN1_Items1799 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1799", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items18 precedes Items180, which precedes Items1800, giving 1799, 18, 180, 1800 in key
        /// order.
        /// </summary>
        public static string cmbVLAN1_Items18 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items18", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items180 opens the 18 range in the same way as 170 opened the 17 range: one three-digit
        /// key, then 1800 to 1809.
        /// </summary>
        public static string cmbVLAN1_Items180 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items180", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items1800 comes after Items180 because the shorter key is its prefix, as with 1700 after
        /// 170.
        /// </summary>
        public static string cmbVLAN1_Items1800 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1800", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1801 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1801", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1802 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1802", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1803 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1803", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1804 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1804", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1805 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1805", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1806 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1806", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1807 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1807", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1808 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1808", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1809 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1809", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items181 follows 1809, since comparing 1809 with 181 is decided at the third digit,
        /// where 0 is less than 1.
        /// </summary>
        public static string cmbVLAN1_Items181 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items181", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1810 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1810", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1811 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1811", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1812 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1812", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1813 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1813", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1814 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1814", resourceCulture);
            }
        }
        
        /// <summary>
        /// Suppose resourceCulture is de-CH and only a de table holds this key: the read returns
        /// the de text. If neither table holds the key, the read returns the neutral table's text.
        /// </summary>
        public static string cmbVLAN1_Items1815 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1815", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1816 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1816", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1817 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1817", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1818 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1818", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1819 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1819", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items182 sits after 1819 and before 1820 by the same third-digit and prefix rules used
        /// throughout.
        /// </summary>
        public static string cmbVLAN1_Items182 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items182", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1820 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1820", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1821 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1821", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1822 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1822", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1823 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1823", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1824 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1824", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned string cannot change later. A culture change alters only what the next read
        /// returns, never a string already handed out.
        /// </summary>
        public static string cmbVLAN1_Items1825 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1825", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1826 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1826", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1827 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1827", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1828 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1828", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1829 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1829", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items183 falls between 1829 and 1830, where 3 is greater than 2 at the third digit.
        /// </summary>
        public static string cmbVLAN1_Items183 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items183", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1830 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1830", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1831 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1831", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1832 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1832", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1833 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1833", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1834 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1834", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the key literal differs from one getter to the next. A copied getter whose literal
        /// is left unedited returns the text of the entry it was copied from.
        /// </summary>
        public static string cmbVLAN1_Items1835 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1835", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1836 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1836", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1837 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1837", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1838 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1838", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1839 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1839", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items184 sits after 1839 and before 1840 in ordinal key order.
        /// </summary>
        public static string cmbVLAN1_Items184 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items184", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1840 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1840", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1841 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1841", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1842 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1842", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1843 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1843", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1844 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1844", resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix is not zero-padded. That is why key-text order and numeric order part ways
        /// wherever a three-digit suffix meets a four-digit one.
        /// </summary>
        public static string cmbVLAN1_Items1845 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1845", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1846 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1846", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1847 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1847", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1848 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1848", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1849 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1849", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items185 lies between 1849 and 1850, where 5 exceeds 4 at the third digit.
        /// </summary>
        public static string cmbVLAN1_Items185 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items185", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1850 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1850", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1851 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1851", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1852 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1852", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1853 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1853", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1854 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1854", resourceCulture);
            }
        }
        
        /// <summary>
        /// To locate a number, follow the ordinal rule: 1855 lies between 1854 and 1856, and 186
        /// does not appear until after 1859.
        /// </summary>
        public static string cmbVLAN1_Items1855 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1855", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1856 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1856", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1857 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1857", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1858 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1858", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1859 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1859", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items186 follows 1859 because 6 is greater than 5 at the third digit. It precedes 1860
        /// as its prefix.
        /// </summary>
        public static string cmbVLAN1_Items186 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items186", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items1860 begins the last block here. Its key differs from Items186 only by the trailing
        /// 0.
        /// </summary>
        public static string cmbVLAN1_Items1860 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1860", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1861 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1861", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items1862 is the last key here. A new key 1863 would go right after it, and 187 would
        /// follow 1863, because 6 is less than 7 at the third digit.
        /// </summary>
        public static string cmbVLAN1_Items1862 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1862", resourceCulture);
            }
        }
    }
}
