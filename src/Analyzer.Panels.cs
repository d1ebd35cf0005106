using System;
using System.Data;
using System.IO;

namespace ProBIDplus
{
    /// <summary>
    /// The Analyzer's panel switches of the View menu and the master resource save.
    /// </summary>
    public partial class Analyzer
    {
        protected internal void AutoHid_ClickResorces(bool hide)
        {
            splitContainer3.Panel2Collapsed = hide;
        }

        protected internal void AutoHid_ClickLinks(bool hide)
        {
            gbCopyNorms.Visible = !hide;
        }

        protected internal void AutoHid_ClickSearchNorm(bool hide)
        {
            btnNormsSearch.Visible = !hide;
        }

        protected internal void AutoHid_ClickFormula(bool hide)
        {
            groupBox1.Visible = !hide;
        }

        protected internal void AutoHid_ClickAddFix()
        {
            tableLayoutPanel6.Visible = !tableLayoutPanel6.Visible;
        }

        // Under Mono a grid maps its columns to the list only when it binds, and a binding source
        // given its first list clears that list's filter: the grid is bound again and the
        // current task's filter set back.
        private void boqDataTableBindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            if (!dvgGrid.Columns[0].IsDataBound)
            {
                dvgGrid.DataSource = null;
                dvgGrid.DataSource = boqDataTableBindingSource;
            }
        }

        private void normsBindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            DataView dv = normsBindingSource.DataSource as DataView;
            if (dv != null)
                dv.RowFilter = "BoqId=" + CurBOQID;
            if (!dgNorms.Columns[0].IsDataBound)
            {
                dgNorms.DataSource = null;
                dgNorms.DataSource = normsBindingSource;
            }
        }

        // Under Mono a grid whose list goes from no rows to one moves its current cell onto its
        // new row before it adds the row, starts a new item there that nobody asked for, and from
        // then on lags its list: while the current task's coefficients are all removed to be
        // added again, the grid has no new row.
        private void normsBindingSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            dgNorms.AllowUserToAddRows = normsBindingSource.Count > 0 || e.ListChangedType != System.ComponentModel.ListChangedType.ItemDeleted;
        }

        /// <summary>
        /// Writes the resource values edited in this project into the master library's resources.
        /// </summary>
        protected internal void MasterValusChange()
        {
            try
            {
                objProBIDMDI.LoadMaster();
                foreach (ProjectDataSet.ResourcesRow drProj in ProBIDMDI.dsProject.Resources.Rows)
                {
                    MasterDataSet.ResourcesRow drMaster = ProBIDMDI.dsMaster.Resources.FindByResId(drProj.ResId);
                    if (drMaster == null)
                        continue;
                    drMaster.ResRate = drProj.ResRate;
                    drMaster.ResUnit = drProj.ResUnit;
                    drMaster.MakeOrBrand = drProj.MakeOrBrand;
                    drMaster.ResLPH = drProj.ResLPH;
                    drMaster.Lead = drProj.Lead;
                    drMaster.LeadRate = drProj.LeadRate;
                    drMaster.ResOutPut = drProj.ResOutPut;
                    drMaster.ResRemarks = drProj.ResRemarks;
                }
                ProBIDMasterFile pmf = new ProBIDMasterFile();
                pmf.Data = ProBIDMDI.dsMaster;
                ProBIDMDI.PMFSerialize(ProBIDMDI.strApplicationPath + "ProBIDMaster.pbm", pmf);
                ProBIDMDI.iMsgBox("Master resources saved");
            }
            catch (Exception er)
            {
                StreamReader Logread = new StreamReader(ProBIDMDI.strApplicationPath + "Log.txt");
                string strErrorMsg = Logread.ReadToEnd() + " \n ";
                Logread.Close();
                strErrorMsg = strErrorMsg + " \n MasterValusChange \t " + er.Message + "\t Date:" + DateTime.Today.ToLongTimeString();
                StreamWriter sw = new StreamWriter(ProBIDMDI.strApplicationPath + "Log.txt");
                sw.Write(strErrorMsg);
                sw.Close();
            }
        }
    }
}
