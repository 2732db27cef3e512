#pragma warning disable 1591

namespace Configuratore.ml_resources {
    public partial class frmStarBox {

        /// <summary>
        /// A dot is not allowed inside a C# identifier, so each property name is its key with the
        /// dot turned into an underscore: key cmbVLAN1.Items2594 is read through
        /// cmbVLAN1_Items2594. The key is a separate literal inside the getter. Renaming the
        /// property therefore leaves the lookup alone, while editing the literal changes which
        /// resource is read.
        /// </summary>
        public static string cmbVLAN1_Items2594 {
            get {
                // No trimming, formatting, null check or default is applied. A resource that is
                // missing or empty for this key reaches the caller exactly as GetString returns
                // it, null included, so anything that displays it must cope with that.
                return ResourceManager.GetString("cmbVLAN1.Items2594", resourceCulture);
            }
        }
        
        /// <summary>
        /// As a static member it is read as frmStarBox.cmbVLAN1_Items2595, with no instance needed.
        /// Because the class is declared partial, these getters merge with every other frmStarBox
        /// declaration in this namespace and assembly into a single type.
        /// </summary>
        public static string cmbVLAN1_Items2595 {
            get {
                // Strings are immutable and keep no link to the resource they came from. If
                // resourceCulture changes after the list has been filled, the entries already
                // shown keep the old language until each getter is read again. Setting the culture
                // first and reading afterwards avoids a list in mixed languages.
                return ResourceManager.GetString("cmbVLAN1.Items2595", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing is cached between reads, so reading a property twice performs two GetString
        /// calls. A caller that fills many entries pays one lookup per entry each time it rebuilds
        /// the list.
        /// </summary>
        public static string cmbVLAN1_Items2596 {
            get {
                // The literal must match the stored resource name character for character; the
                // property name plays no part in finding the string.
                return ResourceManager.GetString("cmbVLAN1.Items2596", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2597 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2597", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only a getter is declared, so this text cannot be assigned in code. Changing what an
        /// entry shows means changing the resource value stored under its key, separately for each
        /// language that has one.
        /// </summary>
        public static string cmbVLAN1_Items2598 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2598", resourceCulture);
            }
        }
        
        /// <summary>
        /// Declarations run in text order of the key suffix, not numeric order. Comparing "2599"
        /// with "26", the first digit matches and '5' comes before '6', so Items2599 sits just
        /// before Items26 although 26 is the smaller number.
        /// </summary>
        public static string cmbVLAN1_Items2599 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2599", resourceCulture);
            }
        }
        
        /// <summary>
        /// "26" is a prefix of "260", and a prefix sorts first, so Items26 comes before Items260,
        /// and Items260 before Items2600 by the same rule. Placement only decides where a
        /// declaration sits: lookup goes by key, so moving a property changes no result.
        /// </summary>
        public static string cmbVLAN1_Items26 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items26", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items260 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items260", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key differs from the one two properties up only by its final zero. If that zero
        /// were lost from the literal, the getter would quietly return the Items260 text instead,
        /// with no error, since that key exists as well.
        /// </summary>
        public static string cmbVLAN1_Items2600 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2600", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is the same whichever language is active. All the variation between languages
        /// comes from the resources that resourceCulture selects, not from anything this getter
        /// computes.
        /// </summary>
        public static string cmbVLAN1_Items2601 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2601", resourceCulture);
            }
        }
        
