namespace Configuratore.ml_resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class frmStarBox {
        
        public static string cmbVLAN2_Items1841 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1841", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1842 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1842", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1843 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1843", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1844 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1844", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1845 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1845", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1846 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1846", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1847 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1847", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1848 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1848", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1849 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1849", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items185 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items185", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1850 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1850", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1851 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1851", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1852 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1852", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1853 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1853", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1854 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1854", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1855 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1855", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1856 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1856", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1857 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1857", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1858 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1858", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1859 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1859", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items186 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items186", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1860 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1860", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1861 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1861", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1862 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1862", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1863 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1863", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1864 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1864", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1865 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1865", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1866 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1866", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1867 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1867", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1868 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1868", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1869 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1869", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items187 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items187", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1870 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1870", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1871 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1871", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1872 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1872", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1873 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1873", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1874 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1874", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1875 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1875", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1876 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1876", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1877 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1877", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1878 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1878", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1879 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1879", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items188 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items188", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1880 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1880", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1881 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1881", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1882 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1882", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1883 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1883", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1884 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1884", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1885 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1885", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1886 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1886", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1887 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1887", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1888 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1888", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1889 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1889", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items189 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items189", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1890 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1890", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1891 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1891", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1892 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1892", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1893 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1893", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1894 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1894", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1895 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1895", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1896 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1896", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1897 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1897", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1898 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1898", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1899 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1899", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items19 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items19", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items190 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items190", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1900 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1900", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1901 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1901", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1902 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1902", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1903 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1903", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1904 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1904", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1905 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1905", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1906 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1906", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1907 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1907", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1908 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1908", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1909 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1909", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items191 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items191", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1910 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1910", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1911 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1911", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1912 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1912", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1913 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1913", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1914 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1914", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1915 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1915", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1916 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1916", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1917 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1917", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1918 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1918", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1919 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1919", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items192 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items192", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1920 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1920", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1921 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1921", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1922 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1922", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1923 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1923", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1924 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1924", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1925 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1925", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1926 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1926", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1927 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1927", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1928 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1928", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1929 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1929", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items193 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items193", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1930 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1930", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1931 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1931", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1932 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1932", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1933 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1933", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1934 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1934", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1935 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1935", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1936 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1936", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1937 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1937", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1938 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1938", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1939 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1939", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items194 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items194", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1940 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1940", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1941 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1941", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1942 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1942", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1943 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1943", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1944 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1944", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1945 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1945", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1946 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1946", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1947 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1947", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1948 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1948", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1949 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1949", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items195 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items195", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1950 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1950", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1951 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1951", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1952 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1952", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1953 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1953", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1954 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1954", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1955 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1955", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1956 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1956", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1957 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1957", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1958 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1958", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1959 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1959", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items196 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items196", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1960 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1960", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1961 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1961", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1962 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1962", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1963 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1963", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1964 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1964", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1965 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1965", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1966 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1966", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1967 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1967", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1968 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1968", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1969 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1969", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items197 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items197", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1970 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1970", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1971 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1971", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1972 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1972", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1973 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1973", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1974 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1974", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1975 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1975", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1976 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1976", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1977 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1977", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1978 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1978", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1979 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1979", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items198 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items198", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1980 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1980", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1981 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1981", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1982 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1982", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1983 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1983", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1984 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1984", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1985 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1985", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1986 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1986", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1987 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1987", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1988 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1988", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1989 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1989", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items199 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items199", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1990 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1990", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1991 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1991", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1992 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1992", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1993 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1993", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1994 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1994", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1995 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1995", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1996 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1996", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1997 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1997", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1998 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1998", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1999 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1999", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items20 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items20", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items200 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items200", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2000 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2000", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2001 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2001", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2002 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2002", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2003 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2003", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2004 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2004", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2005 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2005", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2006 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2006", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2007 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2007", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2008 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2008", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2009 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2009", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items201 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items201", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2010 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2010", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2011 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2011", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2012 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2012", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2013 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2013", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2014 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2014", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2015 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2015", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2016 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2016", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2017 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2017", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2018 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2018", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2019 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2019", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items202 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items202", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2020 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2020", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2021 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2021", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2022 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2022", resourceCulture);
            }
        }
    }
}
