namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        public static string cmbVLAN1_Items3507 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3507", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3508 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3508", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3509 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3509", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items351 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items351", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3510 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3510", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3511 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3511", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3512 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3512", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3513 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3513", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3514 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3514", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3515 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3515", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3516 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3516", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3517 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3517", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3518 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3518", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3519 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3519", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items352 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items352", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3520 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3520", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3521 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3521", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3522 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3522", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3523 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3523", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3524 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3524", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3525 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3525", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3526 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3526", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3527 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3527", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3528 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3528", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3529 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3529", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items353 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items353", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3530 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3530", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3531 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3531", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3532 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3532", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3533 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3533", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3534 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3534", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3535 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3535", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3536 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3536", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3537 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3537", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3538 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3538", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3539 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3539", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items354 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items354", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3540 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3540", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3541 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3541", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3542 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3542", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3543 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3543", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3544 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3544", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3545 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3545", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3546 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3546", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3547 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3547", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3548 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3548", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3549 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3549", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items355 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items355", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3550 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3550", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3551 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3551", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3552 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3552", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3553 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3553", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3554 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3554", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3555 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3555", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3556 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3556", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3557 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3557", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3558 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3558", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3559 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3559", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items356 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items356", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3560 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3560", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3561 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3561", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3562 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3562", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3563 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3563", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3564 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3564", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3565 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3565", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3566 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3566", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3567 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3567", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3568 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3568", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3569 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3569", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items357 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items357", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3570 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3570", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3571 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3571", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3572 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3572", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3573 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3573", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3574 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3574", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3575 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3575", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3576 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3576", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3577 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3577", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3578 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3578", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3579 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3579", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items358 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items358", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3580 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3580", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3581 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3581", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3582 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3582", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3583 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3583", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3584 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3584", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3585 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3585", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3586 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3586", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3587 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3587", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3588 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3588", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3589 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3589", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items359 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items359", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3590 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3590", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3591 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3591", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3592 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3592", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3593 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3593", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3594 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3594", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3595 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3595", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3596 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3596", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3597 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3597", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3598 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3598", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3599 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3599", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items36 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items36", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items360 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items360", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3600 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3600", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3601 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3601", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3602 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3602", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3603 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3603", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3604 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3604", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3605 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3605", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3606 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3606", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3607 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3607", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3608 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3608", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3609 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3609", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items361 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items361", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3610 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3610", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3611 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3611", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3612 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3612", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3613 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3613", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3614 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3614", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3615 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3615", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3616 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3616", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3617 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3617", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3618 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3618", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3619 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3619", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items362 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items362", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3620 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3620", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3621 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3621", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3622 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3622", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3623 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3623", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3624 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3624", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3625 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3625", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3626 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3626", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3627 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3627", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3628 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3628", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3629 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3629", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items363 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items363", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3630 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3630", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3631 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3631", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3632 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3632", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3633 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3633", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3634 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3634", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3635 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3635", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3636 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3636", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3637 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3637", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3638 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3638", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3639 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3639", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items364 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items364", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3640 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3640", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3641 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3641", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3642 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3642", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3643 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3643", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3644 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3644", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3645 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3645", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3646 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3646", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3647 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3647", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3648 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3648", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3649 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3649", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items365 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items365", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3650 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3650", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3651 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3651", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3652 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3652", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3653 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3653", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3654 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3654", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3655 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3655", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3656 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3656", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3657 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3657", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3658 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3658", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3659 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3659", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items366 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items366", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3660 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3660", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3661 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3661", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3662 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3662", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3663 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3663", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3664 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3664", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3665 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3665", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3666 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3666", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3667 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3667", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3668 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3668", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3669 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3669", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items367 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items367", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3670 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3670", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3671 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3671", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3672 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3672", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3673 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3673", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3674 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3674", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3675 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3675", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3676 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3676", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3677 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3677", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3678 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3678", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3679 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3679", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items368 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items368", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3680 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3680", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3681 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3681", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3682 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3682", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3683 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3683", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3684 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3684", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3685 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3685", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3686 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3686", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3687 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3687", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3688 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3688", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3689 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3689", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items369 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items369", resourceCulture);
            }
        }
    }
}
