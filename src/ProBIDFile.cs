/*
 * Serializable holder for one ProjectDataSet, so the dataset can be serialized as one object.
 */
using System;

namespace ProBIDplus
{
    [Serializable()]
    public class ProBIDFile
    {
        ProjectDataSet dsPrj = new ProjectDataSet();
        public ProjectDataSet Data
        {
            get { return dsPrj; }
            set { dsPrj = value; }
        }
    }
}
