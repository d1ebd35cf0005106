using System;

namespace RateAnalysis
{
    /// <summary>
    /// Project file of the earlier version; openProject, AppSettings and NormsSearch convert it.
    /// </summary>
    [Serializable()]
    public class ProBIDFile
    {
        dsProject.NewDataSet dsPrj = new dsProject.NewDataSet();
        public dsProject.NewDataSet Data
        {
            get { return dsPrj; }
            set { dsPrj = value; }
        }
    }

    /// <summary>
    /// Master file of the earlier version (Upload Old Data reads it).
    /// </summary>
    [Serializable()]
    public class ProBIDMasterFile
    {
        dsProject.NewDataSet dsMst = new dsProject.NewDataSet();
        public dsProject.NewDataSet Data
        {
            get { return dsMst; }
            set { dsMst = value; }
        }
    }
}
