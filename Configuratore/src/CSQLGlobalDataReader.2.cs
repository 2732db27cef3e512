/*
 * Wraps either a SQL Server or a SQL Server Compact data reader behind one type, so calling code
 * can walk query results without knowing which engine produced them. Each constructor stores one
 * reader and records its kind in the type field. Every instance method and every CReader helper
 * branches on that field and forwards to the matching reader or to the matching engine-specific
 * helper class. CWriter works the other way, turning .NET values into SQL literal text for
 * statements built as strings. A typical caller wraps a reader, calls Read before reading fields,
 * then calls Close and Dispose.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Xml.Serialization;

namespace Configuratore
{
    // CLASSE IDataReader
    [Serializable]
    public class CSQLGlobalDataReader
    {
        /// <summary>
        /// Only one of these two readers is assigned per instance; the other stays null, and the
        /// type field decides which one the methods touch.
        /// </summary>
        private SqlCeDataReader CeReader;
        private SqlDataReader DbReader;

        /// <summary>
        /// Set once by the constructor and never changed; any value other than SqlClient makes the
        /// methods use the Compact reader.
        /// </summary>
        private CSQLGlobal.TypeDB type;

        /// <summary>
        /// Stores the caller's open reader as it is, without copying its rows.
        /// </summary>
        public CSQLGlobalDataReader(ref SqlDataReader dr)
        {
            type = CSQLGlobal.TypeDB.SqlClient;
            DbReader = dr;
        }

        public CSQLGlobalDataReader(ref SqlCeDataReader dr)
        {
            type = CSQLGlobal.TypeDB.SqlCe;
            CeReader = dr;
        }

        // Ritorna il reader appropriato
        public IDataReader getReader()
        {
            // Returns the active reader through the shared IDataReader interface, so callers can
            // use standard ADO.NET calls on either engine.
            if (type == CSQLGlobal.TypeDB.SqlClient)
                return DbReader;
            else
                return CeReader;
        }

        public bool HasRows()
        {
            // For the Compact engine this reports true without asking the reader, so a caller
            // relying on it must still check the result of Read.
            if (type == CSQLGlobal.TypeDB.SqlClient)
                return (DbReader.HasRows);
            else
                return true; //non esiste..
        }

        /// <summary>
        /// Advances to the next row; it must be called before the first field read, and a false
        /// result means no more rows.
        /// </summary>
        public bool Read()
        {
            if (type == CSQLGlobal.TypeDB.SqlClient)
                return DbReader.Read();
            else
                return CeReader.Read();
        }

        public void Close()
        {
            if (type == CSQLGlobal.TypeDB.SqlClient)
                DbReader.Close();
            else
                CeReader.Close();
        }

        public void Dispose()
        {
            if (type == CSQLGlobal.TypeDB.SqlClient)
                DbReader.Dispose();
            else
                CeReader.Dispose();
        }

        /// <summary>
        /// Classe che contiene le funzioni di lettura di valori dal reader
        /// </summary>
        public static class CReader
        {
            /// <summary>
            /// Each helper checks the wrapper's kind and passes its private reader to the
            /// engine-specific CReader with the same name; as a nested class it can reach those
            /// private fields directly.
            /// </summary>
            public static bool IsNull(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                    return CSqlDBManager.CReader.IsNull(dr.DbReader, vsFieldName);
                else
                    return CSqlCEManager.CReader.IsNull(dr.CeReader, vsFieldName);
            }

            /// <summary>
            /// Returns long while the name suggests a 32-bit value; the width comes from the
            /// engine-specific helpers it calls.
            /// </summary>
            public static long Int32(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                    return CSqlDBManager.CReader.Int32(dr.DbReader, vsFieldName);
                else
                    return CSqlCEManager.CReader.Int32(dr.CeReader, vsFieldName);
            }

            public static int Int16(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                    return CSqlDBManager.CReader.Int16(dr.DbReader, vsFieldName);
                else
                    return CSqlCEManager.CReader.Int16(dr.CeReader, vsFieldName);
            }

            public static string String(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                    return CSqlDBManager.CReader.String(dr.DbReader, vsFieldName);
                else
                    return CSqlCEManager.CReader.String(dr.CeReader, vsFieldName);
            }

            public static byte[] Bytes(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                    return CSqlDBManager.CReader.Bytes(dr.DbReader, vsFieldName);
                else
                    return CSqlCEManager.CReader.Bytes(dr.CeReader, vsFieldName);
            }

            public static bool Bool(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                    return CSqlDBManager.CReader.Bool(dr.DbReader, vsFieldName);
                else
                    return CSqlCEManager.CReader.Bool(dr.CeReader, vsFieldName);
            }

            public static double Double(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                    return CSqlDBManager.CReader.Double(dr.DbReader, vsFieldName);
                else
                    return CSqlCEManager.CReader.Double(dr.CeReader, vsFieldName);
            }

            /// <summary>
            /// The reference value is passed through unchanged to the engine-specific helper.
            /// </summary>
            public static DateTime DateTimeForNull(CSQLGlobalDataReader dr, string vsFieldName, DateTime vdtReference)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                    return CSqlDBManager.CReader.DateTimeForNull(dr.DbReader, vsFieldName, vdtReference);
                else
                    return CSqlCEManager.CReader.DateTimeForNull(dr.CeReader, vsFieldName, vdtReference);
            }

            public static long Int64(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                    return CSqlDBManager.CReader.Int64(dr.DbReader, vsFieldName);
                else
                    return CSqlCEManager.CReader.Int64(dr.CeReader, vsFieldName);
            }

        }

        /// <summary>
        /// Classe che contiene le funzioni di scrittura nell'sql con il replace
        /// es.: cds.insert("utente", CSqlDBManager.CWriter.Int16(2));
        /// </summary>
        public static class CWriter
        {
            /// <summary>
            /// A single quote delimits SQL text and date literals; doubling it escapes a quote
            /// inside a string.
            /// </summary>
            private const string TEXT_DELIMITER = "'";
            /// <summary>
            /// SQL number literals need a dot as the decimal mark, whatever the current culture
            /// uses.
            /// </summary>
            private const string NUMBER_DECIMAL_SEPARATOR = ".";      

            public static string String(string vsString)
            {
                if (vsString == null)
                    vsString = "";
                // Doubles embedded quotes and adds the N prefix so SQL Server reads the literal as
                // Unicode; for example O'Neil becomes N'O''Neil', and null becomes N''.
                return "N" + CWriter.TEXT_DELIMITER + vsString.Replace(CWriter.TEXT_DELIMITER, new String(CWriter.TEXT_DELIMITER.ToCharArray()[0], 2)) + CWriter.TEXT_DELIMITER;
            }

            public static string DateTimeNullForMinValue(DateTime vdtDateTime)
            {
                // MinValue is treated as "no date" and written as SQL null; any other value
                // becomes a quoted sortable form such as 'yyyy-MM-ddTHH:mm:ss'.
                if (vdtDateTime == System.DateTime.MinValue)
                    return CWriter.Null();
                else
                    return CWriter.TEXT_DELIMITER + vdtDateTime.ToString("s") + CWriter.TEXT_DELIMITER;
            }

            public static string DateTimeNullForMaxValue(DateTime vdtDateTime)
            {
                if (vdtDateTime == System.DateTime.MaxValue)
                    return CWriter.Null();
                else
                    return CWriter.TEXT_DELIMITER + vdtDateTime.ToString("s") + CWriter.TEXT_DELIMITER;
            }

            public static string DateTimeNullFor(DateTime vdtDateTime, DateTime vdtReferenceValue)
            {
                // Uses the invariant culture so the sortable text does not depend on the current
                // culture's settings.
                if (vdtDateTime == vdtReferenceValue)
                    return CWriter.Null();
                else
                    return CWriter.TEXT_DELIMITER + vdtDateTime.ToString("s", System.Globalization.DateTimeFormatInfo.InvariantInfo) + CWriter.TEXT_DELIMITER;
            }

            public static string DateTime(DateTime vdtDateTime, bool bMillis = false)
            {
                //nota: non toccare l'else
                if (bMillis)
                    return "cast('" + vdtDateTime.ToString("yyyy-MM-dd HH:mm:ss:fff").Replace('.', ':').Replace('/', '-') + "' as datetime)";
                else
                    return CWriter.TEXT_DELIMITER + vdtDateTime.ToString("s") + CWriter.TEXT_DELIMITER;
            }

            public static string Bool(bool vbValue)
            {
                // SQL Server bit columns take 1 and 0 rather than true and false.
                if (vbValue)
                    return "1";
                else
                    return "0";
            }

            public static string Int16(int vnNumber)
            {
                return vnNumber.ToString();
            }

            public static string Int32(int vnNumber)
            {

                return vnNumber.ToString();
            }
            
            public static string Int64(long vnNumber)
            {
                return vnNumber.ToString();
            }
            /// <summary>
            /// Gives the unquoted SQL keyword, so the value can be dropped straight into a
            /// statement.
            /// </summary>
            public static string Null()
            {
                return "null";
            }

            public static string Long(long vlNumber)
            {
                return vlNumber.ToString();
            }

            public static string Double(double vdNumber)
            {
                // Formats with the current culture and then normalises the result; with Italian
                // settings 1234.5 becomes "1234,5".
                String sNumber = vdNumber.ToString();
                // Group separators are removed first, because in cultures where the group
                // separator is a dot, doing this after the next step would also delete the new
                // decimal dot.
                sNumber = sNumber.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty);
                // Continuing the example, "1234,5" becomes "1234.5", which SQL reads as a number.
                sNumber = sNumber.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, CWriter.NUMBER_DECIMAL_SEPARATOR);
                return sNumber;
            }

            public static string Single(float vdNumber)
            {
                // Same culture clean-up as Double, applied to a float.
                String sNumber = vdNumber.ToString();
                sNumber = sNumber.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty);
                sNumber = sNumber.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, CWriter.NUMBER_DECIMAL_SEPARATOR);
                return sNumber;
            }

        }

    }
}
