namespace Configuratore.ml_resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class frmStarBox {
        
        public static string cmbVLAN1_Items2228 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2228", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2229 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2229", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items223 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items223", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2230 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2230", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2231 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2231", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2232 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2232", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2233 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2233", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2234 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2234", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2235 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2235", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2236 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2236", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2237 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2237", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2238 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2238", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2239 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2239", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items224 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items224", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2240 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2240", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2241 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2241", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2242 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2242", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2243 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2243", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2244 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2244", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2245 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2245", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2246 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2246", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2247 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2247", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2248 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2248", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2249 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2249", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items225 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items225", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2250 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2250", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2251 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2251", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2252 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2252", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2253 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2253", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2254 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2254", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2255 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2255", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2256 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2256", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2257 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2257", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2258 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2258", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2259 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2259", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items226 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items226", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2260 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2260", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2261 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2261", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2262 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2262", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2263 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2263", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2264 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2264", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2265 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2265", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2266 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2266", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2267 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2267", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2268 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2268", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2269 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2269", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items227 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items227", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2270 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2270", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2271 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2271", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2272 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2272", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2273 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2273", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2274 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2274", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2275 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2275", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2276 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2276", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2277 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2277", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2278 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2278", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2279 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2279", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items228 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items228", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2280 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2280", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2281 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2281", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2282 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2282", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2283 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2283", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2284 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2284", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2285 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2285", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2286 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2286", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2287 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2287", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2288 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2288", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2289 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2289", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items229 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items229", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2290 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2290", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2291 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2291", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2292 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2292", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2293 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2293", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2294 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2294", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2295 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2295", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2296 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2296", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2297 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2297", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2298 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2298", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2299 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2299", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items23 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items23", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items230 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items230", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2300 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2300", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2301 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2301", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2302 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2302", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2303 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2303", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2304 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2304", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2305 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2305", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2306 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2306", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2307 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2307", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2308 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2308", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2309 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2309", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items231 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items231", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2310 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2310", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2311 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2311", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2312 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2312", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2313 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2313", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2314 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2314", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2315 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2315", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2316 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2316", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2317 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2317", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2318 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2318", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2319 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2319", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items232 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items232", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2320 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2320", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2321 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2321", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2322 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2322", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2323 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2323", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2324 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2324", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2325 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2325", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2326 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2326", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2327 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2327", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2328 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2328", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2329 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2329", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items233 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items233", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2330 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2330", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2331 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2331", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2332 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2332", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2333 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2333", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2334 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2334", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2335 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2335", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2336 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2336", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2337 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2337", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2338 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2338", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2339 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2339", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items234 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items234", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2340 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2340", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2341 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2341", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2342 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2342", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2343 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2343", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2344 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2344", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2345 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2345", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2346 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2346", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2347 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2347", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2348 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2348", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2349 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2349", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items235 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items235", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2350 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2350", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2351 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2351", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2352 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2352", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2353 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2353", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2354 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2354", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2355 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2355", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2356 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2356", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2357 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2357", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2358 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2358", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2359 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2359", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items236 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items236", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2360 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2360", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2361 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2361", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2362 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2362", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2363 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2363", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2364 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2364", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2365 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2365", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2366 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2366", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2367 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2367", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2368 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2368", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2369 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2369", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items237 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items237", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2370 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2370", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2371 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2371", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2372 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2372", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2373 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2373", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2374 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2374", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2375 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2375", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2376 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2376", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2377 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2377", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2378 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2378", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2379 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2379", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items238 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items238", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2380 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2380", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2381 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2381", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2382 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2382", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2383 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2383", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2384 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2384", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2385 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2385", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2386 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2386", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2387 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2387", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2388 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2388", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2389 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2389", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items239 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items239", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2390 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2390", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2391 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2391", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2392 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2392", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2393 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2393", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2394 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2394", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2395 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2395", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2396 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2396", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2397 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2397", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2398 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2398", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2399 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2399", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items24 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items24", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items240 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items240", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2400 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2400", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2401 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2401", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2402 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2402", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2403 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2403", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2404 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2404", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2405 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2405", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2406 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2406", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2407 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2407", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2408 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2408", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2409 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2409", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items241 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items241", resourceCulture);
            }
        }
    }
}
