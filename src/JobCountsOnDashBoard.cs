/*
 * Holds air, land and sea job counts plus a total as plain settable integers with no checks.
 * Nothing here derives TotalJobs from the other three, so whoever fills the object decides whether
 * it matches their sum.
 */
using System.Windows.Forms;

namespace TELSATOR
{
    #region JobCountsOnDashBoard
   
    public class JobCountsOnDashBoard {
        #region Constructor
        public JobCountsOnDashBoard() {}

        #endregion Constructor
        #region Property
        private int airJobs;
        public int AirJobs { get { return airJobs; } set { airJobs = value; } }
        private int landJobs;
        public int LandJobs { get { return landJobs; } set { landJobs = value; } }
        private int seaJobs;
        public int SeaJobs { get { return seaJobs; } set { seaJobs = value; } }
        private int totalJobs;
        public int TotalJobs { get { return totalJobs; } set { totalJobs = value; } }
        #endregion Property
    }
    #endregion JobCountsOnDashBoard
}
