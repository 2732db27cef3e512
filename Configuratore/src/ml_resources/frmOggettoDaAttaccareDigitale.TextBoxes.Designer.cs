namespace Configuratore.ml_resources {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    public partial class frmOggettoDaAttaccareDigitale {
        
        public static global::System.Drawing.Font txtDeadBandADOT_Font {
            get {
                object obj = ResourceManager.GetObject("txtDeadBandADOT.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtDeadBandADOT_Location {
            get {
                object obj = ResourceManager.GetObject("txtDeadBandADOT.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtDeadBandADOT_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtDeadBandADOT.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtDeadBandADOT_Size {
            get {
                object obj = ResourceManager.GetObject("txtDeadBandADOT.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtDeadBandADOT_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtDeadBandADOT.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtDeadBandADOT_Text {
            get {
                return ResourceManager.GetString("txtDeadBandADOT.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Font txtDescrizione_Font {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtDescrizione_Location {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtDescrizione_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool txtDescrizione_Multiline {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.Multiline", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtDescrizione_Size {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtDescrizione_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtDO_Ripetiz_Location {
            get {
                object obj = ResourceManager.GetObject("txtDO_Ripetiz.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtDO_Ripetiz_Size {
            get {
                object obj = ResourceManager.GetObject("txtDO_Ripetiz.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtDO_Ripetiz_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtDO_Ripetiz.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtDurataImpulso_Location {
            get {
                object obj = ResourceManager.GetObject("txtDurataImpulso.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtDurataImpulso_Size {
            get {
                object obj = ResourceManager.GetObject("txtDurataImpulso.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtDurataImpulso_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtDurataImpulso.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtDurataImpulso_Text {
            get {
                return ResourceManager.GetString("txtDurataImpulso.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Font txtkflow_Font {
            get {
                object obj = ResourceManager.GetObject("txtkflow.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtkflow_Location {
            get {
                object obj = ResourceManager.GetObject("txtkflow.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtkflow_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtkflow.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtkflow_Size {
            get {
                object obj = ResourceManager.GetObject("txtkflow.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtkflow_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtkflow.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtMedDerivAlta_Font {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivAlta.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtMedDerivAlta_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivAlta.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtMedDerivAlta_Size {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivAlta.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtMedDerivAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtMedDerivAltaAlta_Font {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivAltaAlta.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtMedDerivAltaAlta_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivAltaAlta.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtMedDerivAltaAlta_Size {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivAltaAlta.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtMedDerivAltaAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivAltaAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtMedDerivBassa_Font {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivBassa.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtMedDerivBassa_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivBassa.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtMedDerivBassa_Size {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivBassa.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtMedDerivBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtMedDerivBassaBassa_Font {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivBassaBassa.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtMedDerivBassaBassa_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivBassaBassa.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtMedDerivBassaBassa_Size {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivBassaBassa.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtMedDerivBassaBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivBassaBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtMedDerivMaxTCamp_Font {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivMaxTCamp.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtMedDerivMaxTCamp_Location {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivMaxTCamp.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtMedDerivMaxTCamp_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivMaxTCamp.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtMedDerivMaxTCamp_Size {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivMaxTCamp.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtMedDerivMaxTCamp_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivMaxTCamp.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtMedDerivMedTCamp_Font {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivMedTCamp.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtMedDerivMedTCamp_Location {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivMedTCamp.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtMedDerivMedTCamp_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivMedTCamp.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtMedDerivMedTCamp_Size {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivMedTCamp.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtMedDerivMedTCamp_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivMedTCamp.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtMedDerivMinTCamp_Font {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivMinTCamp.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtMedDerivMinTCamp_Location {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivMinTCamp.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtMedDerivMinTCamp_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivMinTCamp.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtMedDerivMinTCamp_Size {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivMinTCamp.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtMedDerivMinTCamp_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivMinTCamp.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtMedDerivRitardoAttivazione_Font {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivRitardoAttivazione.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtMedDerivRitardoAttivazione_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivRitardoAttivazione.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtMedDerivRitardoAttivazione_Size {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivRitardoAttivazione.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtMedDerivRitardoAttivazione_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivRitardoAttivazione.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtMedDerivRitardoRientro_Font {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivRitardoRientro.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtMedDerivRitardoRientro_Size {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivRitardoRientro.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtMedDerivRitardoRientro_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivRitardoRientro.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtMedisteresi_Font {
            get {
                object obj = ResourceManager.GetObject("txtMedisteresi.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtMedisteresi_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtMedisteresi.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtMedisteresi_Size {
            get {
                object obj = ResourceManager.GetObject("txtMedisteresi.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtMedisteresi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMedisteresi.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtPesoImpulso_Font {
            get {
                object obj = ResourceManager.GetObject("txtPesoImpulso.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtPesoImpulso_Location {
            get {
                object obj = ResourceManager.GetObject("txtPesoImpulso.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtPesoImpulso_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtPesoImpulso.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtPesoImpulso_Size {
            get {
                object obj = ResourceManager.GetObject("txtPesoImpulso.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtPesoImpulso_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtPesoImpulso.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtSogliaMax_Font {
            get {
                object obj = ResourceManager.GetObject("txtSogliaMax.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtSogliaMax_Location {
            get {
                object obj = ResourceManager.GetObject("txtSogliaMax.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtSogliaMax_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtSogliaMax.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtSogliaMax_Size {
            get {
                object obj = ResourceManager.GetObject("txtSogliaMax.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtSogliaMax_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtSogliaMax.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtSogliaMin_Font {
            get {
                object obj = ResourceManager.GetObject("txtSogliaMin.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtSogliaMin_Location {
            get {
                object obj = ResourceManager.GetObject("txtSogliaMin.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtSogliaMin_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtSogliaMin.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtSogliaMin_Size {
            get {
                object obj = ResourceManager.GetObject("txtSogliaMin.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtSogliaMin_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtSogliaMin.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtStato0_Font {
            get {
                object obj = ResourceManager.GetObject("txtStato0.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtStato0_Location {
            get {
                object obj = ResourceManager.GetObject("txtStato0.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtStato0_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtStato0.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool txtStato0_Multiline {
            get {
                object obj = ResourceManager.GetObject("txtStato0.Multiline", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtStato0_Size {
            get {
                object obj = ResourceManager.GetObject("txtStato0.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtStato0_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtStato0.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtStato0Bis_Font {
            get {
                object obj = ResourceManager.GetObject("txtStato0Bis.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtStato0Bis_Location {
            get {
                object obj = ResourceManager.GetObject("txtStato0Bis.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtStato0Bis_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtStato0Bis.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool txtStato0Bis_Multiline {
            get {
                object obj = ResourceManager.GetObject("txtStato0Bis.Multiline", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtStato0Bis_Size {
            get {
                object obj = ResourceManager.GetObject("txtStato0Bis.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtStato0Bis_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtStato0Bis.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtStato1_Font {
            get {
                object obj = ResourceManager.GetObject("txtStato1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtStato1_Location {
            get {
                object obj = ResourceManager.GetObject("txtStato1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtStato1_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtStato1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool txtStato1_Multiline {
            get {
                object obj = ResourceManager.GetObject("txtStato1.Multiline", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtStato1_Size {
            get {
                object obj = ResourceManager.GetObject("txtStato1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtStato1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtStato1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtStato1Bis_Font {
            get {
                object obj = ResourceManager.GetObject("txtStato1Bis.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtStato1Bis_Location {
            get {
                object obj = ResourceManager.GetObject("txtStato1Bis.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtStato1Bis_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtStato1Bis.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool txtStato1Bis_Multiline {
            get {
                object obj = ResourceManager.GetObject("txtStato1Bis.Multiline", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtStato1Bis_Size {
            get {
                object obj = ResourceManager.GetObject("txtStato1Bis.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtStato1Bis_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtStato1Bis.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtStatoRitardoAttivazione_Font {
            get {
                object obj = ResourceManager.GetObject("txtStatoRitardoAttivazione.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtStatoRitardoAttivazione_Location {
            get {
                object obj = ResourceManager.GetObject("txtStatoRitardoAttivazione.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtStatoRitardoAttivazione_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtStatoRitardoAttivazione.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtStatoRitardoAttivazione_Size {
            get {
                object obj = ResourceManager.GetObject("txtStatoRitardoAttivazione.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtStatoRitardoAttivazione_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtStatoRitardoAttivazione.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtStatoRitardoRientro_Font {
            get {
                object obj = ResourceManager.GetObject("txtStatoRitardoRientro.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtStatoRitardoRientro_Location {
            get {
                object obj = ResourceManager.GetObject("txtStatoRitardoRientro.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtStatoRitardoRientro_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtStatoRitardoRientro.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtStatoRitardoRientro_Size {
            get {
                object obj = ResourceManager.GetObject("txtStatoRitardoRientro.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtStatoRitardoRientro_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtStatoRitardoRientro.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTagVariabile_Font {
            get {
                object obj = ResourceManager.GetObject("txtTagVariabile.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtTagVariabile_Location {
            get {
                object obj = ResourceManager.GetObject("txtTagVariabile.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTagVariabile_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTagVariabile.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTagVariabile_Size {
            get {
                object obj = ResourceManager.GetObject("txtTagVariabile.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTagVariabile_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTagVariabile.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotAlta_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotAlta.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtTotAlta_Location {
            get {
                object obj = ResourceManager.GetObject("txtTotAlta.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTotAlta_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotAlta.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotAlta_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotAlta.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotAltaAlta_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotAltaAlta.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtTotAltaAlta_Location {
            get {
                object obj = ResourceManager.GetObject("txtTotAltaAlta.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTotAltaAlta_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotAltaAlta.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotAltaAlta_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotAltaAlta.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotAltaAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotAltaAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotBassa_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotBassa.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtTotBassa_Location {
            get {
                object obj = ResourceManager.GetObject("txtTotBassa.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTotBassa_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotBassa.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotBassa_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotBassa.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotBassaBassa_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotBassaBassa.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtTotBassaBassa_Location {
            get {
                object obj = ResourceManager.GetObject("txtTotBassaBassa.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTotBassaBassa_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotBassaBassa.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotBassaBassa_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotBassaBassa.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotBassaBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotBassaBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTOTisteresi_Font {
            get {
                object obj = ResourceManager.GetObject("txtTOTisteresi.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtTOTisteresi_Location {
            get {
                object obj = ResourceManager.GetObject("txtTOTisteresi.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTOTisteresi_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTOTisteresi.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTOTisteresi_Size {
            get {
                object obj = ResourceManager.GetObject("txtTOTisteresi.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTOTisteresi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTOTisteresi.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotNegAlta_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotNegAlta.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtTotNegAlta_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotNegAlta.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotNegAlta_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotNegAlta.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotNegAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotNegAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotNegAltaAlta_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotNegAltaAlta.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtTotNegAltaAlta_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotNegAltaAlta.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotNegAltaAlta_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotNegAltaAlta.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotNegAltaAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotNegAltaAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotNegBassa_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotNegBassa.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtTotNegBassa_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotNegBassa.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotNegBassa_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotNegBassa.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotNegBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotNegBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotNegBassaBassa_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotNegBassaBassa.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtTotNegBassaBassa_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotNegBassaBassa.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotNegBassaBassa_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotNegBassaBassa.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotNegBassaBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotNegBassaBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTOTNegisteresi_Font {
            get {
                object obj = ResourceManager.GetObject("txtTOTNegisteresi.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtTOTNegisteresi_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTOTNegisteresi.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTOTNegisteresi_Size {
            get {
                object obj = ResourceManager.GetObject("txtTOTNegisteresi.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTOTNegisteresi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTOTNegisteresi.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotNegMaxTCamp_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotNegMaxTCamp.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
    }
}
