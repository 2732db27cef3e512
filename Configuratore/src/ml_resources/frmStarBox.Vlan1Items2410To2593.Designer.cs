namespace Configuratore.ml_resources
{
	
	
	public partial class frmStarBox {
		
		public static string cmbVLAN1_Items2410 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2410", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2411 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2411", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2412 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2412", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2413 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2413", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2414 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2414", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2415 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2415", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2416 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2416", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2417 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2417", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2418 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2418", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2419 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2419", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items242 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items242", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2420 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2420", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2421 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2421", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2422 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2422", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2423 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2423", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2424 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2424", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2425 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2425", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2426 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2426", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2427 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2427", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2428 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2428", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2429 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2429", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items243 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items243", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2430 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2430", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2431 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2431", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2432 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2432", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2433 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2433", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2434 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2434", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2435 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2435", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2436 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2436", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2437 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2437", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2438 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2438", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2439 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2439", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items244 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items244", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2440 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2440", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2441 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2441", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2442 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2442", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2443 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2443", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2444 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2444", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2445 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2445", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2446 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2446", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2447 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2447", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2448 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2448", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2449 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2449", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items245 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items245", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2450 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2450", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2451 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2451", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2452 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2452", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2453 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2453", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2454 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2454", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2455 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2455", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2456 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2456", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2457 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2457", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2458 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2458", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2459 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2459", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items246 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items246", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2460 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2460", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2461 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2461", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2462 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2462", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2463 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2463", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2464 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2464", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2465 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2465", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2466 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2466", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2467 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2467", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2468 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2468", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2469 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2469", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items247 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items247", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2470 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2470", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2471 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2471", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2472 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2472", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2473 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2473", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2474 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2474", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2475 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2475", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2476 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2476", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2477 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2477", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2478 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2478", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2479 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2479", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items248 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items248", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2480 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2480", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2481 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2481", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2482 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2482", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2483 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2483", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2484 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2484", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2485 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2485", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2486 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2486", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2487 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2487", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2488 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2488", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2489 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2489", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items249 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items249", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2490 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2490", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2491 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2491", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2492 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2492", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2493 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2493", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2494 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2494", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2495 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2495", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2496 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2496", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2497 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2497", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2498 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2498", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2499 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2499", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items25 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items25", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items250 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items250", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2500 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2500", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2501 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2501", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2502 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2502", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2503 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2503", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2504 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2504", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2505 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2505", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2506 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2506", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2507 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2507", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2508 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2508", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2509 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2509", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items251 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items251", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2510 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2510", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2511 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2511", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2512 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2512", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2513 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2513", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2514 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2514", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2515 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2515", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2516 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2516", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2517 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2517", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2518 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2518", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2519 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2519", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items252 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items252", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2520 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2520", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2521 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2521", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2522 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2522", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2523 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2523", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2524 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2524", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2525 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2525", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2526 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2526", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2527 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2527", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2528 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2528", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2529 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2529", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items253 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items253", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2530 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2530", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2531 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2531", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2532 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2532", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2533 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2533", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2534 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2534", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2535 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2535", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2536 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2536", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2537 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2537", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2538 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2538", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2539 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2539", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items254 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items254", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2540 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2540", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2541 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2541", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2542 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2542", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2543 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2543", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2544 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2544", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2545 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2545", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2546 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2546", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2547 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2547", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2548 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2548", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2549 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2549", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items255 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items255", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2550 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2550", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2551 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2551", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2552 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2552", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2553 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2553", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2554 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2554", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2555 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2555", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2556 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2556", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2557 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2557", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2558 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2558", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2559 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2559", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items256 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items256", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2560 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2560", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2561 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2561", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2562 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2562", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2563 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2563", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2564 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2564", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2565 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2565", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2566 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2566", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2567 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2567", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2568 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2568", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2569 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2569", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items257 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items257", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2570 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2570", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2571 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2571", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2572 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2572", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2573 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2573", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2574 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2574", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2575 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2575", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2576 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2576", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2577 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2577", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2578 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2578", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2579 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2579", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items258 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items258", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2580 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2580", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2581 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2581", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2582 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2582", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2583 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2583", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2584 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2584", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2585 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2585", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2586 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2586", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2587 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2587", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2588 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2588", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2589 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2589", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items259 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items259", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2590 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2590", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2591 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2591", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2592 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2592", resourceCulture);
			}
		}
		
		public static string cmbVLAN1_Items2593 {
			get {
				return ResourceManager.GetString("cmbVLAN1.Items2593", resourceCulture);
			}
		}
	}
}
