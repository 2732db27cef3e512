namespace Configuratore.ml_resources
{
    public partial class frmStarBox {
        
        public static string cmbVLAN1_Items1863 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1863", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1864 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1864", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1865 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1865", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1866 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1866", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1867 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1867", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1868 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1868", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1869 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1869", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items187 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items187", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1870 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1870", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1871 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1871", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1872 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1872", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1873 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1873", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1874 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1874", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1875 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1875", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1876 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1876", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1877 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1877", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1878 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1878", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1879 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1879", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items188 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items188", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1880 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1880", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1881 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1881", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1882 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1882", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1883 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1883", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1884 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1884", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1885 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1885", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1886 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1886", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1887 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1887", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1888 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1888", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1889 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1889", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items189 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items189", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1890 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1890", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1891 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1891", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1892 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1892", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1893 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1893", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1894 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1894", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1895 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1895", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1896 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1896", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1897 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1897", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1898 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1898", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1899 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1899", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items19 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items19", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items190 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items190", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1900 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1900", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1901 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1901", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1902 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1902", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1903 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1903", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1904 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1904", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1905 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1905", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1906 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1906", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1907 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1907", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1908 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1908", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1909 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1909", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items191 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items191", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1910 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1910", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1911 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1911", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1912 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1912", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1913 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1913", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1914 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1914", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1915 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1915", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1916 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1916", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1917 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1917", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1918 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1918", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1919 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1919", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items192 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items192", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1920 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1920", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1921 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1921", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1922 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1922", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1923 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1923", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1924 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1924", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1925 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1925", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1926 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1926", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1927 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1927", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1928 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1928", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1929 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1929", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items193 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items193", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1930 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1930", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1931 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1931", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1932 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1932", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1933 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1933", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1934 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1934", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1935 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1935", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1936 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1936", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1937 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1937", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1938 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1938", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1939 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1939", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items194 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items194", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1940 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1940", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1941 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1941", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1942 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1942", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1943 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1943", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1944 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1944", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1945 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1945", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1946 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1946", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1947 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1947", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1948 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1948", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1949 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1949", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items195 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items195", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1950 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1950", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1951 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1951", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1952 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1952", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1953 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1953", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1954 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1954", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1955 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1955", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1956 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1956", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1957 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1957", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1958 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1958", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1959 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1959", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items196 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items196", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1960 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1960", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1961 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1961", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1962 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1962", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1963 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1963", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1964 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1964", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1965 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1965", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1966 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1966", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1967 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1967", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1968 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1968", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1969 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1969", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items197 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items197", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1970 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1970", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1971 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1971", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1972 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1972", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1973 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1973", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1974 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1974", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1975 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1975", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1976 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1976", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1977 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1977", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1978 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1978", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1979 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1979", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items198 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items198", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1980 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1980", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1981 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1981", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1982 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1982", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1983 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1983", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1984 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1984", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1985 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1985", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1986 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1986", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1987 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1987", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1988 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1988", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1989 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1989", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items199 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items199", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1990 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1990", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1991 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1991", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1992 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1992", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1993 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1993", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1994 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1994", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1995 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1995", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1996 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1996", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1997 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1997", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1998 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1998", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items1999 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1999", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items20 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items20", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items200 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items200", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2000 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2000", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2001 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2001", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2002 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2002", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2003 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2003", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2004 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2004", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2005 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2005", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2006 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2006", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2007 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2007", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2008 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2008", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2009 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2009", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items201 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items201", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2010 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2010", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2011 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2011", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2012 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2012", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2013 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2013", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2014 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2014", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2015 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2015", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2016 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2016", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2017 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2017", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2018 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2018", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2019 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2019", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items202 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items202", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2020 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2020", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2021 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2021", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2022 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2022", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2023 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2023", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2024 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2024", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2025 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2025", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2026 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2026", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2027 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2027", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2028 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2028", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2029 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2029", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items203 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items203", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2030 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2030", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2031 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2031", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2032 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2032", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2033 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2033", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2034 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2034", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2035 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2035", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2036 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2036", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2037 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2037", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2038 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2038", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2039 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2039", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items204 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items204", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2040 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2040", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2041 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2041", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2042 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2042", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2043 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2043", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2044 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2044", resourceCulture);
            }
        }
    }
}
