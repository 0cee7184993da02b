// Stand-in for the central procurement server (not part of the society software): the web service
// the client proxy src/SocietyWebReference/SocietyService*.cs calls. This file holds the core and
// the store; each screen family adds its web methods in SocietyService.<Family>.cs.
//
// Web methods: copy the proxy method's SoapDocumentMethod exactly (action, RequestNamespace,
// ResponseNamespace; the proxy files use different namespaces, see the Ns* constants), e.g.
//   [WebMethod]
//   [SoapDocumentMethod(NsPaddy + "/getSelectedMill", RequestNamespace = NsPaddy, ResponseNamespace = NsPaddy,
//       Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
// Parameter names and types must be the proxy's too (a parameter is found by its element name; a
// misnamed one arrives as null). Every returned DataTable needs a TableName (NewTable and Answer
// give one). No canned answers: compute them from the store and from what the client sent.
//
// Store: an in-memory DataSet, one table per seed/<Table>.csv (header row = column names, every
// value a string, "" for none). At start every table is written to the store folder (env
// SOCIETY_STORE, default store/ beside seed/; its old *.csv are removed first), and every table
// a method changes is written there again as <Table>.csv. Requests are served one at a time, so
// nothing needs locking. The API, all static:
//   Table(name)                      the stored table (throws if there is none)
//   Rows(name, filter, args...)      its rows matching a DataTable.Select filter; {0}, {1}... in the
//                                    filter become the args quoted: Rows("Mill", "DistID={0}", distId)
//   Sum(name, column, filter, args...)  sum of Num(column) over Rows(name, filter, args...)
//   Num(value)                       a stored or sent value as decimal ("" or null is 0)
//   Text(value)                      a sent value as the store keeps it (dates "yyyy-MM-dd HH:mm:ss")
//   NewTable(tableName, columns...)  an empty answer table; a column "Name:int" or "Name:decimal"
//                                    gets that type (DataTable.Compute sums need it), others string
//   Finish(answer)                   adds FStatus and MSG (if missing): FStatus "SUCCESS" on every row
//                                    that has none, or, with no rows, one row FStatus "FAILED",
//                                    MSG "जानकारी उपलब्ध नहीं है"
//   Answer(tableName, rows, columns...)  NewTable + the named columns copied from rows + Finish
//   Add(name, rows)                  appends the rows of a DataTable (columns matched by name; a new
//                                    column is added; the table is made if new) and saves it
//   Save(name)                       writes the table after rows of Table(name) were changed in place
//   NextNumber(prefix, digits)       next number of the counter named prefix: prefix + "0001", "0002"...
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace SocietyServer
{
    [WebService(Namespace = NsPortal)]
    [WebServiceBinding(Name = "SocietyServiceSoap", Namespace = NsPortal)]
    public partial class SocietyService : WebService
    {
        /// <summary>Namespace of src/SocietyWebReference/SocietyService.cs.</summary>
        public const string NsPortal = "https://procurement-portal.example/societyws2627";
        /// <summary>Namespace of SocietyService.TokensAndGatePasses.cs, .MillerAndBuyerIssues.cs and .CollectionCentreIssues.cs.</summary>
        public const string NsProcurement = "https://procurement.example/societyws2627";
        /// <summary>Namespace of SocietyService.ReceiptsAndDeliveryOrders.cs.</summary>
        public const string NsPaddy = "https://paddyprocurement.example/societyws2627";
        /// <summary>Namespace of SocietyService.MaizeAndBuyerOrders.cs, as that file writes it.</summary>
        public const string NsMaizeAndBuyer = "https://galvaza.co.in/societyws2627";

        static DataSet store;
        static string storeDir;

        [WebMethod]
        [SoapDocumentMethod(NsPortal + "/getInternetStatus", RequestNamespace = NsPortal, ResponseNamespace = NsPortal, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool getInternetStatus()
        {
            return true;
        }

        public static void LoadStore()
        {
            string appDir = HttpRuntime.AppDomainAppPath;
            storeDir = Environment.GetEnvironmentVariable("SOCIETY_STORE");
            if (string.IsNullOrEmpty(storeDir))
                storeDir = Path.Combine(appDir, "store");
            storeDir = Path.GetFullPath(storeDir);
            Directory.CreateDirectory(storeDir);
            foreach (string old in Directory.GetFiles(storeDir, "*.csv"))
                File.Delete(old);
            store = new DataSet("Store");
            foreach (string file in Directory.GetFiles(Path.Combine(appDir, "seed"), "*.csv"))
            {
                DataTable table = store.Tables.Add(Path.GetFileNameWithoutExtension(file));
                List<List<string>> lines = ReadCsv(File.ReadAllText(file, Encoding.UTF8));
                foreach (string column in lines[0])
                    table.Columns.Add(column).DefaultValue = "";
                for (int i = 1; i < lines.Count; i++)
                    table.Rows.Add(lines[i].ToArray());
                Save(table.TableName);
            }
        }

        public static DataTable Table(string name)
        {
            if (!store.Tables.Contains(name))
                throw new ArgumentException("no table " + name + " in the store");
            return store.Tables[name];
        }

        public static DataRow[] Rows(string name, string filter, params object[] args)
        {
            object[] quoted = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
                quoted[i] = "'" + Text(args[i]).Replace("'", "''") + "'";
            return Table(name).Select(string.Format(filter, quoted));
        }

        public static decimal Sum(string name, string column, string filter, params object[] args)
        {
            decimal sum = 0;
            foreach (DataRow row in Rows(name, filter, args))
                sum += Num(row[column]);
            return sum;
        }

        public static decimal Num(object value)
        {
            string text = Text(value).Trim();
            return text == "" ? 0 : decimal.Parse(text, CultureInfo.InvariantCulture);
        }

        public static string Text(object value)
        {
            if (value == null || value is DBNull)
                return "";
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (value is IFormattable)
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            return value.ToString();
        }

        public static DataTable NewTable(string tableName, params string[] columns)
        {
            DataTable answer = new DataTable(tableName);
            foreach (string column in columns)
            {
                string[] parts = column.Split(':');
                Type type = parts.Length == 1 ? typeof(string) : parts[1] == "int" ? typeof(int) : typeof(decimal);
                answer.Columns.Add(parts[0], type);
            }
            return answer;
        }

        public static DataTable Finish(DataTable answer)
        {
            if (!answer.Columns.Contains("FStatus"))
                answer.Columns.Add("FStatus", typeof(string));
            if (!answer.Columns.Contains("MSG"))
                answer.Columns.Add("MSG", typeof(string));
            foreach (DataRow row in answer.Rows)
            {
                if (Text(row["FStatus"]) == "")
                    row["FStatus"] = "SUCCESS";
                if (row["MSG"] is DBNull)
                    row["MSG"] = "";
            }
            if (answer.Rows.Count == 0)
            {
                DataRow row = answer.NewRow();
                row["FStatus"] = "FAILED";
                row["MSG"] = "जानकारी उपलब्ध नहीं है";
                answer.Rows.Add(row);
            }
            return answer;
        }

        public static DataTable Answer(string tableName, IEnumerable<DataRow> rows, params string[] columns)
        {
            DataTable answer = NewTable(tableName, columns);
            foreach (DataRow row in rows)
            {
                DataRow copy = answer.NewRow();
                foreach (DataColumn column in answer.Columns)
                    copy[column] = row[column.ColumnName];
                answer.Rows.Add(copy);
            }
            return Finish(answer);
        }

        public static void Add(string name, DataTable rows)
        {
            DataTable table = store.Tables.Contains(name) ? store.Tables[name] : store.Tables.Add(name);
            foreach (DataColumn column in rows.Columns)
                if (!table.Columns.Contains(column.ColumnName))
                {
                    table.Columns.Add(column.ColumnName).DefaultValue = "";
                    foreach (DataRow old in table.Rows)
                        old[column.ColumnName] = "";
                }
            foreach (DataRow row in rows.Rows)
            {
                DataRow added = table.NewRow();
                foreach (DataColumn column in rows.Columns)
                    added[column.ColumnName] = Text(row[column]);
                table.Rows.Add(added);
            }
            Save(name);
        }

        public static void Save(string name)
        {
            DataTable table = Table(name);
            StringBuilder csv = new StringBuilder();
            List<string> fields = new List<string>();
            foreach (DataColumn column in table.Columns)
                fields.Add(CsvField(column.ColumnName));
            csv.Append(string.Join(",", fields)).Append('\n');
            foreach (DataRow row in table.Rows)
            {
                fields.Clear();
                foreach (DataColumn column in table.Columns)
                    fields.Add(CsvField(Text(row[column])));
                csv.Append(string.Join(",", fields)).Append('\n');
            }
            File.WriteAllText(Path.Combine(storeDir, name + ".csv"), csv.ToString(), new UTF8Encoding(false));
        }

        public static string NextNumber(string prefix, int digits = 4)
        {
            DataRow[] found = Rows("Counter", "Name={0}", prefix);
            DataRow counter = found.Length > 0 ? found[0] : Table("Counter").Rows.Add(prefix, "0");
            int next = Convert.ToInt32(counter["Value"]) + 1;
            counter["Value"] = next.ToString(CultureInfo.InvariantCulture);
            Save("Counter");
            return prefix + next.ToString(new string('0', digits), CultureInfo.InvariantCulture);
        }

        static string CsvField(string value)
        {
            if (value.IndexOfAny(new char[] { ',', '"', '\n', '\r' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>Splits CSV text into lines of fields; quoted fields may hold commas, quotes ("") and line breaks.</summary>
        static List<List<string>> ReadCsv(string text)
        {
            List<List<string>> lines = new List<List<string>>();
            List<string> line = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { line.Add(field.ToString()); field.Clear(); }
                else if (c == '\n')
                {
                    line.Add(field.ToString()); field.Clear();
                    lines.Add(line);
                    line = new List<string>();
                }
                else if (c != '\r') field.Append(c);
            }
            if (field.Length > 0 || line.Count > 0)
            {
                line.Add(field.ToString());
                lines.Add(line);
            }
            return lines;
        }
    }
}
