/*
 * Lets the user pick the data that seeds the shared master BOQ: either a standard listed in
 * AppConfig.xml or a previously saved project file. On load, the form fills the name box and the
 * standards list from AppConfig.xml. OK saves the edited name back to that file and passes the
 * chosen file path to ConvertDB. ConvertDB reads the file into dsSettings, converting it in place
 * when it is in the older format, and DataLoad then copies its BOQ rows and norms into
 * ProBIDMDI.dsMaster and saves that master. Paths and the master data live in static members of
 * ProBIDMDI, so this form changes state that other forms see.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
namespace ProBIDplus
{
    /// <summary>
    /// Modal settings dialog: OK sets DialogResult to OK, while Cancel and Default Settings close
    /// it without that result.
    /// </summary>
    public class AppSettings : Form
    {
        /// <summary>
        /// Project data read by the latest ConvertDB call and read back by DataLoad; ConvertDB
        /// replaces it with an empty ProjectDataSet before each load.
        /// </summary>
        ProjectDataSet dsSettings;
        private GroupBox groupBox1;
        private Panel panel1;
        private Button btnBrows;
        private TextBox txtPath;
        private ComboBox cmbStandard;
        private Label label2;
        private RadioButton rbPrev;
        private RadioButton rbStandards;
        private GroupBox groupBox2;
        private Button btnOk;
        private Button btnClose;
        private Button btnDefault;
        private TextBox txtName;
        private Label label1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls and wires their handlers; all data loading waits for the Load event.
        /// </summary>
        public AppSettings()
        {
            InitializeComponent();
        }

         /// <summary>
         /// Any exception here is caught and dropped, so a missing or malformed AppConfig.xml
         /// leaves the form showing whatever was set before the failure.
         /// </summary>
         private void AppSettings_Load(object sender, EventArgs e)
        {
            try
            {
                
             
                rbStandards.Checked = true;
                // Index 0 is valid here because the designer adds three fixed items to the list
                // before any data binding.
                cmbStandard.SelectedIndex = 0;
                btnBrows.Enabled = false;
                cmbStandard.Enabled = true;
                cmbStandard.Focus();
            
                this.Text = "ProBID+ 2009 Settings";

                DataSet dxnTemp = new DataSet();

                // The file must contain a Standards table; rows with SType 0 hold the
                // user-editable name, and rows with SType 1 are the selectable standards.
                dxnTemp.ReadXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");

                DataView dv = dxnTemp.Tables["Standards"].DefaultView;
                
                dv.RowFilter = "SType=0";
                // Takes the first SType 0 row; if there is none, dv[0] throws and the catch leaves
                // the name box empty.
                DataRowView DrvDefaultSettings = dv[0];
                txtName.Text = DrvDefaultSettings["SName"].ToString();
                dv.RowFilter = "SType=1";
                // Binding the filtered view replaces the designer items, so the combo then lists
                // each standard's SName and returns its Id as SelectedValue.
                cmbStandard.DataSource = dv;
                cmbStandard.ValueMember = "Id";
                cmbStandard.DisplayMember = "SName";
                dxnTemp.Dispose();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Both radio buttons raise this handler, so it runs twice when the user switches modes. It
        /// reads rbStandards.Checked rather than the sender, so both calls leave the same state.
        /// </summary>
        private void rbStandards_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStandards.Checked)
            {
                btnBrows.Enabled = false;
                cmbStandard.Enabled = true;
                cmbStandard.SelectedIndex = 0;
                cmbStandard.Focus();
            }
            else
            {
                btnBrows.Enabled = true;
                cmbStandard.Enabled = false;
                // In previous-project mode, Enter opens the file browser instead of pressing OK;
                // btnBrows_Click sets it back to OK.
                AcceptButton = btnBrows;
            }
        }

        /// <summary>
        /// Loads Default.pbd from the application folder into the master data, then closes the form
        /// without setting DialogResult to OK.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            ConvertDB(ProBIDMDI.strApplicationPath + "Default.pbd");
            this.Close();
        }

        private void btnBrows_Click(object sender, EventArgs e)
        {
            OpenFileDialog dOpenFile = new OpenFileDialog();
            dOpenFile.InitialDirectory = ProBIDMDI.strUserFolderPath;
            dOpenFile.Filter = "ProBID Project Data Files (*.pbd)|*.pbd";
            if (dOpenFile.ShowDialog(this) == DialogResult.OK)
            {
                dOpenFile.FileName = dOpenFile.FileName.Replace('/', '\\'); // a dialog on Linux gives slashes
                txtPath.Text = dOpenFile.FileName;
                // Keeps the folder including its trailing backslash (dir\a.pbd gives dir\), so the
                // next browse opens in the same place.
                ProBIDMDI.strUserFolderPath = dOpenFile.FileName.Substring(0, dOpenFile.FileName.LastIndexOf("\\") + 1);
            }
            this.DialogResult = DialogResult.None;
            AcceptButton = btnOk;
        }

        /// <summary>
        /// An empty or blank name keeps the dialog open. Otherwise the name is saved first, then
        /// the selected data is loaded, and DialogResult OK closes the form.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                ProBIDMDI.wMsgBox("Name should not be empty!");
                txtName.Focus();
            }
            else
            {
                DataSet dxnTemp = new DataSet();

                dxnTemp.ReadXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");

                DataView dv = dxnTemp.Tables["Standards"].DefaultView;

                dv.RowFilter = "SType=0";
                DataRowView DrvDefaultSettings = dv[0];
                // Only the first SType 0 row is updated; the whole data set is then written back
                // over AppConfig.xml.
                DrvDefaultSettings["SName"] = txtName.Text.Trim();
                dv.RowFilter = "";

                dxnTemp.WriteXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");

                if (rbStandards.Checked)
                {
                    // Looks up the chosen standard by its Id; SPah holds a path relative to the
                    // application folder.
                    DataRow[] drSetting = dxnTemp.Tables["Standards"].Select("Id=" + cmbStandard.SelectedValue);
                    if (drSetting.Length > 0)
                    {
                        // If no row matches the Id, nothing is loaded, but the dialog still closes
                        // with OK.
                        ConvertDB(ProBIDMDI.strApplicationPath + drSetting[0]["SPah"].ToString().Trim());
                    }
                }
                else
                {
                    ConvertDB(txtPath.Text.Trim());
                }
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// First tries the current file format. If deserializing fails, it offers to convert an
        /// older-format file: it builds a new ProjectDataSet, keeps a copy of the original named
        /// name_old.ext, and overwrites the original with the new format. After any successful
        /// read, DataLoad runs only when the Boq table has more than one row.
        /// </summary>
        private void ConvertDB(string FilePath)
        {
            try
            {
                ProBIDFile objProBIDFile = new ProBIDFile();
                dsSettings = new ProjectDataSet();
                FileInfo pifInfo = new FileInfo(FilePath);
                if (pifInfo.Exists)
                {
                    
                    #region 

                    try
                    {
                        // Any exception from the current-format reader sends control to the
                        // conversion path below, whatever the cause of the failure.
                        objProBIDFile = ProBIDMDI.PBFDeserialize(FilePath);
                        dsSettings = objProBIDFile.Data;
                    }
                    catch
                    {
                        if (ProBIDMDI.wContMsgBox("The project file was created in earlier version!\nIt is to be converted to new version.\n\nDo you want to continue?") == DialogResult.Yes)
                        {
                            try
                            {
                                ProjectDataSet dsNewPbd = new ProjectDataSet();

                                RateAnalysis.ProBIDFile objOldFile = new RateAnalysis.ProBIDFile();
                                objOldFile = ProBIDMDI.OldPBFDeserialize(FilePath);
                                dsProject.NewDataSet dsOldPbd = new dsProject.NewDataSet();
                                dsOldPbd = objOldFile.Data;

                                // These defaults apply when the old Misc table has no row for the
                                // matching MiscId. Service, HeadOffice and ContingenciesBuilding
                                // go on every new BOQ row; cost, BankCharges, FuelBasic and
                                // Advance go on every new resource row.
                                decimal Service = new decimal(10);
                                decimal HeadOffice = new decimal(10);
                                decimal ContingenciesBuilding = new decimal(5);
                                decimal BankCharges = new decimal(0.3);
                                decimal FuelBasic = new decimal(18);
                                decimal cost = new decimal(0.9);
                                decimal Advance = new decimal(5);

                                // MiscId mapping: 1 to ContingenciesBuilding, 2 to Service, 3 to
                                // HeadOffice, 4 to cost, 5 to BankCharges, 6 to FuelBasic and 7 to
                                // Advance. Only the first matching row is read.
                                DataRow[] drMisc = dsOldPbd.Misc.Select("MiscId='2'");
                                DataRow drMisc1;
                                if (drMisc.Length > 0)
                                {
                                    drMisc1 = drMisc[0];
                                    Service = Convert.ToDecimal(drMisc1["Value"]);
                                }
                                drMisc = dsOldPbd.Misc.Select("MiscId='3'");
                                if (drMisc.Length > 0)
                                {
                                    drMisc1 = drMisc[0];
                                    HeadOffice = Convert.ToDecimal(drMisc1["Value"]);
                                }
                                drMisc = dsOldPbd.Misc.Select("MiscId='1'");
                                if (drMisc.Length > 0)
                                {
                                    drMisc1 = drMisc[0];
                                    ContingenciesBuilding = Convert.ToDecimal(drMisc1["Value"]);
                                }
                                drMisc = dsOldPbd.Misc.Select("MiscId='4'");
                                if (drMisc.Length > 0)
                                {
                                    drMisc1 = drMisc[0];
                                    cost = Convert.ToDecimal(drMisc1["Value"]);
                                }
                                drMisc = dsOldPbd.Misc.Select("MiscId='5'");
                                if (drMisc.Length > 0)
                                {
                                    drMisc1 = drMisc[0];
                                    BankCharges = Convert.ToDecimal(drMisc1["Value"]);
                                }
                                drMisc = dsOldPbd.Misc.Select("MiscId='6'");
                                if (drMisc.Length > 0)
                                {
                                    drMisc1 = drMisc[0];
                                    FuelBasic = Convert.ToDecimal(drMisc1["Value"]);
                                }
                                drMisc = dsOldPbd.Misc.Select("MiscId='7'");
                                if (drMisc.Length > 0)
                                {
                                    drMisc1 = drMisc[0];
                                    Advance = Convert.ToDecimal(drMisc1["Value"]);
                                }
                                drMisc = dsOldPbd.Misc.Select("MiscId='8'");
                                if (drMisc.Length > 0)
                                {
                                    drMisc1 = drMisc[0];
                                }
                                foreach (dsProject.NewDataSet.ResourcesRow drOldResource in dsOldPbd.Resources.Rows)
                                {
                                    // The leaflet is copied only when present; the make-or-brand
                                    // attachment and remarks are always empty in the new row.
                                    byte[] Leaflet = null, MakeOrBrandAttachment = null;
                                    if (!drOldResource.IsLeafLetNull()) Leaflet = drOldResource.LeafLet;
                                    dsNewPbd.Resources.AddResourcesRow((int)drOldResource.ResID, drOldResource.ResItem, drOldResource.ResUnit, drOldResource.ResRate, drOldResource.ResCat, drOldResource.ResLead, "", Leaflet, drOldResource.ResLeadRate, drOldResource.MakeOrBrand, MakeOrBrandAttachment, drOldResource.ResLPH, drOldResource.ResLife, drOldResource.ResOutput, drOldResource.ResBasicCost, drOldResource.ResMaintCost, new decimal(0), cost, BankCharges, FuelBasic, Advance, drOldResource.Number1);
                                }
                                int id = 0;
                                string method;
                                // BOQ rows are renumbered from 1 in table order, because id is
                                // incremented before first use. The new id is passed both as the
                                // row id and as the third argument, and norms are matched by the
                                // old BoqID.
                                foreach (dsProject.NewDataSet.BOQRow drOldBoq in dsOldPbd.BOQ.Rows)
                                {
                                    id++;
                                    // Null predecessor and successor fields become a single space
                                    // before copying. The old row itself is modified here, but
                                    // only in memory.
                                    if (drOldBoq.IsPredecessorsNull())
                                        drOldBoq.Predecessors = " ";
                                    if (drOldBoq.IsSuccessorNull())
                                        drOldBoq.Successor = " ";
                                    method = drOldBoq.Method;
                                    // Cuts the method text to its first 530 characters; a
                                    // 600-character method keeps characters 0 to 529.
                                    if (method.Length > 530)
                                    {
                                        method = method.Remove(530);
                                    }
                                    // A blank price description falls back to the activity brief.
                                    if (drOldBoq.Pricedescription.Trim() == "")
                                        drOldBoq.Pricedescription = drOldBoq.ActivityBrief;
                                    ProjectDataSet.BoqRow drNewBoq = dsNewPbd.Boq.AddBoqRow(id, drOldBoq.section, id, drOldBoq.PriceRef, drOldBoq.ActivityBrief, drOldBoq.Pricedescription, drOldBoq.RAQty, drOldBoq.Unit, drOldBoq.Quantity, (int)drOldBoq.Duration, method.Trim(), null, (int)drOldBoq.LinkTO, drOldBoq.LinkStatus, ConvertToDate(drOldBoq.StartDate), ConvertToDate(drOldBoq.FinishDate), drOldBoq.Predecessors, drOldBoq.Successor, "", Service, HeadOffice, ContingenciesBuilding);
                                    DataRow[] drOldNorms = dsOldPbd.Norms.Select("BoqId='" + drOldBoq.BoqID + "'");
                                    foreach (DataRow drOldNorm in drOldNorms)
                                    {
                                        // A norm whose resource cannot be found or converted is
                                        // skipped; the other norms of the same BOQ row are still
                                        // copied.
                                        try
                                        {
                                            ProjectDataSet.ResourcesRow drNewResource = dsNewPbd.Resources.FindByResId(Convert.ToInt32(drOldNorm["ResID"]));
                                            dsNewPbd.Norms.AddNormsRow(drNewBoq, drNewResource, Convert.ToDecimal(drOldNorm["NormsQty"]), drOldNorm["NormsRemarks"].ToString());
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                foreach (dsProject.NewDataSet.DataRow drOldBudgetData in dsOldPbd.Data.Rows)
                                {
                                    // Null monthly values become 0 so every budget row can be
                                    // added.
                                    if (drOldBudgetData.IsPerMonthNull())
                                        drOldBudgetData.PerMonth = new decimal(0);
                                    if (drOldBudgetData.IsRatePerMoNull())
                                        drOldBudgetData.RatePerMo = new decimal(0);
                                    dsNewPbd.BudgetData.AddBudgetDataRow((int)drOldBudgetData.ID, drOldBudgetData.Root, drOldBudgetData.SubRoot, drOldBudgetData.Head, drOldBudgetData.SubHead, drOldBudgetData.SubSubHead, drOldBudgetData.Description, drOldBudgetData.Unit, drOldBudgetData.Per10Mil, drOldBudgetData.RatePerCost, drOldBudgetData.PerMonth, drOldBudgetData.RatePerMo, drOldBudgetData.Depreciation);
                                }
                                foreach (dsProject.NewDataSet.HeadersRow drOldBudgetHead in dsOldPbd.Headers.Rows)
                                {
                                    // A header row that fails to add is skipped on its own.
                                    try { dsNewPbd.BudgetHead.AddBudgetHeadRow(drOldBudgetHead.ID, drOldBudgetHead.Text, drOldBudgetHead.Head.ToString()); }
                                    catch { }
                                }
                                dsProject.NewDataSet.GenInfoRow drOldGenInfo = (dsProject.NewDataSet.GenInfoRow)dsOldPbd.GenInfo.Rows[0];
                                dsNewPbd.ProjectInfo.AddProjectInfoRow(drOldGenInfo.NameOfProjectFull, ConvertToDate(drOldGenInfo.DtOfStartOfProj), (long)drOldGenInfo.DurationMonths, drOldGenInfo.DeffectLiablityPeriod, drOldGenInfo.ClientName, drOldGenInfo.AddressClient, drOldGenInfo.ProjectLocation, ConvertToDate(drOldGenInfo.SubmitionDate), (double)drOldGenInfo.BidBond, drOldGenInfo.ProjectBrief, drOldGenInfo.SpecialCondition, drOldGenInfo.JV_Partner, drOldGenInfo.Tender_strategy, drOldGenInfo.Risk_Analysis, "", "", "", 0, 0, 0, ProBIDMDI.Fuel);
                                FileInfo OldDBInfo = new FileInfo(FilePath);
                                // x.pbd in folder d becomes d\x_old.pbd. An existing backup is
                                // deleted first, because FileInfo.CopyTo without an overwrite flag
                                // throws when the target exists.
                                string oldFilePath = Path.Combine(Path.GetDirectoryName(FilePath), Path.GetFileNameWithoutExtension(FilePath) + "_old" + Path.GetExtension(FilePath));
                                FileInfo oldDBInfoINom = new FileInfo(oldFilePath);
                                if (oldDBInfoINom.Exists)
                                    oldDBInfoINom.Delete();
                                oldDBInfoINom = null;
                                OldDBInfo.CopyTo(oldFilePath);
                                //Save New File
                                #region
                                ProBIDFile objNewFile = new ProBIDFile();
                                objNewFile.Data = dsNewPbd;
                                FileStream fs = new FileStream(FilePath, FileMode.Create);
                                BinaryFormatter bf = new BinaryFormatter();
                                bf.Serialize(fs, objNewFile);
                                fs.Close();
                                // dsSettings is assigned only after the new file is written. Any
                                // earlier failure leaves it empty, and the check below reports "No
                                // Data".
                                dsSettings = dsNewPbd;
                                #endregion
                            
                            }
                            catch (Exception ex) 
                            { 
                                ProBIDMDI.iMsgBox("Your lower version file could not be opened; retry with some other file\nError :" + ex.Message); 
                            }

                        }
                    }
                    #endregion
                    // Needs at least two BOQ rows; a file with exactly one row is reported as
                    // having no data.
                    if (dsSettings.Boq.Rows.Count > 1)
                        DataLoad();
                    else ProBIDMDI.iMsgBox("No Data");
                }
                else
                {
                    ProBIDMDI.iMsgBox("Project not found");
                }
            }
            catch
            {
                // Catches failures outside the inner handlers, such as a bad path, or an error
                // while DataLoad saves the master file.
                ProBIDMDI.iMsgBox("Invalid File ");
            }

        }

        /// <summary>
        /// A blank string gives the current local time. Otherwise the string is split on the first
        /// separator found, checking '-', then '\', then '.', then '/', and must have at least
        /// three parts.
        /// </summary>
        private DateTime ConvertToDate(string StrDate)
        {
            DateTime dtmNow;
            dtmNow = new DateTime();
            dtmNow = DateTime.Now;

            if (StrDate.Trim() != "")
            {
                char cTemp = '-';
                if (StrDate.IndexOf('-') != -1) cTemp = '-';
                else if (StrDate.IndexOf('\\') != -1) cTemp = '\\';
                else if (StrDate.IndexOf('.') != -1) cTemp = '.';
                else if (StrDate.IndexOf('/') != -1) cTemp = '/';
                string[] sDateTemp = StrDate.Split(cTemp);

                try
                {
                    // The parts are read first as month, day, year. If that date is invalid (for
                    // example, the first part is 13), the catch reads them as day, month, year.
                    dtmNow = new DateTime(Convert.ToInt32(sDateTemp[2]), Convert.ToInt32(sDateTemp[0]), Convert.ToInt32(sDateTemp[1]));
                }
                catch
                {
                    dtmNow = new DateTime(Convert.ToInt32(sDateTemp[2]), Convert.ToInt32(sDateTemp[1]), Convert.ToInt32(sDateTemp[0]));
                }

            }
            return dtmNow;
        }

        /// <summary>
        /// Replaces the master BOQ and norms with the rows from dsSettings, then saves the whole
        /// master to ProBIDMaster.pbm. Master resources are kept and are not refilled here.
        /// </summary>
        private void DataLoad()
        {
            // Norms are cleared before the BOQ rows they point to.
            ProBIDMDI.dsMaster.Norms.Rows.Clear();
            ProBIDMDI.dsMaster.Boq.Rows.Clear();

            // Master BOQ ids restart at 1 on every load, and the third argument is always 1.
            int id = 1;

            foreach (ProjectDataSet.BoqRow TRows in dsSettings.Boq.Rows)
            {
                // If a BOQ row or one of its norms fails to add, the rest of that row's norms are
                // skipped and the loop moves on to the next BOQ row.
                try
                {
                    MasterDataSet.BoqRow drBoqRow = ProBIDMDI.dsMaster.Boq.AddBoqRow(id, TRows.Section, 1, TRows.PriceRef, TRows.ActivityBrief, TRows.PriceDescription, TRows.RAQty, TRows.Unit, TRows.Quantity, TRows.Duration, TRows.Method, null, TRows.LinkTo, TRows.LinkStatus, TRows.StartDate, TRows.FinishDate, TRows.Predecessors, TRows.Successor, TRows.Formula, TRows.AdminFixed, TRows.AdminRuning, TRows.OperatingProfit);
                    id++;
                    DataRow[] drNorms = dsSettings.Norms.Select("BoqId='" + TRows.BoqId.ToString() + "'");
                    foreach (DataRow drNorm in drNorms)
                    {
                        ProjectDataSet.NormsRow TRowsNorms = (ProjectDataSet.NormsRow)drNorm;
                        // Norms are linked to master resources with the same ResId, so the master
                        // resource list must already hold those ids.
                        MasterDataSet.ResourcesRow drResource = ProBIDMDI.dsMaster.Resources.FindByResId(TRowsNorms.ResId);
                        ProBIDMDI.dsMaster.Norms.AddNormsRow(drBoqRow, drResource, TRowsNorms.NormsQty, TRowsNorms.NormsRemarks);
                    }
                }
                catch
                {
                }
            }

            ProBIDMasterFile objNewFile = new ProBIDMasterFile();
            objNewFile.Data = ProBIDMDI.dsMaster;

            ProBIDMDI.PMFSerialize(ProBIDMDI.strApplicationPath + "ProBIDMaster.pbm", objNewFile);
        }

        /// <summary>
        /// Copies master resources, BOQ rows and norms into dsTemp, renumbering BOQ rows from 1. It
        /// then writes ProBIDMDI.dsProject to Default.pbd in the application folder, creating the
        /// folder if it is missing.
        /// </summary>
        private void DataLoadtemp()
        {
            ProjectDataSet dsTemp = new ProjectDataSet();
            int id = 1;
            foreach (MasterDataSet.ResourcesRow drResource in ProBIDMDI.dsMaster.Resources.Rows)
            {
                dsTemp.Resources.AddResourcesRow(drResource.ResId, drResource.ResItem, drResource.ResUnit, drResource.ResRate, drResource.ResCat, drResource.Lead, drResource.ResRemarks, null, drResource.LeadRate, drResource.MakeOrBrand, null, drResource.ResLPH, drResource.ResLife, drResource.ResOutPut, drResource.ResBasicCost, drResource.ResMainCost, drResource.ResInterCost, drResource.Depreciation, drResource.MaintanceComp, drResource.InterestRate, drResource.EquipmentLife, drResource.ResPeak);
            }

            ProjectDataSet.BoqRow drBoqRow;
            foreach (MasterDataSet.BoqRow TRows in ProBIDMDI.dsMaster.Boq.Rows)
            {
                drBoqRow = dsTemp.Boq.AddBoqRow(id, TRows.Section, 1, TRows.PriceRef, TRows.ActivityBrief, TRows.PriceDescription, TRows.RAQty, TRows.Unit, TRows.Quantity, TRows.Duration, TRows.Method, null, TRows.LinkTo, TRows.LinkStatus, TRows.StartDate, TRows.FinishDate, TRows.Predecessors, TRows.Successor, TRows.Formula, TRows.AdminFixed, TRows.AdminRuning, TRows.OperatingProfit);
                id++;
                DataRow[] drNorms = ProBIDMDI.dsMaster.Norms.Select("BoqId='" + TRows.BoqId.ToString() + "'");
                foreach (DataRow drNorm in drNorms)
                {
                    MasterDataSet.NormsRow TRowsNorms = (MasterDataSet.NormsRow)drNorm;
                    // Each norm is linked to the resource with the same ResId already copied into
                    // dsTemp in the first loop.
                    ProjectDataSet.ResourcesRow drResource = dsTemp.Resources.FindByResId(TRowsNorms.ResId);
                    dsTemp.Norms.AddNormsRow(drBoqRow, drResource, TRowsNorms.NormsQty, TRowsNorms.NormsRemarks);
                }
            }
            ProBIDFile objNewFile = new ProBIDFile();
            objNewFile.Data = ProBIDMDI.dsProject;
            DirectoryInfo dirInfo = new DirectoryInfo(ProBIDMDI.strApplicationPath);
            if (!dirInfo.Exists)
                dirInfo.Create();
            FileStream fs = new FileStream(ProBIDMDI.strApplicationPath + "Default.pbd", FileMode.Create);
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(fs, objNewFile);
            fs.Close();
        }

        private void cmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marking every key press as handled blocks typing, so the value can only change by
        /// choosing from the list.
        /// </summary>
        private void cmbStandard_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppSettings));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbStandards = new System.Windows.Forms.RadioButton();
            this.rbPrev = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStandard = new System.Windows.Forms.ComboBox();
            this.btnBrows = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(2, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(277, 229);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnDefault);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Location = new System.Drawing.Point(6, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(264, 211);
            this.panel1.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(95, 174);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 16;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(176, 174);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(142, 145);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(109, 23);
            this.btnDefault.TabIndex = 14;
            this.btnDefault.Text = "&Default Settings";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtName);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.rbStandards);
            this.groupBox2.Controls.Add(this.rbPrev);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cmbStandard);
            this.groupBox2.Controls.Add(this.btnBrows);
            this.groupBox2.Controls.Add(this.txtPath);
            this.groupBox2.ForeColor = System.Drawing.Color.Navy;
            this.groupBox2.Location = new System.Drawing.Point(3, -1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(254, 138);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Choose Default Database";
            // 
            // rbStandards
            // 
            this.rbStandards.AutoSize = true;
            this.rbStandards.Checked = true;
            this.rbStandards.ForeColor = System.Drawing.Color.Black;
            this.rbStandards.Location = new System.Drawing.Point(13, 45);
            this.rbStandards.Name = "rbStandards";
            this.rbStandards.Size = new System.Drawing.Size(103, 17);
            this.rbStandards.TabIndex = 11;
            this.rbStandards.TabStop = true;
            this.rbStandards.Text = "Using Standards";
            this.rbStandards.UseVisualStyleBackColor = true;
            this.rbStandards.CheckedChanged += new System.EventHandler(this.rbStandards_CheckedChanged);
            // 
            // rbPrev
            // 
            this.rbPrev.AutoSize = true;
            this.rbPrev.ForeColor = System.Drawing.Color.Black;
            this.rbPrev.Location = new System.Drawing.Point(13, 87);
            this.rbPrev.Name = "rbPrev";
            this.rbPrev.Size = new System.Drawing.Size(132, 17);
            this.rbPrev.TabIndex = 12;
            this.rbPrev.Text = "Using Previous Project";
            this.rbPrev.UseVisualStyleBackColor = true;
            this.rbPrev.CheckedChanged += new System.EventHandler(this.rbStandards_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Standards ";
            // 
            // cmbStandard
            // 
            this.cmbStandard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStandard.ForeColor = System.Drawing.Color.Black;
            this.cmbStandard.FormattingEnabled = true;
            this.cmbStandard.Items.AddRange(new object[] {
            "CPWD",
            "MOSRTH",
            "APSDB"});
            this.cmbStandard.Location = new System.Drawing.Point(76, 65);
            this.cmbStandard.Name = "cmbStandard";
            this.cmbStandard.Size = new System.Drawing.Size(168, 21);
            this.cmbStandard.TabIndex = 6;
            this.cmbStandard.SelectedIndexChanged += new System.EventHandler(this.cmbStandard_SelectedIndexChanged);
            this.cmbStandard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbStandard_KeyPress);
            // 
            // btnBrows
            // 
            this.btnBrows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrows.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBrows.ForeColor = System.Drawing.Color.Black;
            this.btnBrows.Location = new System.Drawing.Point(218, 109);
            this.btnBrows.Name = "btnBrows";
            this.btnBrows.Size = new System.Drawing.Size(26, 23);
            this.btnBrows.TabIndex = 9;
            this.btnBrows.Text = "...";
            this.btnBrows.UseVisualStyleBackColor = true;
            this.btnBrows.Click += new System.EventHandler(this.btnBrows_Click);
            // 
            // txtPath
            // 
            this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPath.ForeColor = System.Drawing.Color.Black;
            this.txtPath.Location = new System.Drawing.Point(12, 110);
            this.txtPath.MaxLength = 200;
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(197, 20);
            this.txtPath.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(76, 19);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(168, 20);
            this.txtName.TabIndex = 14;
            // 
            // AppSettings
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(273, 222);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(289, 260);
            this.MinimumSize = new System.Drawing.Size(289, 236);
            this.Name = "AppSettings";
            this.Text = "ProBID+ Settings";
            this.Load += new System.EventHandler(this.AppSettings_Load);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
