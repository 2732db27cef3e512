/*
 * Exposes a long run of read-only static string properties on frmStarBox, each forwarding one
 * fixed text key of the form cmbVLAN2.ItemsN to the class's ResourceManager member together with
 * its resourceCulture member, and returning whatever string that lookup gives back. None of the
 * properties keeps state of its own: every read takes the current manager and culture at that
 * moment and repeats the lookup. The properties never call one another and share nothing but those
 * two members, so they can be read in any order and without creating an instance of the form.
 */
namespace Configuratore.ml_resources
{
    public partial class frmStarBox
    {
        /// <summary>
        /// The property name and its key differ only in the separator. The underscore in
        /// cmbVLAN2_Items3486 becomes a dot in the key text, because a dot cannot appear in a C#
        /// identifier. Renaming the property leaves the lookup unchanged, while editing the quoted
        /// key changes which resource entry is read.
        /// </summary>
        public static string cmbVLAN2_Items3486 {
            // There is only a getter and no setter, so callers cannot assign a value here. To
            // change the displayed text, edit the matching entry in the resources rather than this
            // code.
            get {
                // The key is a plain string literal that the compiler never checks against the
                // resource data. Mistyping Items3486 as Items3468 still builds and simply looks up
                // a different entry, or none, when the getter runs.
                return ResourceManager.GetString("cmbVLAN2.Items3486", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading frmStarBox.cmbVLAN2_Items3487 makes exactly one call, GetString with the text
        /// cmbVLAN2.Items3487 and the current resourceCulture. The number is passed as characters
        /// inside the key and is never parsed or computed.
        /// </summary>
        public static string cmbVLAN2_Items3487 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3487", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3488 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3488", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3489 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3489", resourceCulture);
            }
        }
        
        /// <summary>
        /// The members are sorted as text, not by numeric value, which is why Items349 sits between
        /// Items3489 and Items3490. Comparing character by character, 3489 and 349 share 34, and
        /// then 8 is less than 9. Then 349 is a prefix of 3490, so the shorter text comes first.
        /// </summary>
        public static string cmbVLAN2_Items349 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items349", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items3490 follows Items349 because text order puts a prefix before every longer key that
        /// starts with it. Numerically the two values are about ten times apart, yet they are
        /// neighbours in this listing.
        /// </summary>
        public static string cmbVLAN2_Items3490 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3490", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3491 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3491", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3492 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3492", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3493 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3493", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3494 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3494", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3495 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3495", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3496 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3496", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3497 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3497", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3498 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3498", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3499 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3499", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items35 comes straight after Items3499. After the shared 3, the digit 5 compares greater
        /// than 4, so every 34-prefixed key sorts first. Being the bare prefix, 35 then sorts
        /// before Items350 and Items3500, which follow it.
        /// </summary>
        public static string cmbVLAN2_Items35 {
            get {
                // The getter is static, so ResourceManager and resourceCulture must be static
                // members of frmStarBox as well, since a static member cannot reach instance
                // state. One culture setting therefore governs these lookups for every open form
                // of this type at once.
                return ResourceManager.GetString("cmbVLAN2.Items35", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items350 comes before Items3500 only because the shorter text is a prefix of the longer.
        /// A search by numeric position would look for it much earlier in the listing.
        /// </summary>
        public static string cmbVLAN2_Items350 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items350", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3500 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3500", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each property holds its own complete key and none derives it from a neighbour. Adding,
        /// removing or reordering members therefore never changes the key any other member reads.
        /// </summary>
        public static string cmbVLAN2_Items3501 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3501", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3502 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3502", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3503 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3503", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3504 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3504", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3505 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3505", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3506 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3506", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3507 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3507", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3508 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3508", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3509 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3509", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items351 falls between Items3509 and Items3510. 3509 and 351 share 35, then 0 is less
        /// than 1, and 351 is a prefix of 3510.
        /// </summary>
        public static string cmbVLAN2_Items351 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items351", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3510 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3510", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same text-order rule repeats for each group of ten. Every three-digit key such as
        /// Items351 lands just before the four-digit keys it prefixes, here Items3510 through
        /// Items3519, and just after the x9 key of the previous group.
        /// </summary>
        public static string cmbVLAN2_Items3511 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3511", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3512 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3512", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3513 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3513", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3514 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3514", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3515 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3515", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3516 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3516", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3517 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3517", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3518 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3518", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3519 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3519", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items352 is placed after Items3519 and before Items3520. When adding a new key, compare
        /// the digits left to right and put the shorter text first on a tie, to keep the listing in
        /// the order it already follows.
        /// </summary>
        public static string cmbVLAN2_Items352 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items352", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3520 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3520", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3521 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3521", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3522 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3522", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3523 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3523", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3524 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3524", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3525 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3525", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3526 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3526", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3527 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3527", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3528 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3528", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3529 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3529", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing is cached. Each access to a property such as cmbVLAN2_Items353 performs a new
        /// GetString call, so a caller that needs the text many times can read it once into a local
        /// variable to avoid repeating the lookup.
        /// </summary>
        public static string cmbVLAN2_Items353 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items353", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3530 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3530", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3531 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3531", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3532 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3532", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3533 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3533", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3534 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3534", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3535 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3535", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3536 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3536", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3537 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3537", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3538 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3538", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3539 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3539", resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read at the moment of the call. If it changes after a string has been
        /// fetched, the string already returned stays as it was, and only later reads of Items354
        /// or any other member use the new culture.
        /// </summary>
        public static string cmbVLAN2_Items354 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items354", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3540 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3540", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3541 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3541", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3542 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3542", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3543 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3543", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3544 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3544", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3545 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3545", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3546 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3546", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3547 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3547", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3548 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3548", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3549 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3549", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result is returned exactly as GetString produces it. This code adds no fallback
        /// text, no trimming and no check on the value, so callers see the lookup's outcome
        /// directly.
        /// </summary>
        public static string cmbVLAN2_Items355 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items355", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3550 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3550", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3551 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3551", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3552 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3552", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3553 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3553", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3554 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3554", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3555 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3555", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3556 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3556", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3557 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3557", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3558 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3558", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3559 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3559", resourceCulture);
            }
        }
        
        /// <summary>
        /// A new entry follows the same three-part shape: a public static string property, a getter
        /// only, and a GetString call whose quoted key equals the property name with its underscore
        /// turned into a dot. Items356 shows the exact form to copy.
        /// </summary>
        public static string cmbVLAN2_Items356 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items356", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3560 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3560", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3561 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3561", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3562 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3562", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3563 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3563", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3564 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3564", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3565 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3565", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3566 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3566", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3567 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3567", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3568 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3568", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3569 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3569", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items357 follows Items3569 for the same prefix reason. The 357 group then continues
        /// through Items3570 to Items3579 before Items358 appears.
        /// </summary>
        public static string cmbVLAN2_Items357 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items357", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3570 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3570", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3571 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3571", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3572 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3572", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3573 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3573", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3574 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3574", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3575 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3575", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3576 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3576", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3577 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3577", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3578 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3578", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3579 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3579", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items358 sits between Items3579 and Items3580. Its position carries no meaning for the
        /// lookup itself, because each key is fetched by its text and not by its place in the
        /// listing.
        /// </summary>
        public static string cmbVLAN2_Items358 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items358", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3580 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3580", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3581 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3581", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3582 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3582", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3583 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3583", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3584 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3584", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3585 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3585", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3586 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3586", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3587 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3587", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3588 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3588", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3589 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3589", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items359 precedes Items3590. Together with the earlier cases, it shows that each
        /// three-digit key opens the ten four-digit keys that share its digits.
        /// </summary>
        public static string cmbVLAN2_Items359 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items359", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3590 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3590", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3591 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3591", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3592 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3592", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3593 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3593", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3594 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3594", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3595 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3595", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3596 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3596", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3597 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3597", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3598 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3598", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3599 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3599", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items36 begins the 36 block and follows Items3599. 36 and 3599 share the digit 3, then 6
        /// is greater than 5, so all 35-prefixed keys come first. The two-digit key then precedes
        /// Items360 and Items3600.
        /// </summary>
        public static string cmbVLAN2_Items36 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items36", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items360 repeats, one level down, the placement Items350 had in the 35 block. It lies
        /// after the two-digit prefix Items36 and before Items3600.
        /// </summary>
        public static string cmbVLAN2_Items360 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items360", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items3600 opens the run of four-digit keys under 360. It is an independent lookup and
        /// shares nothing with Items360 beyond the first three characters of its key.
        /// </summary>
        public static string cmbVLAN2_Items3600 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3600", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3601 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3601", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3602 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3602", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3603 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3603", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3604 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3604", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3605 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3605", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3606 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3606", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3607 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3607", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3608 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3608", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3609 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3609", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items361 comes after Items3609 and before Items3610, matching the pattern seen at
        /// Items351.
        /// </summary>
        public static string cmbVLAN2_Items361 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items361", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3610 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3610", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3611 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3611", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3612 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3612", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3613 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3613", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3614 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3614", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3615 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3615", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3616 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3616", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3617 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3617", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3618 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3618", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3619 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3619", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items362 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items362", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3620 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3620", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3621 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3621", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3622 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3622", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3623 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3623", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3624 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3624", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3625 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3625", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3626 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3626", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3627 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3627", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3628 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3628", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3629 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3629", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items363 appears between Items3629 and Items3630. The getter body is the same as every
        /// other apart from the quoted key, so a wrong entry at this point can only come from that
        /// literal.
        /// </summary>
        public static string cmbVLAN2_Items363 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items363", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3630 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3630", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3631 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3631", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3632 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3632", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3633 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3633", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3634 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3634", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3635 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3635", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3636 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3636", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3637 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3637", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3638 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3638", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3639 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3639", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items364 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items364", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3640 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3640", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3641 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3641", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3642 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3642", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3643 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3643", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3644 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3644", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3645 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3645", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3646 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3646", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3647 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3647", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3648 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3648", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3649 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3649", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items365 sits between Items3649 and Items3650. Because the public name and the key move
        /// together, searching for either the property or the key finds the same member.
        /// </summary>
        public static string cmbVLAN2_Items365 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items365", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3650 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3650", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3651 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3651", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3652 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3652", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3653 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3653", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3654 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3654", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3655 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3655", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3656 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3656", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3657 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3657", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3658 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3658", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3659 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3659", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items366 follows Items3659 and leads into Items3660 through Items3668, the last group in
        /// the listing.
        /// </summary>
        public static string cmbVLAN2_Items366 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items366", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3660 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3660", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3661 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3661", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3662 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3662", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3663 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3663", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3664 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3664", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3665 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3665", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3666 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3666", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3667 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3667", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items3668 closes the listing. A further key such as Items3669 would go directly below
        /// it, and a key such as Items367 would go after any Items3669, by the same text-order rule
        /// used throughout.
        /// </summary>
        public static string cmbVLAN2_Items3668 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3668", resourceCulture);
            }
        }
    }
}
