// Stand-in for the TELSATOR service: expenses operations of IPCFS.
using System;
using System.Collections.Generic;
using System.Linq;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    public partial class PCFS
    {
        public List<sp_GetExpenseGridByIdResult> GetExpenseGridById(int jobId) { CheckSession(); throw new NotImplementedException(); }
        public byte[] GetExpenseDetail(List<string> str) { CheckSession(); throw new NotImplementedException(); }
        public List<sp_GetExpenseSearchDetailResult> GetExpenseDetail1(List<string> str) { CheckSession(); throw new NotImplementedException(); }
        public bool AddExpenses(out string JobExpIds, string JobExp, int Count) { CheckSession(); throw new NotImplementedException(); }
        public bool EditExpenses(string JobExp, int Count) { CheckSession(); throw new NotImplementedException(); }
        public TBL_JobExpense GetExpenseList(int GenId) { CheckSession(); throw new NotImplementedException(); }
        public List<sp_GetDuplicateExpChequeNumberResult> ValidateDuplicateExpChequeNumber(string chqNumber, int bankid) { CheckSession(); throw new NotImplementedException(); }
        public List<Account> SelectExpTypes() { CheckSession(); throw new NotImplementedException(); }
        public List<JobIncomeAcc> SelectExpenses() { CheckSession(); throw new NotImplementedException(); }
        public sp_IsExpensePaidResult GetExpensePaid(int JobId, int JobIncTyeId) { CheckSession(); throw new NotImplementedException(); }
        public List<JobIncomeAcc> GetJobIncomeAccounts(int id) { CheckSession(); throw new NotImplementedException(); }
    }
}
