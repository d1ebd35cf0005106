/*
 * Loads master reference data from the database into the shared ProBIDMDI.dsMaster and saves it to
 * a binary file. FillMaster runs one adapter through several query texts, each filling one table.
 * It then adds a default norm for each BOQ item that has none. The dataset is wrapped in a
 * ProBIDMasterFile and written with BinaryFormatter to ProBIDMaster.pbm under the application
 * path.
 */
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;


namespace ProBIDplus
{
    public class SqlHelper
    {
        #region "Master File"
        public void FillMaster()
        {
            // One adapter and one connection string serve every fill below; only the select
            // command text changes between fills.
            SqlDataAdapter DBCom = new SqlDataAdapter("[PBspBoqITEMS]", ProBIDMDI.strProBIDConection);

            // A fresh dataset replaces the shared one, so rows from an earlier load are not mixed
            // into this one.
            ProBIDMDI.dsMaster = new MasterDataSet();
            DBCom.Fill(ProBIDMDI.dsMaster, "BOQ");

            DBCom.SelectCommand.CommandText = "PBspResourceItems";
            DBCom.Fill(ProBIDMDI.dsMaster.Resources);

            DBCom.SelectCommand.CommandText = "PBspNormsItems";
            DBCom.Fill(ProBIDMDI.dsMaster.Norms);

            DBCom.SelectCommand.CommandText = "PBspBudgetDataItems";
            DBCom.Fill(ProBIDMDI.dsMaster.BudgetData);

            DBCom.SelectCommand.CommandText = "PBspBudgetHeadItems";
            DBCom.Fill(ProBIDMDI.dsMaster.BudgetHead);

            DBCom.SelectCommand.CommandText = "PBspMiscItems";
            DBCom.Fill(ProBIDMDI.dsMaster, "Misc");
           
            ProBIDMasterFile frmPrj = new ProBIDMasterFile();
            frmPrj.Data = ProBIDMDI.dsMaster;

            // FindByResId yields null when no resource has this key; the one row found here is
            // reused for every norm added below.
            MasterDataSet.ResourcesRow nrsNew = ProBIDMDI.dsMaster.Resources.FindByResId(155);
            DataRow[] drItem;
            foreach (MasterDataSet.BoqRow boqitem in ProBIDMDI.dsMaster.Boq.Rows)
            {
                // Norms whose BoqId matches this BOQ item; an empty result means the item has no
                // norm yet.
                drItem = ProBIDMDI.dsMaster.Norms.Select("BoqId='" + boqitem.BoqId.ToString() + "'");
                if (drItem.Length < 1)
                {
                    ProBIDMDI.dsMaster.Norms.AddNormsRow(boqitem, nrsNew, 1, "");
                }

            }
            // Create truncates an existing file, so a shorter write leaves no old trailing bytes in
            // the file.
            FileStream myFileStream = new FileStream(ProBIDMDI.strApplicationPath + "ProBIDMaster.pbm", FileMode.Create);
            // frmPrj refers to dsMaster itself, so the norms added in the loop above are
            // serialized too.
            BinaryFormatter myBinaryFormat = new BinaryFormatter();
            myBinaryFormat.Serialize(myFileStream, frmPrj);
            myFileStream.Close();
        }


        #endregion
    }
}
