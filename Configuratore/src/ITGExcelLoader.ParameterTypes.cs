/*
 * Nested data holders for the partial loader class: Analog4 and Digital4 each wrap one value of a
 * CManager.ITG type, and Tutto pairs one of each.
 */
namespace Configuratore
{
    // ---------------------------------------------------------
    public partial class ITGExcelLoader
    {
        // =========================================================
        public class Analog4
        {
            public CManager.ITG.Analog3 Analog { get; set; }
        }
        // =========================================================
        public class Digital4
        {
            public CManager.ITG.Digital3 Digital { get; set; }
        }
        // =========================================================
        public class Tutto
        {
            /// <summary>
            /// Both properties are auto-properties with no initializer, so a new Tutto holds null
            /// here until a caller assigns them.
            /// </summary>
            public Analog4 Analogs { get; set; }
            public Digital4 Digitals { get; set; }
        }
        // =========================================================

    }
    // ---------------------------------------------------------
}
