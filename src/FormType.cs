/*
 * Two enums naming form kinds and employee-activity choices.
 */
namespace FormTypes
{
        public enum FormType { SEARCH, INVOICE_SEARCH, DISPLAY_GRID, REPORT, DISPLAY_ALL };

        /// <summary>
        /// Underlying integers are explicitly pinned to 0–2.
        /// </summary>
        public enum IsEmployeeActive { ACTIVE = 0, INACTIVE = 1, ALL = 2 };
}
