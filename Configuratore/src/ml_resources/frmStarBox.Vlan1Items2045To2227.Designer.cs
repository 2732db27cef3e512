namespace Configuratore.ml_resources {
    
    
    public partial class frmStarBox {
        
        public static string cmbVLAN1_Items2045 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2045", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2046 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2046", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2047 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2047", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2048 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2048", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2049 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2049", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items205 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items205", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2050 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2050", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2051 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2051", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2052 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2052", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2053 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2053", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2054 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2054", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2055 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2055", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2056 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2056", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2057 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2057", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2058 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2058", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2059 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2059", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items206 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items206", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2060 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2060", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2061 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2061", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2062 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2062", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2063 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2063", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2064 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2064", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2065 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2065", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2066 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2066", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2067 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2067", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2068 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2068", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2069 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2069", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items207 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items207", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2070 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2070", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2071 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2071", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2072 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2072", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2073 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2073", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2074 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2074", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2075 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2075", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2076 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2076", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2077 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2077", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2078 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2078", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2079 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2079", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items208 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items208", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2080 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2080", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2081 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2081", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2082 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2082", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2083 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2083", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2084 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2084", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2085 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2085", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2086 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2086", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2087 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2087", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2088 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2088", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2089 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2089", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items209 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items209", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2090 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2090", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2091 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2091", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2092 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2092", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2093 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2093", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2094 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2094", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2095 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2095", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2096 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2096", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2097 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2097", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2098 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2098", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2099 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2099", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items21 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items21", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items210 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items210", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2100 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2100", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2101 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2101", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2102 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2102", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2103 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2103", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2104 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2104", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2105 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2105", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2106 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2106", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2107 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2107", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2108 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2108", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2109 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2109", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items211 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items211", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2110 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2110", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2111 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2111", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2112 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2112", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2113 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2113", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2114 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2114", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2115 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2115", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2116 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2116", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2117 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2117", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2118 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2118", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2119 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2119", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items212 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items212", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2120 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2120", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2121 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2121", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2122 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2122", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2123 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2123", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2124 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2124", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2125 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2125", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2126 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2126", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2127 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2127", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2128 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2128", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2129 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2129", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items213 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items213", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2130 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2130", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2131 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2131", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2132 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2132", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2133 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2133", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2134 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2134", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2135 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2135", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2136 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2136", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2137 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2137", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2138 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2138", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2139 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2139", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items214 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items214", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2140 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2140", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2141 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2141", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2142 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2142", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2143 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2143", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2144 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2144", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2145 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2145", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2146 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2146", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2147 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2147", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2148 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2148", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2149 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2149", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items215 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items215", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2150 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2150", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2151 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2151", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2152 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2152", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2153 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2153", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2154 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2154", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2155 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2155", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2156 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2156", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2157 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2157", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2158 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2158", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2159 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2159", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items216 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items216", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2160 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2160", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2161 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2161", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2162 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2162", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2163 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2163", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2164 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2164", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2165 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2165", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2166 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2166", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2167 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2167", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2168 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2168", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2169 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2169", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items217 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items217", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2170 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2170", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2171 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2171", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2172 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2172", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2173 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2173", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2174 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2174", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2175 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2175", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2176 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2176", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2177 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2177", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2178 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2178", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2179 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2179", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items218 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items218", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2180 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2180", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2181 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2181", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2182 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2182", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2183 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2183", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2184 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2184", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2185 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2185", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2186 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2186", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2187 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2187", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2188 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2188", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2189 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2189", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items219 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items219", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2190 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2190", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2191 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2191", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2192 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2192", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2193 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2193", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2194 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2194", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2195 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2195", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2196 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2196", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2197 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2197", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2198 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2198", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2199 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2199", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items22 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items22", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items220 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items220", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2200 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2200", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2201 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2201", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2202 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2202", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2203 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2203", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2204 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2204", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2205 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2205", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2206 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2206", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2207 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2207", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2208 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2208", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2209 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2209", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items221 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items221", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2210 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2210", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2211 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2211", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2212 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2212", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2213 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2213", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2214 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2214", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2215 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2215", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2216 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2216", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2217 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2217", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2218 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2218", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2219 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2219", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items222 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items222", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2220 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2220", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2221 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2221", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2222 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2222", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2223 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2223", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2224 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2224", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2225 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2225", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2226 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2226", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2227 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2227", resourceCulture);
            }
        }
    }
}
