// Stand-in for System.Data.SqlServerCe.SqlCeDataReader (Microsoft SQL Server Compact 4.0, Windows only).
// It holds the rows an SQLite query returned (read through Mono.Data.Sqlite when the command ran) and
// serves them with SQL Server Compact's typed getters: a column's .NET type follows its declared type
// (int, bit, datetime, nvarchar, image, float, real, ...); expressions without a declared type, such as
// COUNT(*) or MAX(ID), give Int32 when the value fits, as SQL Server Compact does for int columns.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly string[] names;
        private readonly Type[] types;
        private readonly string[] typeNames;
        private readonly List<object[]> rows = new List<object[]>();
        private readonly int recordsAffected;
        private int position = -1;
        private bool closed;
        internal SqlCeConnection ConnectionToClose;

        internal SqlCeDataReader(SqliteDataReader dr, bool singleRow)
        {
            int n = dr.FieldCount;
            names = new string[n];
            types = new Type[n];
            typeNames = new string[n];
            bool[] untyped = new bool[n];
            for (int i = 0; i < n; i++)
            {
                names[i] = dr.GetName(i);
                typeNames[i] = dr.GetDataTypeName(i);
                types[i] = dr.GetFieldType(i);
                untyped[i] = string.IsNullOrEmpty(typeNames[i]);
            }

            while (dr.Read())
            {
                object[] row = new object[n];
                for (int i = 0; i < n; i++)
                {
                    object v;
                    try { v = dr.GetValue(i); }
                    catch (FormatException) { v = dr.GetString(i); }
                    if (untyped[i] && v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue)
                        v = (int)(long)v;
                    row[i] = v;
                }
                rows.Add(row);
                if (singleRow) break;
            }
            for (int i = 0; i < n; i++)
            {
                if (!untyped[i]) continue;
                // The type of an expression column is the type of its first value.
                types[i] = typeof(object);
                foreach (object[] row in rows)
                    if (!(row[i] is DBNull)) { types[i] = row[i].GetType(); break; }
                if (types[i] == typeof(int)) typeNames[i] = "int";
            }
            recordsAffected = dr.RecordsAffected;
        }

        public override bool Read()
        {
            if (closed) throw new InvalidOperationException("Invalid attempt to Read when reader is closed.");
            if (position < rows.Count) position++;
            return position < rows.Count;
        }

        public override void Close()
        {
            closed = true;
            if (ConnectionToClose != null)
            {
                ConnectionToClose.Close();
                ConnectionToClose = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        public override bool NextResult() { return false; }
        public override int Depth { get { return 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get { return recordsAffected; } }
        public override int FieldCount { get { return names.Length; } }
        public override bool HasRows { get { return rows.Count > 0; } }

        public override string GetName(int ordinal) { return names[ordinal]; }
        public override Type GetFieldType(int ordinal) { return types[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return typeNames[ordinal]; }

        /// <summary>Column names are matched without regard to case, as in SQL Server Compact.</summary>
        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < names.Length; i++)
                if (string.Equals(names[i], name, StringComparison.OrdinalIgnoreCase))
                    return i;
            throw new IndexOutOfRangeException(name);
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override object GetValue(int ordinal)
        {
            if (closed) throw new InvalidOperationException("Invalid attempt to read when reader is closed.");
            if (position < 0 || position >= rows.Count)
                throw new InvalidOperationException("No data exists for the row/column.");
            return rows[position][ordinal];
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, names.Length);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }

        public override string GetString(int ordinal)
        {
            object v = GetValue(ordinal);
            if (v is string) return (string)v;
            throw new InvalidCastException("Unable to cast object of type '" + v.GetType() + "' to type 'System.String'.");
        }

        public override bool GetBoolean(int ordinal)
        {
            object v = GetValue(ordinal);
            if (v is bool) return (bool)v;
            return Number(v, typeof(bool)).ToBoolean(CultureInfo.InvariantCulture);
        }

        public override byte GetByte(int ordinal) { return Number(GetValue(ordinal), typeof(byte)).ToByte(CultureInfo.InvariantCulture); }
        public override short GetInt16(int ordinal) { return Number(GetValue(ordinal), typeof(short)).ToInt16(CultureInfo.InvariantCulture); }
        public override int GetInt32(int ordinal) { return Number(GetValue(ordinal), typeof(int)).ToInt32(CultureInfo.InvariantCulture); }
        public override long GetInt64(int ordinal) { return Number(GetValue(ordinal), typeof(long)).ToInt64(CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return Number(GetValue(ordinal), typeof(float)).ToSingle(CultureInfo.InvariantCulture); }
        public override double GetDouble(int ordinal) { return Number(GetValue(ordinal), typeof(double)).ToDouble(CultureInfo.InvariantCulture); }
        public override decimal GetDecimal(int ordinal) { return Number(GetValue(ordinal), typeof(decimal)).ToDecimal(CultureInfo.InvariantCulture); }

        public override DateTime GetDateTime(int ordinal)
        {
            object v = GetValue(ordinal);
            if (v is DateTime) return (DateTime)v;
            if (v is string) return DateTime.Parse((string)v, CultureInfo.InvariantCulture);
            throw new InvalidCastException("Unable to cast object of type '" + v.GetType() + "' to type 'System.DateTime'.");
        }

        public override Guid GetGuid(int ordinal)
        {
            object v = GetValue(ordinal);
            if (v is Guid) return (Guid)v;
            if (v is byte[]) return new Guid((byte[])v);
            return new Guid(GetString(ordinal));
        }

        public override char GetChar(int ordinal) { return GetString(ordinal)[0]; }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] b = (byte[])GetValue(ordinal);
            if (buffer == null) return b.Length;
            int n = (int)Math.Max(0, Math.Min(length, b.Length - dataOffset));
            Array.Copy(b, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string s = GetString(ordinal);
            if (buffer == null) return s.Length;
            int n = (int)Math.Max(0, Math.Min(length, s.Length - dataOffset));
            s.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override DataTable GetSchemaTable()
        {
            DataTable t = new DataTable("SchemaTable");
            t.Columns.Add("ColumnName", typeof(string));
            t.Columns.Add("ColumnOrdinal", typeof(int));
            t.Columns.Add("ColumnSize", typeof(int));
            t.Columns.Add("DataType", typeof(Type));
            t.Columns.Add("DataTypeName", typeof(string));
            t.Columns.Add("AllowDBNull", typeof(bool));
            t.Columns.Add("IsKey", typeof(bool));
            t.Columns.Add("IsUnique", typeof(bool));
            t.Columns.Add("IsAutoIncrement", typeof(bool));
            t.Columns.Add("IsReadOnly", typeof(bool));
            t.Columns.Add("IsLong", typeof(bool));
            for (int i = 0; i < names.Length; i++)
                t.Rows.Add(names[i], i, -1, types[i], typeNames[i], true, false, false, false, false, false);
            return t;
        }

        /// <summary>Numeric getters take any numeric or bit value; text (but an empty one), binary and dates are refused, as in SQL Server Compact.</summary>
        private static IConvertible Number(object v, Type wanted)
        {
            if (v is DBNull)
                throw new System.Data.SqlTypes.SqlNullValueException();
            // COALESCE(int column, '') is an int in SQL Server Compact: its '' converts to 0
            if (v is string s && s.Length == 0)
                return 0;
            if (v is string || v is byte[] || v is DateTime || !(v is IConvertible))
                throw new InvalidCastException("Unable to cast object of type '" + v.GetType() + "' to type '" + wanted + "'.");
            return (IConvertible)v;
        }
    }
}
