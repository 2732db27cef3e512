namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        public static string cmbVLAN2_Items534 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items534", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items535 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items535", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items536 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items536", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items537 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items537", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items538 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items538", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items539 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items539", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items54 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items54", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items540 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items540", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items541 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items541", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items542 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items542", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items543 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items543", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items544 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items544", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items545 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items545", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items546 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items546", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items547 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items547", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items548 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items548", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items549 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items549", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items55 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items55", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items550 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items550", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items551 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items551", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items552 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items552", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items553 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items553", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items554 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items554", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items555 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items555", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items556 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items556", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items557 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items557", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items558 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items558", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items559 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items559", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items56 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items56", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items560 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items560", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items561 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items561", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items562 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items562", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items563 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items563", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items564 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items564", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items565 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items565", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items566 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items566", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items567 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items567", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items568 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items568", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items569 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items569", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items57 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items57", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items570 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items570", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items571 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items571", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items572 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items572", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items573 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items573", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items574 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items574", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items575 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items575", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items576 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items576", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items577 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items577", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items578 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items578", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items579 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items579", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items58 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items58", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items580 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items580", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items581 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items581", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items582 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items582", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items583 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items583", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items584 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items584", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items585 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items585", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items586 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items586", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items587 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items587", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items588 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items588", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items589 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items589", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items59 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items59", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items590 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items590", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items591 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items591", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items592 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items592", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items593 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items593", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items594 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items594", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items595 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items595", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items596 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items596", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items597 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items597", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items598 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items598", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items599 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items599", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items6 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items6", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items60 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items60", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items600 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items600", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items601 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items601", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items602 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items602", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items603 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items603", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items604 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items604", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items605 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items605", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items606 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items606", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items607 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items607", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items608 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items608", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items609 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items609", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items61 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items61", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items610 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items610", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items611 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items611", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items612 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items612", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items613 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items613", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items614 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items614", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items615 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items615", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items616 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items616", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items617 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items617", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items618 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items618", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items619 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items619", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items62 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items62", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items620 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items620", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items621 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items621", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items622 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items622", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items623 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items623", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items624 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items624", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items625 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items625", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items626 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items626", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items627 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items627", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items628 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items628", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items629 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items629", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items63 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items63", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items630 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items630", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items631 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items631", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items632 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items632", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items633 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items633", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items634 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items634", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items635 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items635", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items636 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items636", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items637 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items637", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items638 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items638", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items639 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items639", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items64 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items64", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items640 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items640", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items641 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items641", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items642 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items642", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items643 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items643", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items644 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items644", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items645 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items645", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items646 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items646", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items647 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items647", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items648 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items648", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items649 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items649", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items65 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items65", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items650 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items650", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items651 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items651", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items652 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items652", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items653 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items653", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items654 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items654", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items655 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items655", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items656 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items656", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items657 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items657", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items658 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items658", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items659 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items659", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items66 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items66", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items660 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items660", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items661 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items661", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items662 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items662", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items663 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items663", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items664 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items664", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items665 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items665", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items666 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items666", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items667 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items667", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items668 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items668", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items669 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items669", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items67 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items67", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items670 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items670", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items671 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items671", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items672 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items672", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items673 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items673", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items674 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items674", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items675 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items675", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items676 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items676", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items677 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items677", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items678 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items678", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items679 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items679", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items68 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items68", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items680 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items680", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items681 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items681", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items682 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items682", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items683 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items683", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items684 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items684", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items685 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items685", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items686 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items686", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items687 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items687", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items688 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items688", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items689 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items689", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items69 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items69", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items690 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items690", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items691 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items691", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items692 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items692", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items693 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items693", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items694 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items694", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items695 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items695", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items696 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items696", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items697 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items697", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items698 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items698", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items699 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items699", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items7 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items7", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items70 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items70", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items700 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items700", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items701 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items701", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items702 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items702", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items703 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items703", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items704 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items704", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items705 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items705", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items706 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items706", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items707 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items707", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items708 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items708", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items709 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items709", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items71 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items71", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items710 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items710", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items711 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items711", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items712 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items712", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items713 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items713", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items714 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items714", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items715 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items715", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items716 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items716", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items717 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items717", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items718 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items718", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items719 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items719", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items72 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items72", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items720 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items720", resourceCulture);
            }
        }
    }
}
