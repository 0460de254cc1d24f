/*
 * Stand-in for the framework's SQL splitter: reads the select list of a query into a table of
 * three columns, the order number, the field (its expression) and its caption (the alias after AS
 * or a space, else the bare column name). Commas inside parentheses or quotes do not split; the
 * list ends at the top-level FROM.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace Romens.RCP.Utils.Spliter
{
    public static class StringSpliter
    {
        private const string Name = @"([\w\[\]""']+)";

        public static DataTable SpliterSqlStringGetFieldsAsDataTable(string sql)
        {
            DataTable fields = new DataTable("Fields");
            fields.Columns.Add("OrderNo", typeof(int));
            fields.Columns.Add("Field");
            fields.Columns.Add("Caption");
            Match select = Regex.Match(sql, @"^\s*select\s+(distinct\s+)?(top\s+\d+\s+)?", RegexOptions.IgnoreCase);
            if (!select.Success)
                throw new Exception("分析语句不是查询语句.");

            int depth = 0, start = select.Length;
            char close = '\0';
            for (int i = start; i <= sql.Length; i++)
            {
                bool end = i == sql.Length;
                if (!end)
                {
                    char c = sql[i];
                    if (close != '\0')
                    {
                        if (c == close) close = '\0';
                        continue;
                    }
                    if (c == '\'' || c == '"' || c == '[') close = c == '[' ? ']' : c;
                    else if (c == '(') depth++;
                    else if (c == ')') depth--;
                    if (depth > 0) continue;
                    end = IsFrom(sql, i);
                    if (!end && c != ',') continue;
                }
                AddField(fields, sql.Substring(start, i - start).Trim());
                if (end) break;
                start = i + 1;
            }
            return fields;
        }

        private static bool IsFrom(string sql, int i)
        {
            return i > 0 && !IsWordChar(sql[i - 1])
                && string.Compare(sql, i, "from", 0, 4, StringComparison.OrdinalIgnoreCase) == 0
                && (i + 4 == sql.Length || !IsWordChar(sql[i + 4]));
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_';
        }

        private static void AddField(DataTable fields, string item)
        {
            if (item.Length == 0) return;
            string field = item, caption;
            Match alias = Regex.Match(item, @"^(.*)\s+as\s+" + Name + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!alias.Success)
                alias = Regex.Match(item, @"^(.*[^\s+\-*/%=<>,(])\s+" + Name + "$", RegexOptions.Singleline);
            if (alias.Success && !alias.Groups[2].Value.Equals("end", StringComparison.OrdinalIgnoreCase))
            {
                field = alias.Groups[1].Value.Trim();
                caption = alias.Groups[2].Value;
            }
            else
                caption = item.Substring(item.LastIndexOf('.') + 1);
            fields.Rows.Add(fields.Rows.Count + 1, field, caption.Trim('[', ']', '"', '\''));
        }
    }
}
