namespace Configuratore.ml_resources
{
    public partial class frmStarBox {

        public static string cmbVLAN2_Items2206 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2206", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2207 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2207", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2208 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2208", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2209 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2209", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items221 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items221", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2210 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2210", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2211 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2211", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2212 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2212", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2213 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2213", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2214 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2214", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2215 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2215", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2216 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2216", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2217 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2217", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2218 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2218", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2219 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2219", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items222 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items222", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2220 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2220", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2221 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2221", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2222 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2222", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2223 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2223", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2224 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2224", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2225 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2225", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2226 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2226", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2227 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2227", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2228 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2228", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2229 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2229", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items223 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items223", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2230 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2230", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2231 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2231", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2232 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2232", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2233 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2233", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2234 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2234", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2235 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2235", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2236 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2236", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2237 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2237", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2238 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2238", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2239 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2239", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items224 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items224", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2240 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2240", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2241 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2241", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2242 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2242", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2243 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2243", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2244 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2244", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2245 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2245", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2246 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2246", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2247 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2247", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2248 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2248", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2249 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2249", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items225 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items225", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2250 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2250", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2251 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2251", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2252 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2252", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2253 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2253", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2254 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2254", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2255 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2255", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2256 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2256", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2257 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2257", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2258 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2258", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2259 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2259", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items226 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items226", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2260 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2260", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2261 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2261", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2262 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2262", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2263 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2263", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2264 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2264", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2265 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2265", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2266 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2266", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2267 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2267", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2268 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2268", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2269 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2269", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items227 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items227", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2270 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2270", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2271 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2271", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2272 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2272", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2273 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2273", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2274 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2274", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2275 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2275", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2276 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2276", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2277 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2277", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2278 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2278", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2279 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2279", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items228 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items228", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2280 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2280", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2281 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2281", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2282 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2282", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2283 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2283", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2284 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2284", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2285 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2285", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2286 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2286", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2287 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2287", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2288 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2288", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2289 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2289", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items229 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items229", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2290 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2290", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2291 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2291", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2292 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2292", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2293 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2293", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2294 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2294", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2295 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2295", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2296 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2296", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2297 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2297", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2298 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2298", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2299 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2299", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items23 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items23", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items230 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items230", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2300 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2300", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2301 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2301", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2302 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2302", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2303 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2303", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2304 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2304", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2305 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2305", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2306 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2306", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2307 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2307", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2308 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2308", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2309 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2309", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items231 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items231", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2310 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2310", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2311 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2311", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2312 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2312", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2313 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2313", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2314 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2314", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2315 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2315", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2316 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2316", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2317 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2317", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2318 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2318", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2319 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2319", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items232 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items232", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2320 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2320", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2321 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2321", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2322 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2322", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2323 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2323", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2324 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2324", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2325 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2325", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2326 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2326", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2327 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2327", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2328 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2328", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2329 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2329", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items233 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items233", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2330 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2330", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2331 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2331", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2332 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2332", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2333 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2333", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2334 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2334", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2335 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2335", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2336 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2336", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2337 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2337", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2338 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2338", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2339 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2339", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items234 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items234", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2340 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2340", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2341 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2341", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2342 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2342", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2343 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2343", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2344 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2344", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2345 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2345", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2346 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2346", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2347 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2347", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2348 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2348", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2349 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2349", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items235 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items235", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2350 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2350", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2351 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2351", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2352 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2352", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2353 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2353", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2354 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2354", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2355 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2355", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2356 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2356", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2357 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2357", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2358 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2358", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2359 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2359", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items236 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items236", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2360 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2360", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2361 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2361", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2362 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2362", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2363 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2363", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2364 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2364", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2365 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2365", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2366 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2366", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2367 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2367", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2368 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2368", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2369 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2369", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items237 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items237", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2370 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2370", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2371 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2371", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2372 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2372", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2373 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2373", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2374 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2374", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2375 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2375", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2376 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2376", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2377 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2377", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2378 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2378", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2379 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2379", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items238 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items238", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2380 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2380", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2381 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2381", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2382 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2382", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2383 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2383", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2384 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2384", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2385 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2385", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2386 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2386", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2387 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2387", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2388 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2388", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2389 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2389", resourceCulture);
            }
        }
    }
}
