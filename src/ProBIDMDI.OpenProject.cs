/*
 * Opens, converts and saves project files for the MDI main window, and handles several of its menu
 * commands. openProject reads the file named by SavePath in the current binary format. When that
 * read fails, it offers to convert an older-format file: the old tables are copied into dsProject,
 * a backup is kept, and the file is overwritten in the new format. After either path, the project
 * info and the password check lead to the analyzer window. ConvertToDate turns the old text dates
 * into DateTime values, Save As writes dsProject into a folder named after the chosen file, and
 * ClearAllNormsLinks resets every Boq row's link fields while reporting progress. SavePath,
 * ProjectName, strProjectPath, dsProject and Fuel are shared form state that these methods both
 * read and overwrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Diagnostics;//for process
using System.DirectoryServices;
using System.Net.NetworkInformation;
using NewDataSet = dsProject.NewDataSet;
namespace ProBIDplus
{
    public partial class ProBIDMDI : Form
    {
        #region Methods

        /// <summary>
        /// To open a project file (.PBD - ProBID Database file)
        /// </summary>
        protected internal void openProject()
        {
            // An empty SavePath makes the whole method do nothing: no window opens and no state
            // changes.
            if (SavePath != "")
            {
                // status becomes true only once dsProject holds a loaded or freshly converted
                // project; it gates the project-info and password steps further down.
                bool status = false;
                // When UserLoginCk is false, nothing is read from disk and control passes to
                // LoginVersionCheck instead.
                if (UserLoginCk)
                {
                    // Paths are split at backslashes below; a dialog or command line on Linux gives slashes.
                    SavePath = SavePath.Replace('/', '\\');
                    FileInfo pbdFile = new FileInfo(SavePath);

                    // A read-only file is refused up front, since a successful conversion rewrites
                    // the file in place.
                    if (!pbdFile.IsReadOnly)
                    {
                        // Both values are cut at the last dot and the last backslash:
                        // C:\Bids\Tower\Tower.pbd gives ProjectName Tower and strProjectPath
                        // C:\Bids\Tower. A name with no dot, or a path with no backslash, makes
                        // Substring throw here, outside any try.
                        ProjectName = pbdFile.Name.Substring(0, pbdFile.Name.LastIndexOf('.'));
                        strProjectPath = SavePath.Substring(0, SavePath.LastIndexOf('\\'));

                        ProBIDFile pbf = new ProBIDFile();

                        try
                        {
                            // Any exception from this read, not only a format mismatch, sends
                            // control to the older-version conversion offer.
                            pbf = PBFDeserialize(SavePath);
                            dsProject = pbf.Data;
                            status = true;
                        }
                        catch
                        {
                            // Declining the conversion leaves status false and puts the user back
                            // on the start-up window.
                            if (wContMsgBox("The project file was created in earlier version!\nIt is to be converted to new version.\n\nDo you want to continue?") == DialogResult.Yes)
                            {
                                try
                                {
                                    RateAnalysis.ProBIDFile pb2 = new RateAnalysis.ProBIDFile();
                                    pb2 = OldPBFDeserialize(SavePath);
                                    NewDataSet oldDataset = new NewDataSet();
                                    oldDataset = pb2.Data;
                                    // These defaults stand only when the old Misc table has no row
                                    // with the matching MiscId. Each Select below overrides just
                                    // its own value and reads only the first matching row.
                                    decimal DieselRate = 10;
                                    decimal FirewoodRate = 10;
                                    decimal IncomeTax = 5;
                                    decimal WorkerRate = 0.3M;
                                    decimal ESIC = 18;
                                    decimal ElectricityRate = 0.9M;
                                    decimal EPFC = 5;
                                    DataRow[] dr = oldDataset.Misc.Select("MiscId='2'");
                                    DataRow row;

                                    if (dr.Length > 0)
                                    {
                                        row = dr[0];
                                        DieselRate = Convert.ToDecimal(row["Value"]);
                                    }

                                    dr = oldDataset.Misc.Select("MiscId='3'");
                                    if (dr.Length > 0)
                                    {
                                        row = dr[0];
                                        FirewoodRate = Convert.ToDecimal(row["Value"]);
                                    }
                                    dr = oldDataset.Misc.Select("MiscId='1'");
                                    if (dr.Length > 0)
                                    {
                                        row = dr[0];
                                        IncomeTax = Convert.ToDecimal(row["Value"]);
                                    }
                                    dr = oldDataset.Misc.Select("MiscId='4'");
                                    if (dr.Length > 0)
                                    {
                                        row = dr[0];
                                        ElectricityRate = Convert.ToDecimal(row["Value"]);
                                    }

                                    dr = oldDataset.Misc.Select("MiscId='5'");
                                    if (dr.Length > 0)
                                    {
                                        row = dr[0];
                                        WorkerRate = Convert.ToDecimal(row["Value"]);
                                    }
                                    dr = oldDataset.Misc.Select("MiscId='6'");
                                    if (dr.Length > 0)
                                    {
                                        row = dr[0];
                                        ESIC = Convert.ToDecimal(row["Value"]);
                                    }

                                    dr = oldDataset.Misc.Select("MiscId='7'");
                                    if (dr.Length > 0)
                                    {
                                        row = dr[0];
                                        EPFC = Convert.ToDecimal(row["Value"]);
                                    }

                                    // Fuel is a form field, not a local, so when there is no
                                    // MiscId 8 row it keeps its existing value, and that value
                                    // goes into the new ProjectInfo row.
                                    dr = oldDataset.Misc.Select("MiscId='8'");
                                    if (dr.Length > 0)
                                    {
                                        row = dr[0];
                                        Fuel = Convert.ToDecimal(row["Value"]);
                                    }

                                    // Resources must be copied before the BOQ loop, because each
                                    // norm added there looks up its resource by ResId in
                                    // dsProject.Resources. Every copied row keeps its old ResID
                                    // and gets the same ElectricityRate, WorkerRate, ESIC and EPFC
                                    // values read from Misc.
                                    foreach (NewDataSet.ResourcesRow orow in oldDataset.Resources.Rows)
                                    {
                                        byte[] leaflet = null;
                                        byte[] customized = null;
                                        // Leaflet bytes are carried over only when the old column
                                        // is not null; otherwise the new row gets null.
                                        if (!orow.IsLeafLetNull()) leaflet = orow.LeafLet;
                                        dsProject.Resources.AddResourcesRow((int)orow.ResID, orow.ResItem, orow.ResUnit, orow.ResRate, orow.ResCat, orow.ResLead, "", leaflet, orow.ResLeadRate, orow.MakeOrBrand, customized, orow.ResLPH, orow.ResLife, orow.ResOutput, orow.ResBasicCost, orow.ResMaintCost, 0.00M, ElectricityRate, WorkerRate, ESIC, EPFC, orow.Number1);

                                    }


                                    // Old BOQ ids are not kept: rows are renumbered 1, 2, 3 in
                                    // table order, and that number fills two columns of the new
                                    // row. The old BoqID is still used to find each row's norms.
                                    int NewBoqID = 0;
                                    foreach (NewDataSet.BOQRow orow in oldDataset.BOQ.Rows)
                                    {
                                        NewBoqID += 1;
                                        // Null predecessor and successor values become a single
                                        // space. The change is written into the old dataset's row
                                        // before it is copied.
                                        if (orow.IsPredecessorsNull()) orow.Predecessors = " ";
                                        if (orow.IsSuccessorNull()) orow.Successor = " ";
                                        string strMethod = orow.Method;
                                        // A Method longer than 530 characters keeps only its first
                                        // 530 before trimming; a 600-character text loses its last
                                        // 70.
                                        if (strMethod.Length > 530)
                                        {
                                            strMethod = strMethod.Remove(530);
                                        }
                                        // A blank price description falls back to the activity
                                        // brief.
                                        if (orow.Pricedescription.Trim() == "") orow.Pricedescription = orow.ActivityBrief;

                                        // Start and finish dates pass through ConvertToDate. Every
                                        // BOQ row gets the same DieselRate, FirewoodRate and
                                        // IncomeTax values taken from Misc.
                                        ProjectDataSet.BoqRow nrow = dsProject.Boq.AddBoqRow(NewBoqID, orow.section, NewBoqID, orow.PriceRef, orow.ActivityBrief, orow.Pricedescription, orow.RAQty, orow.Unit, orow.Quantity, (int)orow.Duration, strMethod.Trim(), null, (int)orow.LinkTO, orow.LinkStatus, ConvertToDate(orow.StartDate), ConvertToDate(orow.FinishDate), orow.Predecessors, orow.Successor, "", DieselRate, FirewoodRate, IncomeTax);
                                        // Norms are matched by the old BoqID, but they are
                                        // attached to the newly added row nrow.
                                        DataRow[] dr2 = oldDataset.Norms.Select("BoqId='" + orow.BoqID + "'");
                                        foreach (DataRow r in dr2)
                                        {
                                            // A norm that cannot be read or added is dropped
                                            // silently, and the remaining norms and rows are still
                                            // converted.
                                            try
                                            {

                                                ProjectDataSet.ResourcesRow trow = dsProject.Resources.FindByResId(Convert.ToInt32(r["ResID"]));

                                                dsProject.Norms.AddNormsRow(nrow, trow, Convert.ToDecimal(r["NormsQty"]), r["NormsRemarks"].ToString());
                                            }
                                            catch
                                            {
                                            } 
                                        }
                                    }

                                    foreach (NewDataSet.DataRow orow in oldDataset.Data.Rows)
                                    {
                                        // Null PerMonth and RatePerMo become 0 before copying; the
                                        // other columns are copied as they stand.
                                        if (orow.IsPerMonthNull()) orow.PerMonth = 0;
                                        if (orow.IsRatePerMoNull()) orow.RatePerMo = 0;
                                        dsProject.BudgetData.AddBudgetDataRow((int)orow.ID, orow.Root, orow.SubRoot, orow.Head, orow.SubHead, orow.SubSubHead, orow.Description, orow.Unit, orow.Per10Mil, orow.RatePerCost, orow.PerMonth, orow.RatePerMo, orow.Depreciation);
                                    }
                                    foreach (NewDataSet.HeadersRow orow in oldDataset.Headers.Rows)
                                    {
                                        // A header row that fails to add is skipped without
                                        // notice.
                                        try
                                        {

                                            dsProject.BudgetHead.AddBudgetHeadRow(orow.ID, orow.Text, orow.Head.ToString());
                                        }
                                        catch
                                        {
                                        } 
                                    }
                                    // Only the first GenInfo row is used. With no rows, Rows[0]
                                    // throws and the outer catch reports that the conversion
                                    // failed. The three new text columns are set empty and the
                                    // three new numeric columns are set to 0.
                                    NewDataSet.GenInfoRow generow = (NewDataSet.GenInfoRow)oldDataset.GenInfo.Rows[0];
                                    dsProject.ProjectInfo.AddProjectInfoRow(generow.NameOfProjectFull, ConvertToDate(generow.DtOfStartOfProj), (long)generow.DurationMonths, generow.DeffectLiablityPeriod, generow.ClientName, generow.AddressClient, generow.ProjectLocation, ConvertToDate(generow.SubmitionDate), generow.BidBond, generow.ProjectBrief, generow.SpecialCondition, generow.JV_Partner, generow.Tender_strategy, generow.Risk_Analysis, "", "", "", 0, 0, 0, Fuel);

                                    FileInfo finfo = new FileInfo(SavePath);
                                    // The backup name inserts _old before the last extension:
                                    // C:\Bids\Tower\Tower.pbd becomes C:\Bids\Tower\Tower_old.pbd.
                                    string backfile = SavePath.Substring(0, SavePath.LastIndexOf('.')) + "_old" + SavePath.Substring(SavePath.LastIndexOf('.'));
                                    FileInfo bfinfo = new FileInfo(backfile);
                                    // FileInfo.CopyTo without an overwrite flag throws when the
                                    // target exists, so an earlier backup is deleted first.
                                    if (bfinfo.Exists) bfinfo.Delete();
                                    bfinfo = null;
                                    // The backup is taken before the original is overwritten, so
                                    // the old content survives even if the write below fails.
                                    finfo.CopyTo(backfile);

                                    ProBIDFile pbfworkaround = new ProBIDFile();
                                    pbfworkaround.Data = dsProject;

                                    DirectoryInfo prjDir = new DirectoryInfo(strProjectPath);

                                    if (!prjDir.Exists) prjDir.Create();

                                    // FileMode.Create truncates the original file, which by this
                                    // point has already been copied to the backup.
                                    FileStream _fileStream = new FileStream(SavePath, FileMode.Create);
                                    BinaryFormatter _bFormatter = new BinaryFormatter();
                                    _bFormatter.Serialize(_fileStream, pbfworkaround);
                                    _fileStream.Close();
                                    status = true;
                                } 
                                catch (Exception ex)
                                {
                                    // On any conversion error, status stays false and no project
                                    // window opens.
                                    iMsgBox("Your lower version file could not be opened; retry with some other file\n" + "Error :" + ex.Message); ;
                                }

                            }
                            else
                            {
                                // This start-up form is the same one shown when the user declines
                                // conversion.
                                objStartUp = new StartUp();
                                objStartUp.MdiParent = this;
                                objStartUp.Show() ;
                                startUpToolStripMenuItem.Checked = true;
                            }

                        }
                        if (status)
                        {
                            // Failures while reading project info are ignored, which leaves
                            // strFullName, StartDate, Duration and Fuel at their previous values.
                            try
                            {
                                if (ProjectName != string.Empty)
                                {
                                    // For example, 18 in DurationMonths becomes Duration 18.0, and
                                    // FuelValue is read by column name into Fuel.
                                    ProjectDataSet.ProjectInfoRow topRow = (ProjectDataSet.ProjectInfoRow)dsProject.ProjectInfo.Rows[0];
                                    strFullName = topRow.PrjName.ToString();
                                    StartDate = topRow.PrjStartDate;
                                    Duration = Convert.ToDouble(topRow.DurationMonths);
                                    Fuel = Convert.ToDecimal(topRow["FuelValue"]);
                                }
                            }
                            catch { }

                            // flgPassword stays true unless the password step below completes,
                            // whether there is no password or the dialog returns OK.
                            flgPassword = true;
                            ProjectDataSet.ProjectInfoRow pinfoRow = (ProjectDataSet.ProjectInfoRow)dsProject.ProjectInfo.Rows[0];
                            string pwd = "";
                            try
                            {
                                // If Text1 cannot be read, the exception is swallowed and pwd
                                // stays empty, so the project is treated as having no password.
                                pwd = pinfoRow.Text1.Trim();

                            }
                            catch { }


                            // A non-blank Text1 requires the Password dialog. Any result other
                            // than OK leaves the project in dsProject but opens no window.
                            if (pwd.Trim() != "")
                            {
                                Password pasCheck = new Password();
                                if (pasCheck.ShowDialog(this) == DialogResult.OK)
                                {
                                    flgPassword = false;
                                    ComposeDisables();
                                    isPrjAnalyzed = true;

                                    objCompose = new Compose();
                                    objCompose.MdiParent = this;
                                    objAnalyzer.Show();
                                }

                            }
                            else
                            {
                                // These are the same steps the OK branch above takes after a
                                // successful password check.
                                flgPassword = false;
                                ComposeDisables();
                                isPrjAnalyzed = true;
                                objCompose = new Compose();
                                objCompose.MdiParent = this;
                                objAnalyzer.Show();

                            }
                        }
                    }
                    else
                    {
                        // Once the message is shown, EnableStartUP returns the user to the
                        // start-up state.
                        iMsgBox("Unable to open project!\n\nPlease check the project may be in ReadOnly");
                        EnableStartUP();
                    }
                }
                else
                {
                    LoginVersionCheck();
                }
            }

        }

        /// <summary>
        /// Parses a text date whose three parts are split by '-', '\', '.' or '/', and tries
        /// month-first before day-first. For example, 03-04-2020 gives 4 March 2020, while
        /// 25-12-2020 fails as month-first and gives 25 December 2020.
        /// </summary>
        private DateTime ConvertToDate(string StrDate)
        {
            // Blank input returns the current date and time at the moment of the call.
            DateTime retDate = new DateTime();
            retDate = DateTime.Now;
            if (StrDate.Trim() != "")
            {
                char calChar = '-';

                // The first separator found in this order wins, and '-' is used when none is
                // present.
                if (StrDate.IndexOf('-') != -1) calChar = '-';
                else if (StrDate.IndexOf('\\') != -1) calChar = '\\';
                else if (StrDate.IndexOf('.') != -1) calChar = '.';
                else if (StrDate.IndexOf('/') != -1) calChar = '/';
                string[] sdate = StrDate.Split(calChar);
                try
                {
                    // The third part is always the year. A text with fewer than three parts throws
                    // here, and again in the catch.
                    retDate = new DateTime(Convert.ToInt32(sdate[2]), Convert.ToInt32(sdate[0]), Convert.ToInt32(sdate[1]));
                }
                catch
                {
                    // The day-first fallback runs only when the month-first attempt throws, for
                    // example because the month is above 12.
                    retDate = new DateTime(Convert.ToInt32(sdate[2]), Convert.ToInt32(sdate[1]), Convert.ToInt32(sdate[0]));

                }

            }
            return retDate;
        }
        #endregion
        /// <summary>
        /// Acts only when the active child is the Analyzer. It selects the first tab of tbforNorms
        /// and focuses the current task resources grid. When there is no active child, the
        /// exception is swallowed.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {


                try
                {

                    switch (ActiveMdiChild.Name)
                {

                    case "Analyzer":
                        Analyzer ct = (Analyzer)ActiveMdiChild;
                        ct.tbforNorms.SelectedIndex = 0;
                        ct.dgvCurTaskResources.Focus();
                        break;
                }
                }
                catch { }
            }
            else
            {
                // This message is shown whenever UserLoginCk is false.
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Saves dsProject under a new name, only while the active child is the Analyzer. The file
        /// goes into a folder named after the file, and the parent folder is stored in
        /// AppConfig.xml. Picking C:\Bids\Tower.pbd writes C:\Bids\Tower\Tower.pbd and stores
        /// C:\Bids as Path.
        /// </summary>
        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form pForm = ActiveMdiChild;


                switch (pForm.Name)
                {
                    case "Analyzer":
                        {
                            SaveFileDialog openFileDialog1 = new SaveFileDialog();
                            // The dialog starts in the folder of the current SavePath.
                            openFileDialog1.InitialDirectory = SavePath.Substring(0, SavePath.LastIndexOf("\\"));
                            openFileDialog1.Filter = "AEC Logic ProBID file(*.pbd)|*.pbd";
                            openFileDialog1.FileName = "New Project.pbd";
                            openFileDialog1.OverwritePrompt = true;
                            // The dialog is shown again only when the target folder exists and the
                            // user declines to replace it; saving or cancelling ends the loop.
                            bool Repeat = true;
                            do
                            {
                                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                                {
                                    openFileDialog1.FileName = openFileDialog1.FileName.Replace('/', '\\'); // the path is taken apart at backslashes below
                                    // formName is the text between the last backslash and the last
                                    // dot, so C:\Bids\Tower.pbd gives Tower.
                                    string formName = openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf('\\') + 1, openFileDialog1.FileName.LastIndexOf('.') - openFileDialog1.FileName.LastIndexOf('\\') - 1);
                                    string Path = openFileDialog1.FileName;
                                    SavePath = Path;

                                    ProjectName = formName;
                                    strUserFolderPath = Path.Substring(0, Path.LastIndexOf("\\"));
                                    // The check is made on the folder, not on the file itself.
                                    DirectoryInfo fol = new DirectoryInfo(strUserFolderPath + "\\" + formName);
                                    if (!fol.Exists)
                                    {
                                        fol.Create();
                                        // SavePath is redirected into the new folder, replacing
                                        // the path the dialog returned.
                                        SavePath = strUserFolderPath + "\\" + formName + "\\" + formName + ".pbd";
                                        Repeat = false;
                                        ProBIDFile pbf = new ProBIDFile();
                                        pbf.Data = dsProject;

                                        FileStream _fileStream = new FileStream(SavePath, FileMode.OpenOrCreate);
                                        BinaryFormatter _bFormatter = new BinaryFormatter();
                                        _bFormatter.Serialize(_fileStream, pbf);
                                        _fileStream.Close();
                                        objAnalyzer.Text = "Analyzer-" + ProjectName;

                                        System.Data.DataSet appSet = new System.Data.DataSet();
                                        // Only the Path column of the first Settings row changes.
                                        // The XML file is read and written again in full.
                                        appSet.ReadXml(strApplicationPath + "AppConfig.xml");
                                        DataRow myRow = appSet.Tables["Settings"].Rows[0];
                                        myRow["Path"] = strUserFolderPath.ToString();
                                        appSet.WriteXml(strApplicationPath + "AppConfig.xml");

                                    }
                                    else
                                    {
                                        // Answering No keeps Repeat true, so the save dialog opens
                                        // again.
                                        if (wContMsgBox("The Project already exists, Do you want replace it") == DialogResult.Yes)
                                        {
                                            // Replacing uses FileMode.Create, which truncates any
                                            // existing project file in that folder.
                                            SavePath = strUserFolderPath + "\\" + formName + "\\" + formName + ".pbd";
                                            Repeat = false;
                                            ProBIDFile pbf = new ProBIDFile();
                                            pbf.Data = dsProject;

                                            FileStream _fileStream = new FileStream(SavePath, FileMode.Create);
                                            BinaryFormatter _bFormatter = new BinaryFormatter();
                                            _bFormatter.Serialize(_fileStream, pbf);
                                            _fileStream.Close();
                                            objAnalyzer.Text = "Analyzer-" + ProjectName;

                                            System.Data.DataSet appSet = new System.Data.DataSet();
                                            appSet.ReadXml(strApplicationPath + "AppConfig.xml");
                                            DataRow myRow = appSet.Tables["Settings"].Rows[0];
                                            myRow["Path"] = strUserFolderPath.ToString();
                                            appSet.WriteXml(strApplicationPath + "AppConfig.xml");
                                        }
                                    }
                                }
                                else
                                {
                                    // Cancelling the dialog ends the loop without saving or
                                    // changing any state.
                                    Repeat = false;
                                }
                            }
                            while (Repeat);
                            break;
                        }
                }
            }
            catch(Exception ex)
            {
                // Any failure, including having no active child, is reported as a message.
                iMsgBox(ex.Message);
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors raised while closing the main form are ignored.
                Close();
                
            }
            catch { }
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void configuarationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click opens a new configuration window as an MDI child.
                ServerConfiguaration sc = new ServerConfiguaration();
                sc.MdiParent = this;
                sc.Show();
            }
            catch { }
        }

        private void toolStripStatusLabel_Click(object sender, EventArgs e)
        {

        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sets LinkStatus to N and LinkTo to 0 on every Boq row, reporting progress through the
        /// BackgroundWorker as it goes.
        /// </summary>
        private void ClearAllNormsLinks(string path, BackgroundWorker worker, DoWorkEventArgs e)
        {
            int curRow = 0;
            int totRow = dsProject.Boq.Rows.Count;
            foreach (ProjectDataSet.BoqRow brow in dsProject.Boq.Rows)
            {
                curRow += 1;
                // Progress uses integer division: row 3 of 8 reports 300 / 8 = 37. With no rows,
                // the loop never runs, so there is no division by zero.
                worker.ReportProgress(Convert.ToInt16((curRow * 100) / totRow));
                brow.LinkStatus = "N";
                brow.LinkTo = 0;
            }
            // AcceptChanges commits the cleared links, so the Boq rows no longer show as modified.
            dsProject.Boq.AcceptChanges();
        }
    }
}
