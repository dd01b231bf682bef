// Stand-in for the Excel OLE DB provider (Microsoft.Jet.OLEDB / Microsoft.ACE.OLEDB), which exists on
// Windows only; under Mono every System.Data.OleDb constructor throws. These classes are compiled
// into CallaDor.dll, so UploadFaculty.aspx.cs binds to them instead of Mono's (warning CS0436). They
// read the .xls or .xlsx named by the connection string's Data Source with ExcelDataReader and
// answer the one query the page builds, SELECT [column] FROM [sheet$], with the first row as the
// header.
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public sealed class OleDbException : Runtime.InteropServices.ExternalException
    {
        public OleDbException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public class OleDbConnection : IDisposable
    {
        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            DataSource = (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"];
        }

        internal string DataSource { get; private set; }

        public ConnectionState State { get; private set; }

        public void Open()
        {
            if (!File.Exists(DataSource))
                throw new OleDbException("No se encontró el archivo " + DataSource, null);
            State = ConnectionState.Open;
        }

        public void Close()
        {
            State = ConnectionState.Closed;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbCommand
    {
        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }
    }

    public class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            command = selectCommand;
        }

        /// <summary>Adds a table holding the query's column, one row per row of the sheet below its header.</summary>
        public int Fill(DataSet dataSet)
        {
            Match query = Regex.Match(command.CommandText, @"^\s*SELECT\s+\[(.+?)\]\s+FROM\s+\[(.+?)\$\]\s*$", RegexOptions.IgnoreCase);
            if (!query.Success)
                throw new OleDbException("Consulta no admitida: " + command.CommandText, null);
            string column = query.Groups[1].Value, sheet = query.Groups[2].Value;
            var table = new DataTable(sheet);
            table.Columns.Add(column, typeof(string));
            try
            {
                using (FileStream stream = File.OpenRead(command.Connection.DataSource))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    while (!string.Equals(reader.Name, sheet, StringComparison.OrdinalIgnoreCase))
                        if (!reader.NextResult())
                            throw new OleDbException("No existe la hoja " + sheet, null);
                    int index = -1;
                    if (reader.Read())
                        for (int i = 0; i < reader.FieldCount; i++)
                            if (string.Equals(Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture), column, StringComparison.OrdinalIgnoreCase))
                                index = i;
                    if (index < 0)
                        throw new OleDbException("No existe la columna " + column, null);
                    while (reader.Read())
                    {
                        object value = reader.GetValue(index);
                        table.Rows.Add(value == null ? (object)DBNull.Value : Convert.ToString(value, CultureInfo.InvariantCulture));
                    }
                }
            }
            catch (Exception e) when (!(e is OleDbException))
            {
                throw new OleDbException("No se pudo leer el archivo de Excel: " + e.Message, e);
            }
            dataSet.Tables.Add(table);
            return table.Rows.Count;
        }

        public void Dispose()
        {
        }
    }
}
