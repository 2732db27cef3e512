/*
 * Holds Modbus register addresses and configuration block sizes as compile-time constants; nothing
 * here runs, so changing a value changes what every caller reads or writes.
 */
using System;

namespace Configuratore
{
    internal static class AddrSM
    {
		#region costanti_PLC_200

		public const Int32 STARBOXCFG_HRorCR = 65404;  // HOLDING (HR) o COIL (CO)?
		public const Int32 STARBOXCFG_BASETABLE_START = 65407;
		public const Int32 STARBOXCFG_OK_CONF_COIL = 57407;
		public const Int32 STARBOXCFG_CLOSE_CONN_COIL = 63489;

		// Nome RTU
		public const Int32 AQL_RTU_NAME = 65200;

		// Avanzate
		public const Int32 STARBOXCFG_PSW_FIRST_ACC = 65007;
		/// <summary>
		/// Same value as STARBOXCFG_PSW_FIRST_ACC, so both names point at register 65007.
		/// </summary>
		public const Int32 STARBOXCFG_PSW_RTU_ADDR = 65007;

		// S/N
		public const Int32 AQL_SERIALNR_ADDR = 65010;

		// Parametri di allarme
		public const Int32 STARBOXCFG_ALM_SMSnTHRS = 6160;

		public const Int32 REG_COMM_VERSION = 65008;

		public const Int32 REG_WRITE_TIME = 65001;

		// Dimensioni
        public const Int32 AQL_RTU_CFG_MAX_SIZE		= 512;
        public const Int32 AQL_IO_CFG_MAX_SIZE		= 6144;
        /// <summary>
        /// The IO block size grows by 512 for each gateway variant: 6144, then 6656, then 7168.
        /// </summary>
        public const Int32 AQL_IO_CFG_MAX_SIZE_TLGATEWAY = 6656;
        public const Int32 AQL_IO_CFG_MAX_SIZE_TLGATEWAY2 = 7168;
        public const Int32 AQL_COM_CFG_MAX_SIZE		= 1024;
        /// <summary>
        /// Zero, so any buffer or loop sized from it covers an empty block.
        /// </summary>
        public const Int32 AQL_ESP_CFG_MAX_SIZE		= 0;
        public const Int32 AQL_HIST_CFG_MAX_SIZE	= 1536;
        public const Int32 AQL_ALL_CFG_MAX_SIZE			= 1024;
        public const Int32 AQL_ALL_CFG_MAX_SIZE_TLGATEWAY2 = 5120;
        public const Int32 AQL_PARAMHR_MAX_SIZE		= 2048;
        public const Int32 AQL_PARAMCO_MAX_SIZE		= 512;
        public const Int32 AQL_PARAMDEST_MAX_SIZE	= 512;

        public const Int32 AQLSIZENAME				= 20;
		#endregion

	}
}
