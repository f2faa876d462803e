// Stand-in for the TELSATOR service: setup masters and look-ups of IPCFS. Masters are edited by
// the setup screens; the fixed look-ups (account types, cargo types, shipments, receipt-by,
// used-in) and the id-0 placeholder rows come from seed.xml.
using System;
using System.Collections.Generic;
using System.Linq;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    public partial class PCFS
    {
        // Account type ids offered by each look-up: 1 Creditor, 2 Debtor, 4 Bank, 5 Cash, 6 General, 7 Others (0 = placeholder).
        static readonly int[] ExpenseTypeIds = { 0, 1, 4, 5 };
        static readonly int[] PayModeTypeIds = { 0, 4, 5 };
        static readonly int[] PayToTypeIds = { 0, 1, 2, 6, 7 };

        #region Custom declarations
        public List<TBL_InvType> GetCustomDecl() { CheckSession(); return Store.Of<TBL_InvType>().OrderBy(x => x.InvTypeID).ToList(); }
        public bool AddCustomDecl(int ID, string CustomName) { CheckSession(); return AddNew<TBL_InvType>(x => x.InvTypeID == ID, new TBL_InvType { InvTypeID = (short)ID, InvTypeDesc = CustomName }); }
        public bool EditCustomDecl(int ID, string CustomName) { CheckSession(); return EditRow<TBL_InvType>(x => x.InvTypeID == ID, x => x.InvTypeDesc = CustomName); }
        public int MaxCustomColumn() { CheckSession(); return Store.NextId<TBL_InvType>(x => x.InvTypeID); }
        #endregion

        #region Areas
        public List<Area> GetArea() { CheckSession(); return Store.Of<Area>().OrderBy(x => x.AreaID).ToList(); }
        public bool AddArea(int ID, string AreaName, string EmpName, bool Inactive) { CheckSession(); return AddNew<Area>(x => x.AreaID == ID, new Area { AreaID = ID, AreaName = AreaName, Inactive = Inactive }); }
        public bool EditArea(int ID, string AreaName, string EmpName, bool Inactive) { CheckSession(); return EditRow<Area>(x => x.AreaID == ID, x => { x.AreaName = AreaName; x.Inactive = Inactive; }); }
        public int MaxAreaColumn() { CheckSession(); return Store.NextId<Area>(x => x.AreaID); }
        public bool ValidateDuplicateArea(short id, string area) { CheckSession(); return Store.Of<Area>().Any(x => x.AreaID != id && SameText(x.AreaName, area)); }
        #endregion

        #region Departments, positions, sites
        public List<TBL_Department> GetDepartment() { CheckSession(); return Store.Of<TBL_Department>().OrderBy(x => x.DeptId).ToList(); }
        public bool AddDepartment(int ID, string DepartmentName) { CheckSession(); return AddNew<TBL_Department>(x => x.DeptId == ID, new TBL_Department { DeptId = ID, DeptName = DepartmentName }); }
        public bool EditDepartment(int ID, string DepartmentName) { CheckSession(); return EditRow<TBL_Department>(x => x.DeptId == ID, x => x.DeptName = DepartmentName); }
        public int MaxDepartmentColumn() { CheckSession(); return Store.NextId<TBL_Department>(x => x.DeptId); }

        public List<TBL_Position> GetPosition() { CheckSession(); return Store.Of<TBL_Position>().OrderBy(x => x.PosId).ToList(); }
        public bool AddPosition(int ID, string PositionName) { CheckSession(); return AddNew<TBL_Position>(x => x.PosId == ID, new TBL_Position { PosId = ID, PosName = PositionName }); }
        public bool EditPosition(int ID, string PositionName) { CheckSession(); return EditRow<TBL_Position>(x => x.PosId == ID, x => x.PosName = PositionName); }
        public int MaxPositionColumn() { CheckSession(); return Store.NextId<TBL_Position>(x => x.PosId); }

        public List<TBL_Site> GetSite() { CheckSession(); return Store.Of<TBL_Site>().OrderBy(x => x.SiteId).ToList(); }
        public bool AddSite(int ID, string SiteName) { CheckSession(); return AddNew<TBL_Site>(x => x.SiteId == ID, new TBL_Site { SiteId = ID, SiteName = SiteName }); }
        public bool EditSite(int ID, string SiteName) { CheckSession(); return EditRow<TBL_Site>(x => x.SiteId == ID, x => x.SiteName = SiteName); }
        public int MaxSiteColumn() { CheckSession(); return Store.NextId<TBL_Site>(x => x.SiteId); }
        #endregion

        #region Countries
        // The stored id-0 row is the "any" entry of the search combos (GetAllCountries); the
        // country master and the job screen get the real countries only.
        public List<Country> GetCountries() { CheckSession(); return Store.Of<Country>().Where(x => x.CountryID != 0).OrderBy(x => x.CountryID).ToList(); }
        public List<Country> GetAllCountries() { CheckSession(); return Store.Of<Country>().OrderBy(x => x.CountryID != 0).ThenBy(x => x.CountryName).ToList(); }
        public bool AddCountry(int ID, string CountryName, bool Inactive) { CheckSession(); return AddNew<Country>(x => x.CountryID == ID, new Country { CountryID = ID, CountryName = CountryName, Inactive = Inactive }); }
        public bool EditCountry(int ID, string CountryName, bool Inactive) { CheckSession(); return EditRow<Country>(x => x.CountryID == ID, x => { x.CountryName = CountryName; x.Inactive = Inactive; }); }
        public int MaxCountryColumn() { CheckSession(); return Store.NextId<Country>(x => x.CountryID); }
        public bool ValidateDuplicateCountry(short id, string Country) { CheckSession(); return Store.Of<Country>().Any(x => x.CountryID != id && SameText(x.CountryName, Country)); }
        #endregion

        #region Storage locations
        public List<TBL_StorageLocation> GetStorageLoc() { CheckSession(); return Store.Of<TBL_StorageLocation>().OrderBy(x => x.StorageLocID).ToList(); }
        public bool AddStorageLoc(int ID, string StorageName, bool Inactive) { CheckSession(); return AddNew<TBL_StorageLocation>(x => x.StorageLocID == ID, new TBL_StorageLocation { StorageLocID = (short)ID, StorageLocDesc = StorageName, inactive = Inactive }); }
        public bool EditStorage(int ID, string StorageName, bool Inactive) { CheckSession(); return EditRow<TBL_StorageLocation>(x => x.StorageLocID == ID, x => { x.StorageLocDesc = StorageName; x.inactive = Inactive; }); }
        public int MaxStorageColumn() { CheckSession(); return Store.NextId<TBL_StorageLocation>(x => x.StorageLocID); }
        public bool ValidateDuplicateStorageLocation(short id, string storagelocation) { CheckSession(); return Store.Of<TBL_StorageLocation>().Any(x => x.StorageLocID != id && SameText(x.StorageLocDesc, storagelocation)); }
        #endregion

        #region Carriers
        public List<TBL_Carrier> GetCarriers() { CheckSession(); return Store.Of<TBL_Carrier>().OrderBy(x => x.CarrierID).ToList(); }
        public bool AddCarrier(int ID, string CarrierName, bool inactive) { CheckSession(); return AddNew<TBL_Carrier>(x => x.CarrierID == ID, new TBL_Carrier { CarrierID = (short)ID, CarrierDesc = CarrierName, inactive = inactive }); }
        public bool EditCarrier(int ID, string CarrierName, bool inactive) { CheckSession(); return EditRow<TBL_Carrier>(x => x.CarrierID == ID, x => { x.CarrierDesc = CarrierName; x.inactive = inactive; }); }
        public int MaxCarrierColumn() { CheckSession(); return Store.NextId<TBL_Carrier>(x => x.CarrierID); }
        public bool ValidateDuplicateCarrierName(short id, string Carrier) { CheckSession(); return Store.Of<TBL_Carrier>().Any(x => x.CarrierID != id && SameText(x.CarrierDesc, Carrier)); }
        #endregion

        #region Income accounts
        public List<TBL_JobIncomeAccount> GetIncomeAccounts() { CheckSession(); return Store.Of<TBL_JobIncomeAccount>().OrderBy(x => x.JobIncTypeID).ToList(); }
        public bool AddIncomeAccounts(TBL_JobIncomeAccount ia) { CheckSession(); return AddNew<TBL_JobIncomeAccount>(x => x.JobIncTypeID == ia.JobIncTypeID, ia); }
        public bool EditIncomeAccount(TBL_JobIncomeAccount tj)
        {
            CheckSession();
            int i = Store.Of<TBL_JobIncomeAccount>().FindIndex(x => x.JobIncTypeID == tj.JobIncTypeID);
            if (i < 0) return false;
            Store.Of<TBL_JobIncomeAccount>()[i] = tj;
            return true;
        }
        public int MaxIncomeColumn() { CheckSession(); return Store.NextId<TBL_JobIncomeAccount>(x => x.JobIncTypeID); }
        #endregion

        #region Banks
        public bool SaveBank(TBL_Bank b, char Mode)
        {
            CheckSession();
            if (Mode == 'A') return AddNew<TBL_Bank>(x => x.BankId == b.BankId, b);
            return EditRow<TBL_Bank>(x => x.BankId == b.BankId, x => { x.BankName = b.BankName; x.BankAbbr = b.BankAbbr; });
        }
        public int? GetBankId() { CheckSession(); return Store.NextId<TBL_Bank>(x => x.BankId); }
        public int CheckBankExists(string BankName, int BankId) { CheckSession(); return Store.Of<TBL_Bank>().Count(x => x.BankId != BankId && SameText(x.BankName, BankName)); }
        public List<sp_TBL_Bank_GetResult> GetBank() { CheckSession(); return Store.Of<TBL_Bank>().Where(x => x.BankId != 0).OrderBy(x => x.BankName).Select(x => new sp_TBL_Bank_GetResult { BankId = x.BankId, BankName = x.BankName, BankAbbr = x.BankAbbr }).ToList(); }
        public List<TBL_Bank> GetAllBanks() { CheckSession(); return Store.Of<TBL_Bank>().OrderBy(x => x.BankName).ToList(); }
        public string GetBankAbbrieviation(int id) { CheckSession(); return Store.Of<TBL_Bank>().Where(x => x.BankId == id).Select(x => x.BankAbbr).FirstOrDefault() ?? ""; }

        /// <summary>The bank abbreviation of a (bank) account, by GenInfoId.</summary>
        public string GetAbbrevation(int Id)
        {
            CheckSession();
            TBL_Account acc = Store.Of<TBL_Account>().FirstOrDefault(x => x.GenInfoId == Id);
            if (acc == null) return "";
            TBL_Bank bank = Store.Of<TBL_Bank>().FirstOrDefault(x => x.BankId == acc.BankId);
            return bank != null ? bank.BankAbbr : (acc.BankName ?? "");
        }
        #endregion

        #region Fixed look-ups
        public List<TBL_AccountType> GetAccType() { CheckSession(); return Store.Of<TBL_AccountType>().Where(x => ExpenseTypeIds.Contains(x.TypeId)).OrderBy(x => x.TypeId).ToList(); }
        public List<TBL_AccountType> GetAccTypes() { CheckSession(); return Store.Of<TBL_AccountType>().Where(x => PayModeTypeIds.Contains(x.TypeId)).OrderBy(x => x.TypeId).ToList(); }
        public List<TBL_AccountType> GetPayTo() { CheckSession(); return Store.Of<TBL_AccountType>().Where(x => PayToTypeIds.Contains(x.TypeId)).OrderBy(x => x.TypeId).ToList(); }
        // Account screens: all types by name (frm_Account preselects the 4th, "Debtor").
        public List<AccountType> GetAccountTypes() { CheckSession(); return Store.Of<TBL_AccountType>().OrderBy(x => x.TypeId != 0).ThenBy(x => x.TypeName).Select(x => new AccountType { TypeId = x.TypeId, TypeName = x.TypeName }).ToList(); }
        public List<TBL_CargoType> GetCargoType() { CheckSession(); return Store.Of<TBL_CargoType>().OrderBy(x => x.CargoTypeID).ToList(); }
        public List<TBL_Shipment> GetShipment() { CheckSession(); return Store.Of<TBL_Shipment>().OrderBy(x => x.Id).ToList(); }
        public List<TBL_ReceiptBy> GetReceiptBy() { CheckSession(); return Store.Of<TBL_ReceiptBy>().OrderBy(x => x.RByID).ToList(); }
        public List<Used_In> GetUsed_In() { CheckSession(); return Store.Of<Used_In>().OrderBy(x => x.ID).ToList(); }
        // Banks named on the stored receipts' cheques.
        public List<string> GetBOC() { CheckSession(); return Store.Of<TBL_Receipt>().Where(x => !string.IsNullOrWhiteSpace(x.Bank)).Select(x => x.Bank.Trim()).Distinct().ToList(); }
        #endregion
    }
}
