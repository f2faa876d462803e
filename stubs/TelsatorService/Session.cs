// Stand-in for the TELSATOR service: sessions and security operations of IPCFS. Users are the
// stored employees (TBL_Employee.UserName / Base64 Password / GID).
using System;
using System.Collections.Generic;
using System.Linq;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    public partial class PCFS
    {
        /// <summary>The employee with this user name and Base64 password, or null.</summary>
        static TBL_Employee FindUser(string username, string password)
        {
            string name = (username ?? "").Trim();
            return Store.Of<TBL_Employee>().FirstOrDefault(e => !string.IsNullOrEmpty(e.UserName)
                && string.Equals(e.UserName.Trim(), name, StringComparison.OrdinalIgnoreCase) && e.Password == password);
        }

        /// <summary>True when the account is disabled: its Inactive flag or an "Inactive" status.</summary>
        static bool IsDisabled(TBL_Employee e)
        {
            return e.Inactive || string.Equals((e.Stus ?? "").Trim(), "Inactive", StringComparison.OrdinalIgnoreCase);
        }

        public void DBRefresh(string sp) { CheckSession(); }
        public void DeleteSession(string a) { CheckSession(); if (a != null) Store.Sessions.Remove(a); }
        public bool IsValidateUser(string sessionToken, string url) { CheckSession(); return sessionToken != null && Store.Sessions.ContainsKey(sessionToken); }

        public string CreateToken(string UserName, string Password)
        {
            TBL_Employee e = FindUser(UserName, Password);
            if (e == null || IsDisabled(e)) return "0";
            string token = Guid.NewGuid().ToString("N");
            Store.Sessions[token] = e.EmployeeId;
            return token;
        }

        public string GetSessionTokenByUserId(int? EmployeeId)
        {
            CheckSession();
            string own = SessionToken();
            if (Store.Sessions[own] == EmployeeId) return own;
            return Store.Sessions.Where(s => s.Value == EmployeeId).Select(s => s.Key).FirstOrDefault() ?? "";
        }

        // UserLogin.IsActive is read inverted by the client: false lets the user in, true means disabled.
        public UserLogin ValidateUserLogin(string username, string password)
        {
            TBL_Employee e = FindUser(username, password);
            if (e == null) return null;
            return new UserLogin { EmployeeId = e.EmployeeId, GId = e.GID ?? 0, UserName = e.UserName, FirstName = e.FirstName, LastName = e.LastName, IsActive = IsDisabled(e) };
        }

        public List<Sec_Group> GetSec_Group() { CheckSession(); return Store.Of<Sec_Group>().OrderBy(g => g.GID).ToList(); }

        public int CheckDuplicateUserName(string username, int employeeid)
        {
            CheckSession();
            string name = (username ?? "").Trim();
            return Store.Of<TBL_Employee>().Count(e => e.EmployeeId != employeeid && string.Equals((e.UserName ?? "").Trim(), name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
