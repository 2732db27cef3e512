using System;
using System.Windows.Forms;
using GestioneImmagini;
using PDFGenerator;
using GestioneImmaginiExcel;
using GestioneGrafica;
using DigitalTwinBridge.Core;

namespace Configuratore
{
    [Serializable]
    public partial class CManager
    {
        //*************************************
        /*
        * Public static constants to manage the string in hexadecimal and with the char
        * codification
        */
        public const string SPLITTER_HEX_OTHER = "00FEFF00FEFFFEFE53504C4954535452494E47FEFFFFFFFEFE00FEFE00";
        //*************************************
    }
}
