/*
 * Serializable holder for a MasterDataSet, which FillMaster serializes to the master file.
 */
using System;

namespace ProBIDplus
{
    [Serializable()]
    public class ProBIDMasterFile
    {
        MasterDataSet dsPrj = new MasterDataSet() ;
        public MasterDataSet Data
        {
            get { return dsPrj; }
            set { dsPrj = value; }
        }
    }
}
