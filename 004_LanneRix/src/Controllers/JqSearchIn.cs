/*
 * Turns the jqGrid search parameters into a dynamic LINQ predicate with positional placeholders
 * (@0, @1, …) and the array of values that fill them. GenerateWhereClause chooses between the JSON
 * filter and the simple single-field search, then hands the filter to BuildGroup. BuildGroup
 * recurses through rules and nested groups. BuildRule resolves each field on the target type by
 * reflection, converts the value and writes the operator text. All three share one values list, so
 * each placeholder number is that value's index in the array. The paging and sorting properties
 * are not read here.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Web.Script.Serialization;

namespace LanneRix.Controllers
{
    /// <summary>
    /// Paràmetres de cerca, ordenació i paginació que envia el jqGrid a les accions List/Cercador.
    /// </summary>
    public class JqSearchIn
    {
        public int page { get; set; }
        public int rows { get; set; }
        public string sidx { get; set; }
        public string sord { get; set; }
        public bool _search { get; set; }
        public string searchField { get; set; }
        public string searchString { get; set; }
        public string searchOper { get; set; }
        public string filters { get; set; }

        /// <summary>
        /// Construeix el predicat de LINQ dinàmic i els seus valors a partir de la cerca simple
        /// (searchField, searchString, searchOper) o del filtre JSON (filters) del jqGrid.
        /// </summary>
        public WhereClause GenerateWhereClause(Type targetSearchType)
        {
            JqGridFilter filter;
            // When a JSON filter is present it takes precedence, and searchField, searchString and
            // searchOper are ignored.
            if (!string.IsNullOrEmpty(filters))
            {
                filter = new JavaScriptSerializer().Deserialize<JqGridFilter>(filters);
            }
            else
            {
                filter = new JqGridFilter { groupOp = GroupOp.AND, rules = new List<JqGridRule>() };
                // Without a searchField the rule list stays empty, so the clause becomes "true"
                // and matches every row. A missing searchOper defaults to eq.
                if (!string.IsNullOrEmpty(searchField))
                    filter.rules.Add(new JqGridRule
                    {
                        field = searchField,
                        op = (Operations)Enum.Parse(typeof(Operations), searchOper ?? "eq"),
                        data = searchString
                    });
            }
            var values = new List<object>();
            string clause = BuildGroup(filter, targetSearchType, values);
            // An empty clause (no rules, or only empty groups) is replaced by "true" so the
            // predicate stays valid.
            return new WhereClause { Clause = clause.Length == 0 ? "true" : clause, FormatObjects = values.ToArray() };
        }

        private static string BuildGroup(JqGridFilter filter, Type type, List<object> values)
        {
            var parts = new List<string>();
            foreach (JqGridRule rule in filter.rules ?? new List<JqGridRule>())
                parts.Add(BuildRule(rule, type, values));
            foreach (JqGridFilter group in filter.groups ?? new List<JqGridFilter>())
            {
                string inner = BuildGroup(group, type, values);
                // Empty nested groups are skipped so that no bare "()" appears in the clause.
                if (inner.Length > 0)
                    parts.Add("(" + inner + ")");
            }
            // For example, an AND group with rules name eq "a" and age gt "3" gives "Name == @0
            // AND Age > @1" with values ["a", 3].
            return string.Join(filter.groupOp == GroupOp.OR ? " OR " : " AND ", parts);
        }

        private static string BuildRule(JqGridRule rule, Type type, List<object> values)
        {
            // The field name is matched without regard to case, and the clause uses the property's
            // declared name. A field with no matching property leaves property null, and the next
            // line throws.
            PropertyInfo property = type.GetProperty(rule.field, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            // Nullable types are unwrapped, so "3" converts to int for an int? property.
            Type valueType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            string name = property.Name;
            string index = "@" + values.Count;
            // Operations declared at or after bw in the enum count as text operators, and their
            // data stays a string whatever the property type.
            bool text = rule.op >= Operations.bw;
            // Non-text data is parsed with the current culture, so "1,5" reads as 1.5 where the
            // comma is the decimal separator. Null text data becomes an empty string.
            values.Add(text || valueType == typeof(string)
                ? (object)(rule.data ?? string.Empty)
                : Convert.ChangeType(rule.data, valueType, CultureInfo.CurrentCulture));
            switch (rule.op)
            {
                case Operations.ne: return name + " != " + index;
                case Operations.lt: return name + " < " + index;
                case Operations.le: return name + " <= " + index;
                case Operations.gt: return name + " > " + index;
                case Operations.ge: return name + " >= " + index;
                case Operations.bw: return name + ".StartsWith(" + index + ")";
                case Operations.bn: return "!" + name + ".StartsWith(" + index + ")";
                case Operations.ew: return name + ".EndsWith(" + index + ")";
                case Operations.en: return "!" + name + ".EndsWith(" + index + ")";
                case Operations.cn: return name + ".Contains(" + index + ")";
                case Operations.nc: return "!" + name + ".Contains(" + index + ")";
                // eq and any operator not listed fall back to equality.
                default: return name + " == " + index;
            }
        }
    }
}
