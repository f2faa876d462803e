// Stand-in for the TELSATOR service: the in-memory store. One List<T> per data-contract type,
// seeded at start from seed.xml (one element per row: element name = type name in
// TELSATOR.TELSATOR_Service, attributes = property values), plus sessions and audit trails.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    public static class Store
    {
        static readonly Dictionary<Type, IList> tables = new Dictionary<Type, IList>();

        /// <summary>Session token → EmployeeId.</summary>
        public static readonly Dictionary<string, int> Sessions = new Dictionary<string, int>();

        /// <summary>Audit trail rows by area ("Job", "Expense", "Invoice", "Proforma", "Account", "Receipt", "Payment").</summary>
        public static readonly Dictionary<string, List<TBL_AuditTrail>> AuditTrails = new Dictionary<string, List<TBL_AuditTrail>>();

        /// <summary>All stored rows of one type (created empty on first use).</summary>
        public static List<T> Of<T>()
        {
            IList l;
            if (!tables.TryGetValue(typeof(T), out l))
                tables[typeof(T)] = l = new List<T>();
            return (List<T>)l;
        }

        /// <summary>The id to use for a new row: highest id stored + 1 (1 when empty).</summary>
        public static int NextId<T>(Func<T, int> id)
        {
            var l = Of<T>();
            return l.Count == 0 ? 1 : Math.Max(1, l.Max(id) + 1);
        }

        /// <summary>Replaces the first row matching key by item, or adds item.</summary>
        public static T Upsert<T>(Func<T, bool> key, T item)
        {
            var l = Of<T>();
            int i = l.FindIndex(x => key(x));
            if (i >= 0) l[i] = item; else l.Add(item);
            return item;
        }

        /// <summary>Records one audit trail row of an area, dated now.</summary>
        public static void Audit(string area, string primaryKey, string subKey1, string subLabel, string action, string fieldName, object changeFrom, object changeTo, string changeBy)
        {
            List<TBL_AuditTrail> l;
            if (!AuditTrails.TryGetValue(area, out l)) AuditTrails[area] = l = new List<TBL_AuditTrail>();
            l.Add(new TBL_AuditTrail
            {
                ActionDate = DateTime.Now, PrimaryKey = primaryKey, SubKey1 = subKey1, SubLabel = subLabel, Action = action,
                FieldName = fieldName, ChangeFrom = Text(changeFrom), ChangeTo = Text(changeTo), ChangeBy = changeBy
            });
        }

        /// <summary>Records one "Edit" row per public property whose value differs between oldRow and newRow
        /// (properties named in skip, ExtensionData and nulls in newRow are ignored). Returns the count.</summary>
        public static int AuditChanges(string area, string primaryKey, string subKey1, string subLabel, object oldRow, object newRow, string changeBy, params string[] skip)
        {
            int n = 0;
            if (oldRow == null || newRow == null) return 0;
            foreach (PropertyInfo p in newRow.GetType().GetProperties())
            {
                if (p.Name == "ExtensionData" || skip.Contains(p.Name) || p.GetIndexParameters().Length > 0) continue;
                object a = p.GetValue(oldRow, null), b = p.GetValue(newRow, null);
                if (b == null || Text(a) == Text(b)) continue;
                Audit(area, primaryKey, subKey1, subLabel, "Edit", p.Name, a, b, changeBy);
                n++;
            }
            return n;
        }

        /// <summary>Audit rows of an area whose PrimaryKey (or SubKey1) equals key, newest first.</summary>
        public static List<TBL_AuditTrail> AuditOf(string area, Func<TBL_AuditTrail, bool> match)
        {
            List<TBL_AuditTrail> l;
            if (!AuditTrails.TryGetValue(area, out l)) return new List<TBL_AuditTrail>();
            return l.Where(match).OrderByDescending(x => x.ActionDate).ToList();
        }

        static string Text(object o)
        {
            if (o == null) return "";
            if (o is DateTime) return ((DateTime)o).ToString("dd/MM/yyyy");
            if (o is decimal) return ((decimal)o).ToString("#,##0.000", CultureInfo.InvariantCulture);
            return Convert.ToString(o, CultureInfo.InvariantCulture);
        }

        /// <summary>Loads seed rows: &lt;Seed&gt;&lt;TypeName Prop="value" .../&gt;&lt;/Seed&gt;. Dates yyyy-MM-dd, chars one letter.</summary>
        public static void Load(string file)
        {
            Assembly asm = typeof(IPCFS).Assembly;
            foreach (XElement e in XDocument.Load(file).Root.Elements())
            {
                Type t = asm.GetType("TELSATOR.TELSATOR_Service." + e.Name.LocalName, true);
                object row = Activator.CreateInstance(t);
                foreach (XAttribute a in e.Attributes())
                {
                    PropertyInfo p = t.GetProperty(a.Name.LocalName);
                    if (p == null) throw new InvalidOperationException("seed.xml: " + t.Name + " has no property " + a.Name.LocalName);
                    p.SetValue(row, Parse(a.Value, p.PropertyType), null);
                }
                IList l;
                if (!tables.TryGetValue(t, out l))
                    tables[t] = l = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(t));
                l.Add(row);
            }
        }

        static object Parse(string s, Type t)
        {
            Type u = Nullable.GetUnderlyingType(t);
            if (u != null) { if (s == "") return null; t = u; }
            if (t == typeof(string)) return s;
            if (t == typeof(char)) return s[0];
            if (t == typeof(DateTime)) return DateTime.ParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
        }
    }
}
