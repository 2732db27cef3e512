/*
 * Assigns each kind of project file a fixed numeric identifier, inside the partial CManager class.
 */
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Security.Cryptography;
using MySql.Data.MySqlClient;
using System.Xml.Serialization;

namespace Configuratore
{
    public partial class CManager
    {       
        /// <summary>
        /// Every member has an explicit value from 8 to 14, so reordering members leaves their
        /// numbers unchanged.
        /// </summary>
        public enum FileId
        {
            LADDER = 8,
            URM = 9,
            PARAMPID = 10,
            LOGICLAB = 11,
            LLPUMPINGWATER=12,
            OTHER=13,
            JZ=14,
            /// <summary>
            /// The JZ slot read as the unit's network parameters (encrypted, zipped JSON Device).
            /// </summary>
            PARAM_RETE=JZ
        }
    }
}