        /// <summary>
        /// Any exception raised while obtaining ResourceManager or inside GetString goes straight
        /// to whoever reads the property; nothing in the getter catches or replaces it.
        /// </summary>
        public static string cmbVLAN1_Items2602 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2602", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2603 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2603", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2604 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2604", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2605 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2605", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2606 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2606", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2607 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2607", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2608 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2608", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2609 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2609", resourceCulture);
            }
        }
        
        /// <summary>
        /// Comparing "2609" with "261", the first two digits match and '0' comes before '1'. The
        /// whole run 2600 to 2609 therefore precedes Items261, which in turn opens the run 2610 to
        /// 2619.
        /// </summary>
        public static string cmbVLAN1_Items261 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items261", resourceCulture);
            }
        }
        
        /// <summary>
        /// A getter for a new key belongs where its suffix falls as text. This one, 2610, follows
        /// Items261 because "261" is its prefix, and precedes 2611 because '0' comes before '1' in
        /// the last place.
        /// </summary>
        public static string cmbVLAN1_Items2610 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2610", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2611 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2611", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2612 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2612", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because these are properties, anything that evaluates them, such as a debugger watch or
        /// data binding, also performs the lookup. Reading writes no field, so it changes nothing
        /// but costs a call.
        /// </summary>
        public static string cmbVLAN1_Items2613 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2613", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2614 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2614", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2615 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2615", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2616 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2616", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2617 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2617", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2618 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2618", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2619 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2619", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pattern recurs at each three-digit suffix. Items262 sits after Items2619 because '1'
        /// comes before '2' at the third character, and before Items2620 because "262" is a prefix
        /// of it.
        /// </summary>
        public static string cmbVLAN1_Items262 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items262", resourceCulture);
            }
        }
        
        /// <summary>
        /// No number is parsed or computed from the suffix; it is only part of a literal. No key
        /// can be derived from another, so each entry needs both its own property here and its own
        /// resource under exactly this name.
        /// </summary>
        public static string cmbVLAN1_Items2620 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2620", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2621 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2621", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2622 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2622", resourceCulture);
            }
        }
        
        /// <summary>
        /// With the same culture and the same resources, this getter always returns the same text.
        /// A caller may read it once and keep it for as long as resourceCulture stays unchanged.
        /// </summary>
        public static string cmbVLAN1_Items2623 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2623", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2624 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2624", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2625 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2625", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2626 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2626", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2627 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2627", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2628 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2628", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2629 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2629", resourceCulture);
            }
        }
        
        /// <summary>
        /// Exactly ten four-digit getters, 2620 through 2629, lie between Items262 and Items263.
        /// Counting a run is a quick check that no key was skipped or written twice while editing.
        /// </summary>
        public static string cmbVLAN1_Items263 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items263", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2630 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2630", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2631 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2631", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2632 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2632", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2633 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2633", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing restricts the content of the text. It can be any string stored under the key,
        /// and this getter neither validates it nor relates it to the number in the suffix.
        /// </summary>
        public static string cmbVLAN1_Items2634 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2634", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2635 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2635", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2636 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2636", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2637 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2637", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2638 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2638", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2639 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2639", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two properties with the same name in the partial class would fail to build. Two
        /// differently named properties whose literals held the same key, however, would build and
        /// return identical text. The literal is therefore what to compare when checking for
        /// duplicates.
        /// </summary>
        public static string cmbVLAN1_Items264 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items264", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2640 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2640", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2641 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2641", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2642 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2642", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2643 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2643", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key missing from every language's resources is not caught when the program is built,
        /// because the literal is just a string. The first sign would be the value this getter
        /// returns when read.
        /// </summary>
        public static string cmbVLAN1_Items2644 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2644", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2645 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2645", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2646 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2646", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2647 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2647", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2648 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2648", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2649 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2649", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value comes from GetString, so the property's type is string rather than object. A
        /// resource stored under this key as some other type is not converted by anything in this
        /// getter.
        /// </summary>
        public static string cmbVLAN1_Items265 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items265", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2650 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2650", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2651 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2651", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2652 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2652", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2653 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2653", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2654 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2654", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2655 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2655", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2656 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2656", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2657 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2657", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2658 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2658", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2659 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2659", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every getter passes the same resourceCulture, so a single change to it affects all
        /// entries at once; there is no per-entry culture.
        /// </summary>
        public static string cmbVLAN1_Items266 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items266", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2660 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2660", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2661 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2661", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2662 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2662", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2663 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2663", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2664 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2664", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2665 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2665", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2666 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2666", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2667 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2667", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2668 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2668", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2669 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2669", resourceCulture);
            }
        }
        
        /// <summary>
        /// From Items260 onward, each three-digit getter is the eleventh declaration after the
        /// previous three-digit one. For example, Items2660 through Items2669 lie between Items266
        /// and this Items267.
        /// </summary>
        public static string cmbVLAN1_Items267 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items267", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2670 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2670", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2671 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2671", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2672 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2672", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2673 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2673", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter takes no argument, so the language cannot be chosen per read; it has to be
        /// set through resourceCulture before frmStarBox.cmbVLAN1_Items2674 is read.
        /// </summary>
        public static string cmbVLAN1_Items2674 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2674", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2675 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2675", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2676 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2676", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2677 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2677", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2678 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2678", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2679 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2679", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property is public as well as static, so any code that can see frmStarBox can read
        /// this text, whether or not a form is open. Nothing in the getter refers to a control.
        /// </summary>
        public static string cmbVLAN1_Items268 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items268", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2680 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2680", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2681 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2681", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2682 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2682", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2683 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2683", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2684 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2684", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2685 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2685", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2686 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2686", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2687 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2687", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2688 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2688", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2689 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2689", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items269 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items269", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items2690 opens the last ten-entry run of the 26 block. Its place right after Items269
        /// follows from "269" being a prefix of "2690".
        /// </summary>
        public static string cmbVLAN1_Items2690 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2690", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2691 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2691", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2692 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2692", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2693 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2693", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2694 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2694", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2695 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2695", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2696 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2696", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2697 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2697", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2698 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2698", resourceCulture);
            }
        }
        
        /// <summary>
        /// Comparing "2699" with "27", the second digits differ and '6' comes before '7'. This is
        /// therefore the last getter whose suffix starts with 26, and the 27 block starts next with
        /// Items27, then Items270 and Items2700.
        /// </summary>
        public static string cmbVLAN1_Items2699 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2699", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like Items26, this two-digit suffix sits ahead of all its three- and four-digit
        /// relatives because it is a prefix of each of them.
        /// </summary>
        public static string cmbVLAN1_Items27 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items27", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items270 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items270", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing zeros are part of the key text, so cmbVLAN1.Items2700, cmbVLAN1.Items270
        /// and cmbVLAN1.Items27 are three different names, each with its own resource.
        /// </summary>
        public static string cmbVLAN1_Items2700 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2700", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2701 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2701", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2702 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2702", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2703 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2703", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2704 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2704", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2705 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2705", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2706 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2706", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2707 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2707", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2708 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2708", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2709 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2709", resourceCulture);
            }
        }
        
        /// <summary>
        /// Comparing "2709" with "271", '0' comes before '1' at the third character. The 2700 run
        /// therefore finishes before Items271, the same step seen at Items261 in the 26 block.
        /// </summary>
        public static string cmbVLAN1_Items271 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items271", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2710 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2710", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2711 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2711", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2712 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2712", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2713 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2713", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2714 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2714", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two reads of this property can give different text if resourceCulture changed in
        /// between. Code that compares entry text across reads, for instance to find a chosen item,
        /// has to read both sides under the same culture.
        /// </summary>
        public static string cmbVLAN1_Items2715 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2715", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2716 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2716", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2717 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2717", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2718 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2718", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2719 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2719", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items272 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items272", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2720 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2720", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2721 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2721", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2722 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2722", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2723 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2723", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2724 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2724", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2725 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2725", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2726 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2726", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2727 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2727", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2728 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2728", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2729 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2729", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items273 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items273", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2730 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2730", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2731 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2731", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2732 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2732", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2733 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2733", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2734 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2734", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2735 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2735", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2736 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2736", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2737 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2737", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2738 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2738", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2739 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2739", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items274 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items274", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2740 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2740", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2741 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2741", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2742 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2742", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2743 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2743", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2744 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2744", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2745 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2745", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2746 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2746", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2747 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2747", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2748 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2748", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2749 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2749", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items275 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items275", resourceCulture);
            }
        }
        
        /// <summary>
        /// Worked example: with resourceCulture set for language A, a read returns A's text for
        /// cmbVLAN1.Items2750. After resourceCulture is set for language B, the next read returns
        /// B's text, while the string returned earlier still holds A's text.
        /// </summary>
        public static string cmbVLAN1_Items2750 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2750", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2751 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2751", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2752 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2752", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2753 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2753", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2754 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2754", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2755 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2755", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2756 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2756", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2757 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2757", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2758 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2758", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2759 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2759", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items276 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items276", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items276 above and this Items2760 are separate keys even though one name is a prefix of
        /// the other. GetString is given the whole name, so neither key can return the other's
        /// text.
        /// </summary>
        public static string cmbVLAN1_Items2760 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2760", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2761 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2761", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2762 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2762", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2763 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2763", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2764 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2764", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2765 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2765", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2766 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2766", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2767 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2767", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2768 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2768", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2769 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2769", resourceCulture);
            }
        }
        
        /// <summary>
        /// Comparing "2769" with "277", '6' comes before '7' at the third character. Items277
        /// therefore follows the 2760 run and heads the last run in these declarations.
        /// </summary>
        public static string cmbVLAN1_Items277 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items277", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 277 run stops at Items2776 below. Unlike the runs before it, it has seven four-digit
        /// getters rather than ten, so a count check here should expect 2770 through 2776.
        /// </summary>
        public static string cmbVLAN1_Items2770 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2770", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2771 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2771", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2772 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2772", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2773 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2773", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2774 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2774", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2775 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2775", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last getter. "2776" sorts before both "2777" and "278" as text, so keys
        /// ordered after it go below this declaration. In all, the declarations cover suffixes 2594
        /// to 2599, 26, 260 to 277 and 2600 to 2776, which is 203 getters, each reading one key.
        /// </summary>
        public static string cmbVLAN1_Items2776 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2776", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
