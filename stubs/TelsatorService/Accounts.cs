// Stand-in for the TELSATOR service: accounts operations of IPCFS. Accounts are TBL_Account rows
// keyed by GenInfoId (one row per account type, as frm_Account saves them); their phone, mobile and
// fax numbers are AccountContactRow rows. Customers are the Debtor accounts (TypeId 2).
using System;
using System.Collections.Generic;
using System.Linq;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    public partial class PCFS
    {
        const int DebtorTypeId = 2;

        /// <summary>A stored contact number of an account.</summary>
        class AccountContactRow
        {
            public int GenInfoId;
            public TBL_AccountContactNmbr Nmbr;
        }

        #region Accounts, jobs, expenses: shared helpers
        /// <summary>The account's name (FirstName), "" for none.</summary>
        static string AccountNameOf(int? genInfoId)
        {
            TBL_Account a = Store.Of<TBL_Account>().FirstOrDefault(x => x.GenInfoId == genInfoId);
            return a == null ? "" : (a.FirstName ?? "");
        }

        /// <summary>A new T with the same-named, same-typed public properties of src copied.</summary>
        static T CopyProps<T>(object src) where T : new()
        {
            T to = new T();
            foreach (var p in typeof(T).GetProperties())
            {
                var q = src.GetType().GetProperty(p.Name);
                if (p.Name != "ExtensionData" && p.CanWrite && q != null && q.PropertyType == p.PropertyType)
                    p.SetValue(to, q.GetValue(src, null), null);
            }
            return to;
        }

        /// <summary>Fills the properties the client left null in row with the stored row's values
        /// (an edit sends only what its screen shows), except those named in sentAsIs.</summary>
        static void KeepStored<T>(T stored, T row, params string[] sentAsIs)
        {
            if (stored == null) return;
            foreach (var p in typeof(T).GetProperties())
                if (p.CanWrite && p.GetIndexParameters().Length == 0 && !sentAsIs.Contains(p.Name) && p.GetValue(row, null) == null)
                    p.SetValue(row, p.GetValue(stored, null), null);
        }

        /// <summary>Text filter: an empty part matches everything, otherwise a case-insensitive "contains".</summary>
        static bool Has(string text, string part)
        {
            return string.IsNullOrWhiteSpace(part) || (text ?? "").IndexOf(part.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>Date filter on the date part: no bounds match everything, a missing value matches none.</summary>
        static bool DateIn(DateTime? value, DateTime? from, DateTime? to)
        {
            if (from == null && to == null) return true;
            if (value == null) return false;
            return (from == null || value.Value.Date >= from.Value.Date) && (to == null || value.Value.Date <= to.Value.Date);
        }

        /// <summary>The name of the user of the current session.</summary>
        static string SessionUserName()
        {
            int id = SessionEmployeeId();
            TBL_Employee e = Store.Of<TBL_Employee>().FirstOrDefault(x => x.EmployeeId == id);
            return e == null ? "" : (e.FirstName ?? e.UserName ?? "");
        }
        #endregion

        static Account ToAccount(TBL_Account a)
        {
            return new Account { GenInfoId = a.GenInfoId, CustomerName = a.FirstName, BankId = a.BankId, BankName = a.BankName, TypeId = a.TypeId ?? 0 };
        }

        static IEnumerable<TBL_Account> Customers()
        {
            return Store.Of<TBL_Account>().Where(a => a.TypeId == DebtorTypeId && a.Inactive != true).OrderBy(a => a.FirstName);
        }

        // Customer lists: the GenInfoId-0 "any" entry first, then the Debtor accounts by name.
        static List<Account> CustomerList(IEnumerable<TBL_Account> accounts)
        {
            return new[] { new Account { GenInfoId = 0, CustomerName = "" } }.Concat(accounts.Select(ToAccount)).ToList();
        }

        public List<TBL_Account> GetAccName(int TypeId) { CheckSession(); return Store.Of<TBL_Account>().Where(a => a.TypeId == TypeId && a.Inactive != true).OrderBy(a => a.FirstName).ToList(); }

        // All customers for statement mailing; those with an e-mail address come ticked.
        public List<CustomerName> GetCustomerName()
        {
            CheckSession();
            return Customers().Select(a => new CustomerName { CustName = a.FirstName, CustomerId = a.GenInfoId, Email = !string.IsNullOrWhiteSpace(a.Email), TypeId = a.TypeId ?? 0 }).ToList();
        }

        public sp_GetAccountByIdResult GetAccountById(System.Nullable<int> AccId)
        {
            CheckSession();
            TBL_Account a = Store.Of<TBL_Account>().FirstOrDefault(x => x.GenInfoId == AccId);
            if (a == null) return null;
            sp_GetAccountByIdResult r = CopyProps<sp_GetAccountByIdResult>(a);
            r.AreaName = AreaNameOf(a.AreaId);
            return r;
        }

        static string AreaNameOf(int? areaId)
        {
            Area area = Store.Of<Area>().FirstOrDefault(x => x.AreaID == areaId && x.AreaID != 0);
            return area == null ? "" : (area.AreaName ?? "");
        }

        public string GetAccountArea(int id) { CheckSession(); return AreaNameOf(Store.Of<TBL_Account>().Where(a => a.GenInfoId == id).Select(a => a.AreaId).FirstOrDefault()); }

        // Follow-up employees: the active ones, by name.
        public List<Employee> GetAllEmployees()
        {
            CheckSession();
            return Store.Of<TBL_Employee>().Where(e => !IsDisabled(e))
                .Select(e => new Employee { EmployeeId = e.EmployeeId, EmployeeName = (e.Employee ?? ((e.FirstName ?? "") + " " + (e.LastName ?? ""))).Trim() })
                .OrderBy(e => e.EmployeeName).ToList();
        }

        public int GetAccountId() { CheckSession(); return Store.NextId<TBL_Account>(a => a.GenInfoId); }

        public bool ValidateDuplicateAccountName(string accName, int accTypeId, System.Nullable<int> id)
        {
            CheckSession();
            return Store.Of<TBL_Account>().Any(a => a.GenInfoId != id && a.TypeId == accTypeId && SameText(a.FirstName, accName));
        }

        public bool ValidateDuplicateCPRNumber(string CPRNumber, string AccountName, System.Nullable<int> AccId, int AccTypeId)
        {
            CheckSession();
            return Store.Of<TBL_Account>().Any(a => a.GenInfoId != AccId && a.TypeId == AccTypeId && SameText(a.CPRNo, CPRNumber));
        }

        public bool ValidateDuplicateCRNumber(string AccountName, string CRNumber, System.Nullable<int> id)
        {
            CheckSession();
            return Store.Of<TBL_Account>().Any(a => a.GenInfoId != id && !SameText(a.FirstName, AccountName) && SameText(a.CRNo, CRNumber));
        }

        /// <summary>Upsert by GenInfoId. An edit sends neither the type, the bank nor the "added"
        /// fields, so those are kept; a blank CR expiry date clears it. The contacts replace the
        /// stored ones. A new account gets an "Add" row in its audit trail.</summary>
        public bool SaveAccount(TBL_Account acc, List<AccountContact> AccCont)
        {
            CheckSession();
            TBL_Account old = Store.Of<TBL_Account>().FirstOrDefault(a => a.GenInfoId == acc.GenInfoId);
            KeepStored(old, acc, "CRExpiryDt");
            Store.Upsert(a => a.GenInfoId == acc.GenInfoId, acc);
            List<AccountContactRow> rows = Store.Of<AccountContactRow>();
            rows.RemoveAll(r => r.GenInfoId == acc.GenInfoId);
            foreach (AccountContact c in AccCont ?? new List<AccountContact>())
                rows.Add(new AccountContactRow
                {
                    GenInfoId = acc.GenInfoId,
                    Nmbr = new TBL_AccountContactNmbr { Row_Id = rows.Count == 0 ? 1 : rows.Max(r => r.Nmbr.Row_Id) + 1, ConatctType = c.ContactType, ContactDesc = c.ContactDesc, ContactNmbr = c.ContactNmbr, IsDefault = c.IsDefault }
                });
            if (old == null)
                Store.Audit("Account", acc.GenInfoId.ToString(), acc.TypeName, acc.FirstName, "Add", "Account", "", acc.FirstName, acc.AddBy ?? SessionUserName());
            return true;
        }

        public TBL_Account SelectAccount(int id) { CheckSession(); return SelectAccountRow(id); }

        static TBL_Account SelectAccountRow(int id) { return Store.Of<TBL_Account>().FirstOrDefault(a => a.GenInfoId == id); }

        public List<TBL_AccountContactNmbr> GetAccNumbr(int id) { CheckSession(); return Store.Of<AccountContactRow>().Where(r => r.GenInfoId == id).Select(r => r.Nmbr).OrderBy(n => n.Row_Id).ToList(); }

        /// <summary>The default (else first) contact number of a kind: 'P' phone, 'M' mobile, 'F' fax.</summary>
        static string ContactOf(int genInfoId, char kind)
        {
            return Store.Of<AccountContactRow>().Where(r => r.GenInfoId == genInfoId && r.Nmbr.ConatctType == kind)
                .OrderByDescending(r => r.Nmbr.IsDefault == true).ThenBy(r => r.Nmbr.Row_Id).Select(r => r.Nmbr.ContactNmbr).FirstOrDefault() ?? "";
        }

        /// <summary>Account search rows: criteria [0] name text, [1] type id (0 = any), [2] TopN; by name.
        /// The search lists active accounts, the archive search all of them.</summary>
        static List<sp_GetAccountSearchDetailsResult> FindAccounts(List<string> obj, bool archive)
        {
            string name = obj != null && obj.Count > 0 ? obj[0] : "";
            int type = IntArg(obj, 1), top = IntArg(obj, 2, 100);
            return Store.Of<TBL_Account>()
                .Where(a => (archive || a.Inactive != true) && Has(a.FirstName, name) && (type == 0 || a.TypeId == type))
                .OrderBy(a => a.FirstName).Take(top)
                .Select(a => new sp_GetAccountSearchDetailsResult
                {
                    GenInfoId = a.GenInfoId, Type = a.TypeName, Account_name = a.FirstName, VAT_No = a.VATNo, CR_No = a.CRNo, CC_No = a.CCNo,
                    CPR_No = a.CPRNo, CR_Expiry_Date = a.CRExpiryDt, Phone = ContactOf(a.GenInfoId, 'P'), Mobile = ContactOf(a.GenInfoId, 'M'),
                    Fax = ContactOf(a.GenInfoId, 'F'), Email = a.Email, Area = AreaNameOf(a.AreaId), P_O_Box = a.POBox, Bank = a.BankName,
                    Follow_up = a.FollowUpBy, Add_by = a.AddBy, Add_date = a.AddDt, Edit_by = a.EditBy, Edit_date = a.EditDt
                }).ToList();
        }

        public List<sp_GetAccountSearchDetailsResult> GetAccountSearchDetails(List<string> obj) { CheckSession(); return FindAccounts(obj, false); }

        public List<Account> GetAccounts() { CheckSession(); return CustomerList(Customers()); }
        public List<Account> GetCustomerAccounts() { CheckSession(); return CustomerList(Customers()); }
        public List<Account> SelectAccounts(int typeid) { CheckSession(); return Store.Of<TBL_Account>().Where(a => a.TypeId == typeid && a.Inactive != true).OrderBy(a => a.FirstName).Select(ToAccount).ToList(); }

        // Receipt from bank: the customers invoiced to by an active job (RecById 2 and 4) or by
        // an invoice (1).
        static List<Account> CustomersWith(bool jobs)
        {
            HashSet<int?> ids = new HashSet<int?>(Store.Of<TBL_Job>()
                .Where(j => j.InActive != true && (jobs || Store.Of<TBL_Invoice>().Any(i => i.InvId == j.JobId)))
                .Select(j => j.InvoiceTo ?? j.GenInfoId));
            return Customers().Where(a => ids.Contains(a.GenInfoId)).Select(ToAccount).ToList();
        }

        public List<Account> GetAccountFromJob() { CheckSession(); return CustomersWith(true); }
        public List<Account> GetAccountFromInvoice() { CheckSession(); return CustomersWith(false); }
        public List<Account> GetAccountFromJobNInvoice() { CheckSession(); return CustomersWith(true); }
    }
}
