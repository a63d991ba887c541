// Stand-in for the SAP function module RFC_READ_TABLE as the SAP .NET Connector calls it. The
// tables are files in the folder that the destination's ASHOST names: <QUERY_TABLE>.tsv, tab-
// separated text, a header line of field names, then one line per row. Honoured: QUERY_TABLE,
// FIELDS (all fields when empty), OPTIONS (the where-text: FIELD op value with = <> < > <= >=,
// EQ NE LT GT LE GE or LIKE, values 'quoted' or numeric, AND, OR, NOT, parentheses), NO_DATA,
// ROWSKIPS, ROWCOUNT and DELIMITER. A field's length is its longest value; FIELDS returns each
// field's OFFSET and LENGTH in the fixed-width WA lines of DATA (at most 512 characters).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace SAP.Middleware.Connector
{
    class ReadTable : IRfcFunction
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string> {
            { "QUERY_TABLE", "" }, { "DELIMITER", "" }, { "NO_DATA", "" }, { "ROWSKIPS", "0" }, { "ROWCOUNT", "0" } };
        readonly Dictionary<string, RfcTable> tables = new Dictionary<string, RfcTable> {
            { "FIELDS", new RfcTable("FIELDNAME", "OFFSET", "LENGTH", "TYPE", "FIELDTEXT") },
            { "OPTIONS", new RfcTable("TEXT") },
            { "DATA", new RfcTable("WA") } };

        public void SetValue(string name, string value)
        {
            if (!values.ContainsKey(name))
                throw new ArgumentException("parameter " + name + " does not exist");
            values[name] = value ?? "";
        }

        public IRfcTable GetTable(string name)
        {
            return tables[name];
        }

        public void Invoke(RfcDestination destination)
        {
            string folder;
            destination.Parameters.TryGetValue(RfcConfigParameters.AppServerHost, out folder);
            string file = Path.Combine(folder ?? "", values["QUERY_TABLE"] + ".tsv");
            if (!File.Exists(file))
                throw new Exception("TABLE_NOT_AVAILABLE: " + values["QUERY_TABLE"]);
            string[] lines = File.ReadAllLines(file);
            string[] header = lines[0].Split('\t');
            List<string[]> rows = lines.Skip(1).Where(l => l.Length > 0).Select(l => l.Split('\t')).ToList();
            Func<string[], int, string> value = (row, i) => i < row.Length ? row[i] : "";

            RfcTable fields = tables["FIELDS"], data = tables["DATA"];
            List<string> names = fields.Rows.Select(r => r.Values[0].Trim()).Where(n => n.Length > 0).ToList();
            if (names.Count == 0)
                names = header.ToList();
            string delimiter = values["DELIMITER"];
            var columns = new List<int>();
            var lengths = new List<int>();
            int offset = 0;
            fields.Rows.Clear();
            foreach (string name in names)
            {
                int i = Column(header, name, "FIELD_NOT_VALID");
                // A field's width and the offsets after it change with the file's contents here,
                // and are 1 for a table with no rows; RFC_READ_TABLE takes them from the
                // dictionary.
                int length = Math.Max(1, rows.Select(r => value(r, i).Length).DefaultIfEmpty(0).Max());
                // TYPE is always C here, and FIELDTEXT is the header's spelling of the name, where
                // RFC_READ_TABLE reports each field's dictionary type and description.
                fields.Add(name, offset.ToString("000000"), length.ToString("000000"), "C", header[i]);
                columns.Add(i);
                lengths.Add(length);
                offset += length + delimiter.Length;
            }
            if (offset - delimiter.Length > 512)
                throw new Exception("DATA_BUFFER_EXCEEDED");

            var where = new Where(string.Join(" ", tables["OPTIONS"].Rows.Select(r => r.Values[0])), header);
            if (values["NO_DATA"].Trim().Length > 0)
                return;
            int skip = ToInt(values["ROWSKIPS"]), count = ToInt(values["ROWCOUNT"]);
            IEnumerable<string[]> selected = rows.Where(where.Matches).Skip(skip);
            if (count > 0)
                selected = selected.Take(count);
            foreach (string[] row in selected)
                data.Add(string.Join(delimiter, columns.Select((c, k) => value(row, c).PadRight(lengths[k]))));
        }

        static int ToInt(string s)
        {
            return s.Trim().Length == 0 ? 0 : int.Parse(s.Trim());
        }

        internal static int Column(string[] header, string name, string error)
        {
            int i = Array.FindIndex(header, h => string.Equals(h, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0)
                throw new Exception(error + ": " + name);
            return i;
        }

        /// <summary>The OPTIONS where-text, parsed once into a test on a table row.</summary>
        class Where
        {
            readonly List<string> tokens;
            readonly string[] header;
            int next;
            readonly Func<string[], bool> test;

            public Where(string text, string[] header)
            {
                this.header = header;
                tokens = Regex.Matches(text, @"'(?:[^']|'')*'|<>|<=|>=|[=<>()]|[^\s=<>()']+").Cast<Match>().Select(m => m.Value).ToList();
                if (tokens.Count == 0)
                    test = row => true;
                else
                {
                    test = Or();
                    if (next < tokens.Count)
                        throw Invalid();
                }
            }

            public bool Matches(string[] row) { return test(row); }

            Exception Invalid() { return new Exception("OPTION_NOT_VALID: " + string.Join(" ", tokens)); }

            bool Is(string word)
            {
                if (next < tokens.Count && string.Equals(tokens[next], word, StringComparison.OrdinalIgnoreCase)) { next++; return true; }
                return false;
            }

            string Take()
            {
                if (next >= tokens.Count) throw Invalid();
                return tokens[next++];
            }

            Func<string[], bool> Or()
            {
                var left = And();
                while (Is("OR")) { var a = left; var b = And(); left = row => a(row) || b(row); }
                return left;
            }

            Func<string[], bool> And()
            {
                var left = Condition();
                while (Is("AND")) { var a = left; var b = Condition(); left = row => a(row) && b(row); }
                return left;
            }

            Func<string[], bool> Condition()
            {
                if (Is("NOT")) { var c = Condition(); return row => !c(row); }
                if (Is("(")) { var e = Or(); if (!Is(")")) throw Invalid(); return e; }
                int column = Column(header, Take(), "OPTION_NOT_VALID");
                string op = Take().ToUpperInvariant(), literal = Take();
                if (literal.StartsWith("'"))
                    literal = literal.Substring(1, literal.Length - 2).Replace("''", "'");
                if (op == "LIKE")
                {
                    var pattern = new Regex("^" + Regex.Escape(literal).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.Singleline);
                    return row => pattern.IsMatch(column < row.Length ? row[column] : "");
                }
                Func<int, bool> holds;
                switch (op)
                {
                    case "=": case "EQ": holds = c => c == 0; break;
                    case "<>": case "NE": holds = c => c != 0; break;
                    case "<": case "LT": holds = c => c < 0; break;
                    case ">": case "GT": holds = c => c > 0; break;
                    case "<=": case "LE": holds = c => c <= 0; break;
                    case ">=": case "GE": holds = c => c >= 0; break;
                    default: throw Invalid();
                }
                return row => holds(Compare(column < row.Length ? row[column] : "", literal));
            }

            /// <summary>Numbers compare as numbers, other text as text.</summary>
            static int Compare(string a, string b)
            {
                decimal x, y;
                if (decimal.TryParse(a, NumberStyles.Number, CultureInfo.InvariantCulture, out x) && decimal.TryParse(b, NumberStyles.Number, CultureInfo.InvariantCulture, out y))
                    return x.CompareTo(y);
                return string.CompareOrdinal(a.Trim(), b.Trim());
            }
        }
    }
}
