/*
 * Searches a chosen source of norms for tasks whose description or task code matches the search
 * text, and shows the resources of the task the user enters. It then either copies those resources
 * into the current Analyzer task or, in map mode, returns the chosen task id through MapExcel. The
 * source is either a standard book listed in AppConfig.xml or a project .pbd file, and it is held
 * in dsNormsSearch. That field is replaced on form load, on a combo or radio change and by the
 * Load button. DataLoad filters its Boq table into dgvTasks, entering a row fills dgvResource from
 * its Norms and Resources tables, and Copy starts bgGen, whose work is marshalled back onto the
 * window's thread through setres. The project's Misc row with MId 111 remembers the last source,
 * either a standard Id or a file path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ProBIDplus;
using System.IO;

namespace ProBIDplus
{
    public partial class NormsSearch : Form
    {
        /// <summary>
        /// Target quantity written to the Analyzer's txtRAQty on copy. DataLoad leaves it at the
        /// last matching row's value, and entering a row then overwrites it with that row's value.
        /// </summary>
        decimal RAQty=1;
        /// <summary>
        /// BoqId of the task row last entered. In map mode it is handed back through
        /// MapExcel.MAchId.
        /// </summary>
        int MachId_BoqId=0;
        /// <summary>
        /// The dataset being searched. DataLoad, CellEnter and setres read its Boq, Norms and
        /// Resources tables by name.
        /// </summary>
        private System.Data.DataSet dsNormsSearch;

        public NormsSearch()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Restores the last source from Misc row 111, loads the matching dataset, then fills the
        /// grid and sets up the map-mode or normal appearance.
        /// </summary>
        private void NormsSearch_Load(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                // AppConfig.xml is read again on each load. Its Standards table gives the combo
                // its Id and SName, and its SType and SPah columns decide how a standard is
                // loaded.
                ds.ReadXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");
                System.Data.DataView dv = ds.Tables["Standards"].DefaultView;
                cmbStandard.DataSource = dv;
                cmbStandard.ValueMember = "Id";
                cmbStandard.DisplayMember = "SName";

                // Misc row 111 keeps in its Constant column either a standard Id or the full path
                // of a project file.
                System.Data.DataRow[] dr = ProBIDMDI.dsProject.Misc.Select("MId='111'");
                // If no row exists yet, one is added with "1", and standard 1 is searched against
                // dsMaster.
                if (dr.Length < 1)
                {
                    ProBIDMDI.dsProject.Misc.AddMiscRow(111, "1", 0);
                    rbStandards.Checked = true;
                    cmbStandard.SelectedValue = 1;
                    // The new ProjectDataSet is at once replaced, so dsNormsSearch refers to the
                    // same object as ProBIDMDI.dsMaster rather than to a copy.
                    dsNormsSearch = new ProjectDataSet();
                    dsNormsSearch = ProBIDMDI.dsMaster;
                }
                else
                {
                    try
                    {
                        rbStandards.Checked = true;
                        // When Constant does not convert to a whole number, as with a stored file
                        // path, this throws and the catch below treats Constant as a project file
                        // path.
                        cmbStandard.SelectedValue = Convert.ToInt32(dr[0]["Constant"]);
                        System.Data.DataRow[] dsr = ds.Tables["Standards"].Select("Id=" + cmbStandard.SelectedValue);
                        if (dsr.Length > 0)
                        {
                            dsNormsSearch = new ProjectDataSet();
                            // SType "1" means the standard is a .pbd file at SPah under the
                            // application folder. Any other type searches dsMaster.
                            if (dsr[0]["SType"].ToString().Trim() == "1")
                            {
                                ProBIDFile pb = new ProBIDFile();
                                pb = ProBIDMDI.PBFDeserialize(ProBIDMDI.strApplicationPath + dsr[0]["SPah"].ToString().Trim());
                                dsNormsSearch = pb.Data;
                                pb = null;
                            }
                            else
                            {
                                dsNormsSearch = ProBIDMDI.dsMaster;
                            }

                        }
                        // The config dataset is disposed only on this path.
                        ds.Dispose();
                    }
                    catch
                    {
                        // Fallback for a stored file path: switch to project mode, show the path
                        // and deserialize it. A failure here leaves dsNormsSearch unchanged.
                        try
                        {
                            rbProject.Checked = true;
                            cmbStandard.Enabled = false;
                            txtPath.Text = dr[0]["Constant"].ToString();
                            ProBIDplus.ProBIDFile pb = new ProBIDplus.ProBIDFile();
                            dsNormsSearch = new ProjectDataSet();
                            pb = ProBIDMDI.PBFDeserialize(txtPath.Text.Trim());
                            dsNormsSearch = pb.Data;
                        }
                        catch
                        {
                        }


                    }

                }

                // txtPath is overwritten with NormsPath after either branch, so the path shown is
                // the one ProBIDMDI keeps rather than the one just read from Misc.
                txtPath.Text = ProBIDMDI.NormsPath;
                // Any exception before or during DataLoad is swallowed, so the form opens with
                // whatever the grid holds.
                DataLoad();
            }
            catch
            {
            }

            // Map mode reuses the form as a picker: the Copy button returns the entered task id
            // instead of copying norms, and the load controls are hidden.
            if (MapExcel.IsMapMachWord)
            {
                try
                {
                    this.Text = "Data Base";
                    btnCopy.Text = "Match with this Task";
                    lblSearch.Text = "Master Search";
                    txtSearch.Text = MapExcel.MAchWd.Trim();
                    grbLoad.Visible = false;
                    gbResources.Dock = DockStyle.Fill;
                }
                catch
                {
                    // If the map-mode setup fails, the form's result is marked No.
                    DialogResult = DialogResult.No;
                }
            }
            else
            {
                // Otherwise the search starts from the current Analyzer task's brief, so similar
                // tasks are listed first.
                txtSearch.Text = ProBIDMDI.objAnalyzer.ActiBrief.Trim();
            }
        }
        private void btnBrows_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Lets the user pick a .pbd file and search it. A file that fails to deserialize is taken
        /// as an earlier format and, if the user agrees, converted and rewritten in place.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog f = new OpenFileDialog();
                f.InitialDirectory = ProBIDMDI.strUserFolderPath;
                f.Filter = "ProBID Project Data Files (*.pbd)|*.pbd";
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    f.FileName = f.FileName.Replace('/', '\\'); // a dialog on Linux gives slashes
                    txtPath.Text = f.FileName;
                    // Remembers the file's folder for the next dialog, keeping the trailing
                    // backslash: "C:\p\job.pbd" gives "C:\p\".
                    ProBIDMDI.strUserFolderPath = f.FileName.Substring(0, f.FileName.LastIndexOf("\\") + 1);
                }
                // DialogResult None keeps the form open after the file dialog, and Load becomes
                // the Enter-key button.
                this.DialogResult = DialogResult.None;
                this.AcceptButton = btnLoad;
                ProBIDplus.ProBIDFile pb = new ProBIDplus.ProBIDFile();
                dsNormsSearch = new ProjectDataSet();
                // This runs even if the dialog was cancelled, so whatever path txtPath already
                // holds is reloaded.
                FileInfo finf = new FileInfo(txtPath.Text);
                if (finf.Exists)
                {
                    try
                    {
                        pb = ProBIDMDI.PBFDeserialize(txtPath.Text.Trim());
                        dsNormsSearch = pb.Data;
                    }
                    catch
                    {
                        // A deserialize failure is taken to mean an earlier format, and the user
                        // is asked before conversion starts.
                        if (ProBIDMDI.wContMsgBox("The project file was created in earlier version!\nIt is to be converted to new version.\n\nDo you want to continue?") == System.Windows.Forms.DialogResult.Yes)
                        {
                            try
                            {

                                ProjectDataSet NewPro = new ProjectDataSet();
                                RateAnalysis.ProBIDFile Old = new RateAnalysis.ProBIDFile();

                                Old = ProBIDMDI.OldPBFDeserialize(txtPath.Text.Trim());
                                dsProject.NewDataSet ds = new dsProject.NewDataSet();
                                ds = Old.Data;

                                // Defaults used when the old Misc table lacks the matching MiscId
                                // row. For example, with no MiscId '2' row, ratio stays 10 and is
                                // passed to every new Boq row.
                                decimal ratio = 10;
                                decimal settingproject = 10;
                                decimal equalsmallmat = 5;
                                decimal basefuel = Convert.ToDecimal(0.3);
                                decimal vatpercent = 18;
                                decimal refprice = Convert.ToDecimal(0.9);
                                decimal bsprice = 5;

                                System.Data.DataRow[] foundRows;
                                System.Data.DataRow dre;
                                foundRows = ds.Misc.Select("MiscId='2'");
                                if (foundRows.Length > 0)
                                {
                                    dre = foundRows[0];
                                    ratio = Convert.ToDecimal(dre["Value"]);
                                }
                                foundRows = ds.Misc.Select("MiscId='3'");
                                if (foundRows.Length > 0)
                                {
                                    dre = foundRows[0];
                                    settingproject = Convert.ToDecimal(dre["Value"]);
                                }
                                foundRows = ds.Misc.Select("MiscId='1'");
                                if (foundRows.Length > 0)
                                {
                                    dre = foundRows[0];
                                    equalsmallmat = Convert.ToDecimal(dre["Value"]);
                                }
                                foundRows = ds.Misc.Select("MiscId='4'");
                                if (foundRows.Length > 0)
                                {
                                    dre = foundRows[0];
                                    refprice = Convert.ToDecimal(dre["Value"]);
                                }
                                foundRows = ds.Misc.Select("MiscId='5'");
                                if (foundRows.Length > 0)
                                {
                                    dre = foundRows[0];
                                    basefuel = Convert.ToDecimal(dre["Value"]);
                                }
                                foundRows = ds.Misc.Select("MiscId='6'");
                                if (foundRows.Length > 0)
                                {
                                    dre = foundRows[0];
                                    vatpercent = Convert.ToDecimal(dre["Value"]);
                                }
                                foundRows = ds.Misc.Select("MiscId='7'");
                                if (foundRows.Length > 0)
                                {
                                    dre = foundRows[0];
                                    bsprice = Convert.ToDecimal(dre["Value"]);
                                }
                                foundRows = ds.Misc.Select("MiscId='8'");
                                if (foundRows.Length > 0)
                                {
                                    dre = foundRows[0];
                                }

                                // Each old resource is copied with its leaflet bytes when present.
                                // The columns the old format lacks take 0, an empty string, null,
                                // or the project-wide refprice, basefuel, vatpercent and bsprice
                                // values read above.
                                foreach (dsProject.NewDataSet.ResourcesRow RT in ds.Resources.Rows)
                                {
                                    byte[] b = null;
                                    byte[] bb = null;
                                    if (!RT.IsLeafLetNull())
                                        b = RT.LeafLet;
                                    NewPro.Resources.AddResourcesRow((int)RT.ResID, RT.ResItem, RT.ResUnit, RT.ResRate, RT.ResCat, RT.ResLead, "", b, RT.ResLeadRate, RT.MakeOrBrand, bb, RT.ResLPH, RT.ResLife, RT.ResOutput, RT.ResBasicCost, RT.ResMaintCost, 0, refprice, basefuel, vatpercent, bsprice, RT.Number1);
                                }
                                // i numbers the BOQ rows 1, 2, 3… in table order and is passed as
                                // both the first and the third argument of AddBoqRow.
                                int i = 0;
                                foreach (dsProject.NewDataSet.BOQRow dr in ds.BOQ.Rows)
                                {
                                    i++;
                                    // Null predecessor and successor fields are set to a single
                                    // space before the row is copied.
                                    if (dr.IsPredecessorsNull())
                                        dr.Predecessors = " ";
                                    if (dr.IsSuccessorNull())
                                        dr.Successor = " ";
                                    string STR = dr.Method;
                                    // The method text is cut to its first 530 characters. A
                                    // 600-character method keeps characters 0 to 529.
                                    if (STR.Length > 530)
                                    {
                                        STR = STR.Remove(530);
                                    }
                                    // A blank price description falls back to the activity brief,
                                    // since DataLoad searches the description column.
                                    if (dr.Pricedescription.Trim() == "")
                                        dr.Pricedescription = dr.ActivityBrief;

                                    ProjectDataSet.BoqRow BQ = NewPro.Boq.AddBoqRow(i, dr.section, i, dr.PriceRef, dr.ActivityBrief, dr.Pricedescription,
                                        dr.RAQty, dr.Unit, dr.Quantity, (int)dr.Duration, STR.Trim(), null, (int)dr.LinkTO, dr.LinkStatus, ConvertToDate(dr.StartDate), ConvertToDate(dr.FinishDate), dr.Predecessors,
                                        dr.Successor, "", ratio, settingproject, equalsmallmat);

                                    // The old row's norms are attached to the new BoqRow through
                                    // the resource with the same ResID. Any norm whose lookup or
                                    // add throws is skipped.
                                    System.Data.DataRow[] drN = ds.Norms.Select("BoqId='" + dr.BoqID + "'");
                                    foreach (System.Data.DataRow drr in drN)
                                    {
                                        try
                                        {
                                            ProjectDataSet.ResourcesRow res = NewPro.Resources.FindByResId(Convert.ToInt32(drr["ResID"]));
                                            NewPro.Norms.AddNormsRow(BQ, res, Convert.ToDecimal(drr["NormsQty"]), drr["NormsRemarks"].ToString());
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                //Budget
                                foreach (dsProject.NewDataSet.DataRow dr in ds.Data.Rows)
                                {
                                    // Null monthly values become 0 before the budget row is
                                    // copied.
                                    if (dr.IsPerMonthNull())
                                        dr.PerMonth = 0;
                                    if (dr.IsRatePerMoNull())
                                        dr.RatePerMo = 0;
                                    NewPro.BudgetData.AddBudgetDataRow((int)dr.ID, dr.Root, dr.SubRoot, dr.Head, dr.SubHead, dr.SubSubHead, dr.Description, dr.Unit, dr.Per10Mil, dr.RatePerCost, dr.PerMonth, dr.RatePerMo, dr.Depreciation);
                                }

                                // Budget headers are copied one by one, and a header whose add
                                // throws is skipped.
                                foreach (dsProject.NewDataSet.HeadersRow dr in ds.Headers.Rows)
                                {
                                    try
                                    {
                                        NewPro.BudgetHead.AddBudgetHeadRow(dr.ID, dr.Text, dr.Head.ToString());
                                    }
                                    catch
                                    {
                                    }
                                }

                                /// End of Budget
                                dsProject.NewDataSet.GenInfoRow dr1 = (dsProject.NewDataSet.GenInfoRow)ds.GenInfo.Rows[0];
                                // Project info comes from the first GenInfo row; an empty table
                                // throws here and ends in the error message below. Fields the old
                                // format lacks get empty strings, zeros and the current
                                // ProBIDMDI.Fuel.
                                NewPro.ProjectInfo.AddProjectInfoRow(dr1.NameOfProjectFull, ConvertToDate(dr1.DtOfStartOfProj), (long)dr1.DurationMonths, dr1.DeffectLiablityPeriod,
                                    dr1.ClientName, dr1.AddressClient, dr1.ProjectLocation, ConvertToDate(dr1.SubmitionDate), (double)dr1.BidBond, dr1.ProjectBrief, dr1.SpecialCondition,
                                    dr1.JV_Partner, dr1.Tender_strategy, dr1.Risk_Analysis, "", "", "", 0d, 0d, 0d, ProBIDMDI.Fuel);

                                FileInfo src = new FileInfo(txtPath.Text.Trim());

                                // The backup name inserts "_old" before the last dot:
                                // "C:\p\job.pbd" becomes "C:\p\job_old.pbd". An existing backup is
                                // deleted first because CopyTo without overwrite throws when the
                                // target exists.
                                string ff = txtPath.Text.Substring(0, txtPath.Text.LastIndexOf('.')) + "_old" + txtPath.Text.Substring(txtPath.Text.LastIndexOf('.'));
                                FileInfo fi = new FileInfo(ff);
                                if (fi.Exists)
                                    fi.Delete();
                                fi = null;
                                src.CopyTo(ff);

                                ProBIDFile pbf = new ProBIDFile();
                                pbf.Data = NewPro;
                                // FileMode.Create truncates the original file, which is then
                                // rewritten with the converted dataset wrapped in a ProBIDFile
                                // through BinaryFormatter.
                                System.IO.FileStream fr = new System.IO.FileStream(txtPath.Text.Trim(), System.IO.FileMode.Create);
                                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                bf.Serialize(fr, pbf);
                                fr.Close();
                                dsNormsSearch = NewPro;
                            }
                            catch (Exception ex)
                            {
                                ProBIDMDI.iMsgBox("Your lower version file could not be opened; retry with some other file\nError :" + ex.Message);
                            }
                        }
                    }
                    // The title uses the file name with its extension text removed, so "job.pbd"
                    // shows "job". DataLoad also runs when conversion was declined or failed, and
                    // then searches the empty ProjectDataSet created above.
                    this.Text = "Search Similar Task in [ " + finf.Name.Replace(finf.Extension, "") + " ] project";
                    DataLoad();
                }
                else
                {
                    ProBIDMDI.eMsgBox("Project not found");
                }
            }
            catch
            {
                // Any other failure, such as an empty or malformed path, ends here.
                ProBIDMDI.iMsgBox("Invalid File ");
            }
        }
        /// <summary>
        /// Parses dates from the earlier file format, returning the current time for a blank
        /// string. The separator is the first of '-', '\', '.', '/' found, in that order. Fields
        /// are read as month-day-year, and if that throws, as day-month-year. "25-12-2009" fails as
        /// month 25 and retries to 25 December 2009, while "03/04/2009" becomes 4 March 2009. A
        /// string with no separator splits into one part, so both attempts throw and the exception
        /// reaches the caller.
        /// </summary>
        private DateTime ConvertToDate(string StrDate)
        {
            DateTime dt;
            dt = new DateTime();
            dt = System.DateTime.Now;
            if (StrDate.Trim() != "")
            {
                char c = '-';
                if (StrDate.IndexOf('-') != -1)
                    c = '-';
                else if (StrDate.IndexOf('\\') != -1)
                    c = '\\';
                else if (StrDate.IndexOf('.') != -1)
                    c = '.';
                else if (StrDate.IndexOf('/') != -1)
                    c = '/';

                String[] value = StrDate.Split(c);

                try
                {
                    dt = new DateTime(Convert.ToInt32(value[2]), Convert.ToInt32(value[0]), Convert.ToInt32(value[1]));
                }
                catch
                {
                    dt = new DateTime(Convert.ToInt32(value[2]), Convert.ToInt32(value[1]), Convert.ToInt32(value[0]));
                }
            }
            return dt;
        }
        /// <summary>
        /// In normal mode it confirms the copy, fills the Analyzer's quantity and method text, then
        /// starts bgGen to move the norms. In map mode it returns the entered task id.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MapExcel.IsMapMachWord)
                {
                    // The project is marked unsaved before the user confirms, even if they then
                    // cancel.
                    ProBIDMDI.isSaved = false;
                    if (ProBIDMDI.wContMsgBoxOkCancel("Do you want to copy Coefficients into current Task?") == DialogResult.OK)
                    {
                        Analyzer frmAnalyzer = ProBIDMDI.objAnalyzer;
                        string s = "";
                        try
                        {
                            // s names the source for the method text: the standard's display name,
                            // or the project file name without its extension.
                            if (rbStandards.Checked)
                                s = cmbStandard.Text.Trim();
                            else
                            {
                                FileInfo ff = new FileInfo(txtPath.Text);
                                s = ff.Name.Replace(ff.Extension, "").Trim();

                            }
                        }
                        catch
                        {
                        }
                        // The "#,#.00" format gives "1,234.50" for 1234.5.
                        frmAnalyzer.txtRAQty.Text = RAQty.ToString("#,#.00");
                        // Cells[1] is the Task No column built in DataLoad. With no row selected,
                        // SelectedRows[0] throws and the catch below runs.
                        frmAnalyzer.txtMethod.Text = frmAnalyzer.txtMethod.Text + " : " + s + " " + dgvTasks.SelectedRows[0].Cells[1].Value.ToString();
                        tsProgressBar.Visible = true;
                        bgGen.RunWorkerAsync();

                    }
                }
                else
                {
                    MapExcel.MAchId = this.MachId_BoqId;
                    DialogResult = DialogResult.OK;
                }
            }
            catch
            {
                try
                {
                    // Cancelling is wrapped because CancelAsync itself can throw.
                    bgGen.CancelAsync();
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Runs on the window's thread through Invoke from bgGen_DoWork. It replaces the Analyzer's
        /// norms with the rows in dgvResource, copies their images, recalculates and records the
        /// source in Misc row 111. Each percentage reported drives tsProgressBar.
        /// </summary>
        private void setres(Analyzer frmAnalyzer, System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Norms are cleared first so the copied set replaces the task's norms rather than
                // adding to them.
                frmAnalyzer.ClearNorms();
                worker.ReportProgress(10);
                foreach (DataGridViewRow dr in dgvResource.Rows)
                {
                    // Cells 0, 3 and 4 are ResId, Qty and Remarks, in the order dgvTasks_CellEnter
                    // fills them.
                    frmAnalyzer.AddNewNorm(Convert.ToInt32(dr.Cells[0].Value), Convert.ToDecimal(dr.Cells[3].Value), dr.Cells[4].Value.ToString());
                    try
                    {
                        // Copies the resource's image from the search source into the current
                        // project's resource with the same id. A resource or image that is missing
                        // is skipped.
                        ProBIDMDI.dsProject.Resources.FindByResId(Convert.ToInt32(dr.Cells[0].Value)).Image = (byte[])dsNormsSearch.Tables["Resources"].Select("ResId=" + dr.Cells[0].Value.ToString())[0]["Image"];
                    }
                    catch
                    {
                    }
                }
                worker.ReportProgress(30);
                // Each recalculation step has its own try, so a failure in one still lets the
                // later steps and the Misc update run.
                try
                {
                    frmAnalyzer.CurrentTasksResourcesLoad();
                }
                catch
                {
                }
                worker.ReportProgress(50);
                try
                {
                    frmAnalyzer.del_UnusedResources();
                }
                catch
                {
                }
                worker.ReportProgress(60);
                try
                {
                    frmAnalyzer.Refresh();
                }
                catch
                {
                }
                worker.ReportProgress(65);
                try
                {
                    frmAnalyzer.CalcPercent();
                }
                catch
                {
                }
                worker.ReportProgress(70);
                try
                {
                    frmAnalyzer.CalculateRA();
                }
                catch
                {
                }
                worker.ReportProgress(75);
                // Row 111 is updated or added so the next NormsSearch_Load reopens this source: a
                // standard Id when Standards is chosen, otherwise the file path.
                System.Data.DataRow[] dre = ProBIDMDI.dsProject.Misc.Select("MId='111'");
                if (rbStandards.Checked)
                {

                    if (dre.Length < 1)
                    {
                        ProBIDMDI.dsProject.Misc.AddMiscRow(111, cmbStandard.SelectedValue.ToString(), 0);
                    }
                    else
                    {
                        dre[0]["Constant"] = cmbStandard.SelectedValue.ToString();
                    }

                }
                else
                {
                    if (dre.Length < 1)
                    {
                        ProBIDMDI.dsProject.Misc.AddMiscRow(111, txtPath.Text.Trim(), 0);
                    }
                    else
                    {
                        dre[0]["Constant"] = txtPath.Text.Trim();
                        ProBIDMDI.NormsPath = txtPath.Text.Trim();
                    }

                }
                // Progress ends at 90, and bgGen_RunWorkerCompleted then closes the form.
                worker.ReportProgress(90);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Drops the dataset reference and closes the form. In map mode the result is then set to
        /// No.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                dsNormsSearch = null;
                this.Close();
                if (MapExcel.IsMapMachWord)
                {
                    DialogResult = DialogResult.No;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs the search again for the new text, ignoring any failure.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.DataLoad();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Lists the Boq rows whose price description, or task code when chkTaskCode is checked,
        /// contains the search text. It then clears the resources grid and enables Copy only when
        /// the source has at least two Boq rows.
        /// </summary>
        private void DataLoad()
        {
            // Single quotes are doubled so the text stays inside the filter's quoted literal:
            // O'Neil becomes O''Neil.
            string s = txtSearch.Text.Trim().Replace("'", "''");
            System.Data.DataRow[] rs = null;
            if (!chkTaskCode.Checked)
                rs = dsNormsSearch.Tables["Boq"].Select("PriceDescription LIKE '%" + s + "%'");
            else
                rs = dsNormsSearch.Tables["Boq"].Select("PriceRef LIKE '%" + s + "%'");

            // The display table's column order matters: index 0 (BoqID) is hidden, and
            // dgvTasks_CellEnter reads 0, 2 and 4 while btnCopy_Click reads 1.
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataColumn dc = new System.Data.DataColumn("BoqID",typeof(int));
            dt.Columns.Add(dc);
            dc = new System.Data.DataColumn("Task No", typeof(string));
            dt.Columns.Add(dc);
            dc.Caption = "Task No";
            dc = new System.Data.DataColumn("BoqItem", typeof(string));
            dt.Columns.Add(dc);
            dc.Caption = "Task";
            dc = new System.Data.DataColumn("Unit", typeof(string));
            dt.Columns.Add(dc);
            dc.Caption = "Unit";
            dc = new System.Data.DataColumn("Target Qty", typeof(double));
            dt.Columns.Add(dc);
            dc.Caption = "Target Qty";
            DataRow dr;

            foreach (DataRow rd in rs)
            {
                dr = dt.NewRow();
                dr["BoqID"] = rd["BoqId"];
                dr["BoqItem"] = rd["PriceDescription"];
                dr["Unit"] = rd["Unit"];
                dr["Target Qty"] = rd["RAQty"];
                dr["Task No"] = rd["PriceRef"];
                RAQty = Convert.ToDecimal(rd["RAQty"]);

                dt.Rows.Add(dr);
            }
            // The description and resources are cleared because the previous selection may not be
            // among the new results.
            txtDesc.Text = "";
            dgvResource.Rows.Clear();
            dgvTasks.DataSource = dt;

            // k counts the whole Boq table, not the filtered rows, and stays 1 if the count
            // throws. A source with 0 or 1 Boq rows disables Copy.
            int k = 1;
            try
            {
                k = dsNormsSearch.Tables["Boq"].Rows.Count;

            }
            catch
            {
            }
            btnCopy.Enabled = true;
            if (k < 2)
            {
                btnCopy.Enabled = false;
            }
        }
        /// <summary>
        /// Loads the chosen standard as NormsSearch_Load does, by SType and SPah from
        /// AppConfig.xml, and names it in the title. Failures are ignored and leave the previous
        /// dataset in place.
        /// </summary>
        private void cmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");
                System.Data.DataRow[] dr = ds.Tables["Standards"].Select("Id=" + cmbStandard.SelectedValue);
                if (dr.Length > 0)
                {
                    dsNormsSearch = new ProjectDataSet();
                    if (dr[0]["SType"].ToString().Trim() == "1")
                    {
                        ProBIDFile pb = new ProBIDFile();
                        pb = ProBIDMDI.PBFDeserialize(ProBIDMDI.strApplicationPath + dr[0]["SPah"].ToString().Trim());
                        dsNormsSearch = pb.Data;
                        pb = null;
                    }
                    else
                    {
                        dsNormsSearch = ProBIDMDI.dsMaster;
                    }
                }
                ds.Dispose();
                this.Text = "Search Similar Task in [ " + cmbStandard.Text.Trim() + " ] BOOK";
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets the layout for the columns built in DataLoad: the id is hidden, the task column is
        /// read-only and sortable, and the quantity is right-aligned.
        /// </summary>
        private void dgvTasks_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvTasks.Columns[0].Visible = false;
            dgvTasks.Columns[1].Visible = true;
            dgvTasks.Columns[1].Width = 80;
            dgvTasks.Columns[2].Visible = true;
            dgvTasks.Columns[2].Width = 200;
            dgvTasks.Columns[2].ReadOnly = true;
            dgvTasks.Columns[2].HeaderText = "Task";
            dgvTasks.Columns[2].SortMode = DataGridViewColumnSortMode.Automatic;
            dgvTasks.Columns[3].Width = 80;
            dgvTasks.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        private void dgvTasks_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Records the entered task's id and quantity, shows its full description and lists its
        /// norms. The Norms and Resources tables are joined by ResId through DataTable.Select.
        /// </summary>
        private void dgvTasks_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int BoqId = (int)dgvTasks.Rows[e.RowIndex].Cells[0].Value;
                MachId_BoqId=BoqId;
                this.RAQty = Convert.ToDecimal(dgvTasks.Rows[e.RowIndex].Cells[4].Value); //RAQty
                txtDesc.Text = dgvTasks.Rows[e.RowIndex].Cells[2].Value.ToString();

                // The quoted id in the filter is compared against the BoqId column after
                // conversion to that column's type.
                System.Data.DataRow[] drN = dsNormsSearch.Tables["Norms"].Select("BoqId='" + BoqId + "'");
                int i = 0;

                dgvResource.Rows.Clear();
                foreach (System.Data.DataRow dR in drN)
                {
                    System.Data.DataRow[] drl = dsNormsSearch.Tables["Resources"].Select("ResId='" + (int)dR["ResId"] + "'");
                    // If a norm's resource is missing, drl[0] throws and the grid keeps only the
                    // rows added so far.
                    System.Data.DataRow drr = drl[0];

                    dgvResource.Rows.Add();
                    dgvResource.Rows[i].Cells["ResId"].Value = drr["ResId"].ToString();
                    dgvResource.Rows[i].Cells["Resources"].Value = drr["ResItem"].ToString();
                    dgvResource.Rows[i].Cells["Unit"].Value = drr["ResUnit"].ToString();
                    dgvResource.Rows[i].Cells["Qty"].Value = dR["NormsQty"].ToString();
                    dgvResource.Rows[i].Cells["Remarks"].Value = dR["NormsRemarks"].ToString();
                    i = i + 1;
                }

            }

            catch
            {
            }
        }
        /// <summary>
        /// After the splitter moves, the Task No column takes 60 percent of the grid width and the
        /// next two columns get 60 pixels each.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            dgvTasks.Columns[1].Width = Convert.ToInt32(dgvTasks.Width * 0.6);
            dgvTasks.Columns[2].Width = 60;
            dgvTasks.Columns[3].Width = 60;
        }

        /// <summary>
        /// Swallows every key press, so a standard can only be picked from the list, not typed.
        /// </summary>
        private void cmbStandard_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Standards mode enables the combo and selects index min(3, count-1): with 5 items that is
        /// 3, with 2 items it is 1. Project mode enables the path controls and reloads the file
        /// already in txtPath.
        /// </summary>
        private void rbStandards_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStandards.Checked)
            {
                cmbStandard.Enabled = true;
                cmbStandard.SelectedIndex = Math.Min(3, cmbStandard.Items.Count - 1);
                btnLoad.Enabled = false;
                txtPath.Enabled = false;
            }
            else
            {
                cmbStandard.Enabled = false;
                btnLoad.Enabled = true;
                txtPath.Enabled = true;
                if (txtPath.Text.Trim() != "")
                {
                    try
                    {
                        ProBIDFile pb = new ProBIDFile();
                        dsNormsSearch = new ProjectDataSet();
                        pb = ProBIDMDI.PBFDeserialize(txtPath.Text);
                        dsNormsSearch = pb.Data;
                        DataLoad();
                    }
                    catch
                    {
                        ProBIDMDI.iMsgBox("Invalid File ");
                    }
                }
            }
        }

        private void dgvTasks_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Switching between description and task-code search reruns the filter.
        /// </summary>
        private void chkTaskCode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.DataLoad();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the copy into setres on the window's thread, because setres changes the Analyzer's
        /// norms and grids and this form's controls.
        /// </summary>
        private void bgGen_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {

                System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
                Analyzer frmAnalyzer = ProBIDMDI.objAnalyzer;
                // The Analyzer's norms and grids are set on the window's thread.
                Invoke((MethodInvoker)delegate { setres(frmAnalyzer, worker, e); });
            }
            catch
            {
            }

        }

        /// <summary>
        /// Mirrors the worker's percentage on the status bar. A value of 100 resets it to 0.
        /// </summary>
        private void bgGen_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                tsProgressBar.Value = e.ProgressPercentage;
                if (e.ProgressPercentage == 100)
                    tsProgressBar.Value = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes the form once the worker finishes, whether or not the copy succeeded.
        /// </summary>
        private void bgGen_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            this.Close();
        }
    }
}
