// Stand-in for the TELSATOR service: employee operations of IPCFS (employees are also the users).
using System;
using System.Collections.Generic;
using System.Linq;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    public partial class PCFS
    {
        public TBL_Employee SelectEmployee(int id) { CheckSession(); return Store.Of<TBL_Employee>().FirstOrDefault(x => x.EmployeeId == id); }
        public List<TBL_Employee_Bank> SelectEmployeeBank(int id) { CheckSession(); return Store.Of<TBL_Employee_Bank>().Where(x => x.EmployeeId == id).OrderBy(x => x.Row_Id).ToList(); }
        public List<TBL_Employee_Passport> SelectEmployeePassport(int id) { CheckSession(); return Store.Of<TBL_Employee_Passport>().Where(x => x.EmployeeId == id).OrderBy(x => x.Row_Id).ToList(); }
        public List<TBL_Employee_Visa> SelectEmployeeVisa(int id) { CheckSession(); return Store.Of<TBL_Employee_Visa>().Where(x => x.EmployeeId == id).OrderBy(x => x.Row_Id).ToList(); }

        /// <summary>Employees matching the criteria [0] name text, [1] 0 active / 1 inactive / 2 any, [2] TopN.</summary>
        static IEnumerable<TBL_Employee> FindEmployees(List<string> obj)
        {
            string text = obj.Count > 0 ? (obj[0] ?? "").Trim() : "";
            int status = IntArg(obj, 1, 2), top = IntArg(obj, 2, 100);
            return Store.Of<TBL_Employee>()
                .Where(e => text == "" || new[] { e.Employee, e.FirstName, e.MiddleName, e.LastName, e.EmployeeCode }.Any(s => s != null && s.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
                .Where(e => status == 2 || IsDisabled(e) == (status == 1))
                .OrderBy(e => e.Employee).Take(top);
        }

        public List<sp_GetEmployeeSearchDetailsResult> GetEmployeeSearchDetails(List<string> obj)
        {
            CheckSession();
            return FindEmployees(obj).Select(e => new sp_GetEmployeeSearchDetailsResult
            {
                Inactive = IsDisabled(e), Employee = e.Employee, Employee_Code = e.EmployeeCode, First_name = e.FirstName, Middle_name = e.MiddleName,
                Last_name = e.LastName, Gender = e.Gender, Date_of_Birth = e.DoB, Add_by = e.AddBy, Add_date = e.AddDt, Edit_by = e.EditBy, Edit_date = e.EditDt, EmployeeId = e.EmployeeId
            }).ToList();
        }

        public List<sp_GetEmployeeArchiveSearchDetailsResult> GetEmployeeArchiveSearchDetails(List<string> obj)
        {
            CheckSession();
            return FindEmployees(obj).Select(e => new sp_GetEmployeeArchiveSearchDetailsResult
            {
                Inactive = IsDisabled(e), Employee = e.Employee, Employee_Code = e.EmployeeCode, First_name = e.FirstName, Middle_name = e.MiddleName,
                Last_name = e.LastName, Gender = e.Gender, Date_of_Birth = e.DoB, Add_by = e.AddBy, Add_date = e.AddDt, Edit_by = e.EditBy, Edit_date = e.EditDt, EmployeeId = e.EmployeeId
            }).ToList();
        }

        /// <summary>The next code of a month: the "yyMM" prefix and a 3-digit sequence.</summary>
        public string GetEmployeeCode(string code)
        {
            CheckSession();
            int n = 0, last = 0;
            foreach (TBL_Employee e in Store.Of<TBL_Employee>())
                if (e.EmployeeCode != null && e.EmployeeCode.StartsWith(code) && int.TryParse(e.EmployeeCode.Substring(code.Length), out n))
                    last = Math.Max(last, n);
            return code + (last + 1).ToString("D3");
        }

        public int GetEmployeeId() { CheckSession(); return Store.NextId<TBL_Employee>(x => x.EmployeeId); }

        /// <summary>Upsert by EmployeeId; the bank, passport and visa rows replace the stored ones.</summary>
        public bool SaveEmployee(TBL_Employee emp, List<TBL_Employee_Bank> ebanks, List<TBL_Employee_Passport> epasses, List<TBL_Employee_Visa> evisas)
        {
            CheckSession();
            TBL_Employee old = Store.Of<TBL_Employee>().FirstOrDefault(x => x.EmployeeId == emp.EmployeeId);
            if (old != null)
            {
                // The edit screen sends neither the user name, the code nor the "added" fields.
                if (emp.UserName == null) emp.UserName = old.UserName;
                if (emp.EmployeeCode == null) emp.EmployeeCode = old.EmployeeCode;
                if (emp.AddBy == null) { emp.AddBy = old.AddBy; emp.AddDt = old.AddDt; }
            }
            Store.Upsert(x => x.EmployeeId == emp.EmployeeId, emp);
            ReplaceRows(emp.EmployeeId, ebanks, x => x.EmployeeId, (x, v) => x.EmployeeId = v, x => x.Row_Id, (x, v) => x.Row_Id = v);
            ReplaceRows(emp.EmployeeId, epasses, x => x.EmployeeId, (x, v) => x.EmployeeId = v, x => x.Row_Id, (x, v) => x.Row_Id = v);
            ReplaceRows(emp.EmployeeId, evisas, x => x.EmployeeId, (x, v) => x.EmployeeId = v, x => x.Row_Id, (x, v) => x.Row_Id = v);
            return true;
        }

        /// <summary>Drops the employee's stored rows of a kind and stores the given ones (new rows get a Row_Id).</summary>
        static void ReplaceRows<T>(int empId, List<T> rows, Func<T, int?> getEmp, Action<T, int> setEmp, Func<T, int> getRowId, Action<T, int> setRowId)
        {
            List<T> all = Store.Of<T>();
            all.RemoveAll(x => getEmp(x) == empId);
            foreach (T r in rows ?? new List<T>())
            {
                setEmp(r, empId);
                if (getRowId(r) == 0 || all.Any(x => getRowId(x) == getRowId(r))) setRowId(r, Store.NextId(getRowId));
                all.Add(r);
            }
        }
    }
}
