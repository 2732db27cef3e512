namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        public static string cmbVLAN2_Items2572 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2572", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2573 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2573", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2574 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2574", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2575 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2575", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2576 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2576", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2577 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2577", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2578 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2578", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2579 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2579", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items258 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items258", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2580 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2580", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2581 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2581", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2582 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2582", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2583 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2583", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2584 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2584", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2585 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2585", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2586 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2586", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2587 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2587", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2588 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2588", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2589 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2589", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items259 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items259", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2590 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2590", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2591 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2591", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2592 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2592", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2593 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2593", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2594 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2594", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2595 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2595", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2596 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2596", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2597 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2597", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2598 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2598", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2599 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2599", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items26 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items26", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items260 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items260", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2600 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2600", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2601 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2601", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2602 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2602", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2603 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2603", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2604 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2604", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2605 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2605", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2606 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2606", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2607 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2607", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2608 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2608", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2609 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2609", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items261 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items261", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2610 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2610", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2611 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2611", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2612 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2612", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2613 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2613", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2614 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2614", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2615 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2615", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2616 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2616", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2617 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2617", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2618 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2618", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2619 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2619", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items262 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items262", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2620 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2620", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2621 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2621", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2622 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2622", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2623 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2623", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2624 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2624", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2625 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2625", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2626 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2626", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2627 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2627", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2628 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2628", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2629 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2629", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items263 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items263", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2630 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2630", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2631 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2631", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2632 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2632", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2633 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2633", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2634 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2634", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2635 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2635", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2636 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2636", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2637 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2637", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2638 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2638", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2639 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2639", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items264 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items264", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2640 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2640", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2641 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2641", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2642 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2642", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2643 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2643", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2644 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2644", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2645 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2645", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2646 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2646", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2647 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2647", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2648 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2648", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2649 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2649", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items265 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items265", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2650 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2650", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2651 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2651", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2652 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2652", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2653 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2653", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2654 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2654", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2655 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2655", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2656 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2656", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2657 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2657", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2658 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2658", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2659 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2659", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items266 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items266", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2660 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2660", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2661 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2661", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2662 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2662", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2663 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2663", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2664 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2664", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2665 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2665", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2666 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2666", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2667 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2667", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2668 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2668", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2669 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2669", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items267 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items267", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2670 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2670", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2671 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2671", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2672 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2672", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2673 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2673", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2674 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2674", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2675 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2675", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2676 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2676", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2677 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2677", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2678 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2678", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2679 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2679", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items268 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items268", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2680 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2680", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2681 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2681", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2682 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2682", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2683 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2683", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2684 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2684", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2685 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2685", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2686 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2686", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2687 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2687", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2688 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2688", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2689 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2689", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items269 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items269", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2690 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2690", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2691 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2691", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2692 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2692", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2693 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2693", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2694 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2694", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2695 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2695", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2696 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2696", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2697 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2697", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2698 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2698", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2699 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2699", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items27 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items27", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items270 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items270", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2700 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2700", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2701 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2701", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2702 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2702", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2703 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2703", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2704 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2704", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2705 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2705", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2706 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2706", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2707 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2707", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2708 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2708", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2709 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2709", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items271 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items271", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2710 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2710", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2711 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2711", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2712 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2712", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2713 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2713", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2714 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2714", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2715 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2715", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2716 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2716", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2717 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2717", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2718 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2718", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2719 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2719", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items272 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items272", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2720 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2720", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2721 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2721", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2722 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2722", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2723 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2723", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2724 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2724", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2725 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2725", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2726 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2726", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2727 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2727", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2728 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2728", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2729 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2729", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items273 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items273", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2730 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2730", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2731 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2731", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2732 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2732", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2733 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2733", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2734 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2734", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2735 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2735", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2736 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2736", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2737 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2737", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2738 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2738", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2739 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2739", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items274 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items274", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2740 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2740", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2741 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2741", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2742 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2742", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2743 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2743", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2744 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2744", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2745 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2745", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2746 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2746", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2747 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2747", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2748 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2748", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2749 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2749", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items275 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items275", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2750 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2750", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2751 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2751", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2752 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2752", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2753 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2753", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2754 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2754", resourceCulture);
            }
        }
    }
}
