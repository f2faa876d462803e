// Stand-in for the TELSATOR service: the service class (one partial per area) and its shared
// helpers: the session check and byte[] results.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    // One instance serves every call, one call at a time, so the store needs no locks.
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    public partial class PCFS : IPCFS
    {
        /// <summary>The SessionHeader HTTP header of the current request, or null.</summary>
        static string SessionToken()
        {
            OperationContext ctx = OperationContext.Current;
            object prop;
            if (ctx == null || !ctx.IncomingMessageProperties.TryGetValue(HttpRequestMessageProperty.Name, out prop)) return null;
            return ((HttpRequestMessageProperty)prop).Headers["SessionHeader"];
        }

        /// <summary>Faults with AcessDenied unless the request carries a live session token.</summary>
        static void CheckSession()
        {
            string token = SessionToken();
            if (token == null || !Store.Sessions.ContainsKey(token))
                throw new FaultException<MyFaultException>(new MyFaultException { AcessDenied = true, ErrorMessage = "Access denied: no valid session.", StackTraceMessage = "" }, new FaultReason("Access denied"));
        }

        /// <summary>The EmployeeId of the current session (0 if none).</summary>
        static int SessionEmployeeId()
        {
            string token = SessionToken();
            int id;
            return token != null && Store.Sessions.TryGetValue(token, out id) ? id : 0;
        }

        /// <summary>A byte[] result: gzip of the table's XML with its schema (the table needs a name).</summary>
        static byte[] ToBytes(DataTable table)
        {
            if (string.IsNullOrEmpty(table.TableName)) table.TableName = "Table1";
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress))
                    table.WriteXml(gz, XmlWriteMode.WriteSchema);
                return ms.ToArray();
            }
        }

        /// <summary>A new named table with the given columns: name, type, name, type, ...</summary>
        static DataTable NewTable(string name, params object[] columns)
        {
            DataTable t = new DataTable(name);
            for (int i = 0; i < columns.Length; i += 2)
                t.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            return t;
        }

        /// <summary>Same text, ignoring case and outer spaces.</summary>
        static bool SameText(string a, string b)
        {
            return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Adds a row unless one with that id is stored.</summary>
        static bool AddNew<T>(Func<T, bool> sameId, T row)
        {
            if (Store.Of<T>().Any(sameId)) return false;
            Store.Of<T>().Add(row);
            return true;
        }

        /// <summary>Changes the stored row with that id; false if there is none.</summary>
        static bool EditRow<T>(Func<T, bool> sameId, Action<T> change)
        {
            T row = Store.Of<T>().FirstOrDefault(sameId);
            if (row == null) return false;
            change(row);
            return true;
        }

        /// <summary>Criterion i as an int (dflt when absent or not a number).</summary>
        static int IntArg(List<string> args, int i, int dflt = 0)
        {
            int v;
            return args != null && i < args.Count && int.TryParse(args[i], out v) ? v : dflt;
        }

        /// <summary>Criterion i as a date: the client's short date (same machine, same culture) or
        /// dd/MM/yyyy; null when absent, unreadable or the "filter off" date 01/01/1900.</summary>
        static DateTime? DateArg(List<string> args, int i)
        {
            DateTime d;
            string s = args != null && i < args.Count ? args[i] : null;
            if (string.IsNullOrWhiteSpace(s)) return null;
            if (!DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                && !DateTime.TryParseExact(s.Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return null;
            return d.Year <= 1900 ? (DateTime?)null : d;
        }
    }
}
