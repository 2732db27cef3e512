/*
 * Defines named integer constants in one static class. Because they are const, each value is
 * copied into the calling code when it compiles, so changing a value here only takes effect in
 * code that is rebuilt.
 */
namespace Configuratore
{
    internal static class AddrSM
    {
        public const int STARBOXCFG_HRorCR = 65404;
        public const int STARBOXCFG_BASETABLE_START = 65407;
        public const int STARBOXCFG_OK_CONF_COIL = 57407;
        public const int STARBOXCFG_CLOSE_CONN_COIL = 63489;
        public const int AQL_RTU_NAME = 65200;
        /// <summary>
        /// This and the next constant both hold 65007, so a comparison against either name also
        /// matches the other.
        /// </summary>
        public const int STARBOXCFG_PSW_FIRST_ACC = 65007;
        public const int STARBOXCFG_PSW_RTU_ADDR = 65007;
        public const int STARBOXCFG_ALM_SMSnTHRS = 6160;
        public const int REG_COMM_VERSION = 65008;
        public const int REG_WRITE_TIME = 65001;
        public const int AQL_RTU_CFG_MAX_SIZE = 512;
        public const int AQL_IO_CFG_MAX_SIZE = 6144;
        public const int AQL_COM_CFG_MAX_SIZE = 1024;
        /// <summary>
        /// Unlike the other size constants, this one is zero.
        /// </summary>
        public const int AQL_ESP_CFG_MAX_SIZE = 0;
        public const int AQL_HIST_CFG_MAX_SIZE = 1536;
        public const int AQL_ALL_CFG_MAX_SIZE = 1024;
        public const int AQL_PARAMHR_MAX_SIZE = 2048;
        public const int AQL_PARAMCO_MAX_SIZE = 512;
        public const int AQL_PARAMDEST_MAX_SIZE = 512;
        public const int AQLSIZENAME = 20;
    }
}
