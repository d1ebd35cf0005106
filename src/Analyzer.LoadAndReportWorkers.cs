/*
 * Supports the Analyzer form: it turns a resource picture into bytes, sets the form up when it
 * loads, guards it when it closes, and runs its background report jobs. A picture is shrunk to fit
 * 90 by 90 pixels, saved as a JPEG in a temp folder, shown in pbResource and returned as the saved
 * bytes. Loading binds the project's BOQ and resource tables to views, the grid and the tree.
 * Closing calls CheckCoefficent and may offer to save the project as a binary-serialized file.
 * Several BackgroundWorker handlers drive the MDI parent's progress bar, and the machinery report
 * combines project data with an MS Project file opened through COM automation. Shared state lives
 * mainly in static members of ProBIDMDI.
 */
namespace ProBIDplus
{
    #region Using Directives

    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Web;
    using System.Windows.Forms;


    using Microsoft.VisualBasic;

    using MSProject;

    #endregion

    /// <summary>
    /// Interaction logic for Analyzer.cs
    /// </summary>
    public partial class Analyzer : Form
    {
        #region Convert Picture
        /// <summary>
        /// The resource selection Width
        /// </summary>
        private const int R_Width = 90;

        /// <summary>
        /// The resource selection Height
        /// </summary>
        private const int R_Height = 90;

        /// <summary>
        /// The convert picture.
        /// </summary>
        /// <param name="strFn">
        /// The str fn.
        /// </param>
        /// <param name="ResId">
        /// The resource Id.
        /// </param>
        private byte[] ConvertPic(string strFn, int ResId)
        {
            // imgbytes is assigned only inside the inner try, and both catches rethrow, so the
            // final return runs only after the JPEG was written and read back.
            byte[] imgbytes;
            Bitmap fileImage;

            try
            {
                // fileImage receives the thumbnail and is later aliased by im1 and imgPhoto, so
                // all three names point to the same bitmap until im1 is reassigned.
                fileImage = null;

                // A Bitmap built from a file path keeps that file open until it is disposed, which
                // happens only after the JPEG has been saved.
                Bitmap img = new Bitmap(strFn);
                // The Res folder under the temp path is created on first use and reused
                // afterwards.
                DirectoryInfo di = new DirectoryInfo(Path.GetTempPath() + "\\Res");
                if (!di.Exists)
                {
                    di.Create();
                }

                // The file name uses the current time in file-time ticks, so calls that are not in
                // the same clock tick write to different files.
                string strCurPath = Path.GetTempPath()
                    + "\\Res\\res"
                    + System.DateTime.Now.ToFileTime() + ".jpg";
                ImageFormat fImg = img.RawFormat;

                ////To convert image without reducing and auto adujsting the dimensions

                if (img.Width <= R_Width && img.Height <= R_Height)
                {
                    // An image that fits within 90 by 90 keeps its own size, so GetThumbnailImage
                    // at the same width and height just produces a copy.
                    fileImage = ((Bitmap)(img.GetThumbnailImage(
                        img.Width,
                        img.Height,
                        null,
                        IntPtr.Zero)));
                }
                else
                {
                    // If either side is over the limit, the image is forced to exactly 90 by 90
                    // and loses its aspect ratio. For example, 200 by 50 becomes 90 by 90, and so
                    // does 60 by 120, because the test above needs both sides within range.
                    fileImage = ((Bitmap)(img.GetThumbnailImage(
                        R_Width,
                        R_Height,
                        null,
                        IntPtr.Zero)));
                }

                Image im1 = fileImage;
                int pictureWidth = im1.Width;
                int pictureHeight = im1.Height;

                // The thumbnail is redrawn onto a 16-bit RGB565 surface, which has no alpha
                // channel, with the source's DPI copied over so the drawn size in pixels does not
                // change.
                Bitmap bitmap = new
                    Bitmap(
                    pictureWidth,
                    pictureHeight,
                    System.Drawing.Imaging.PixelFormat.Format16bppRgb565);
                bitmap.SetResolution(im1.HorizontalResolution, im1.VerticalResolution);

                Graphics graphic = Graphics.FromImage(bitmap);

                Image imgPhoto = fileImage;
                int phWidth = imgPhoto.Width;
                int phHeight = imgPhoto.Height;
                graphic.SmoothingMode = SmoothingMode.HighSpeed;

                // Draws the whole thumbnail one to one at the origin, so the 16-bit surface holds
                // the same picture at reduced colour depth.
                graphic.DrawImage(
                    im1,
                    new Rectangle(0, 0, pictureWidth, pictureHeight),
                    0,
                    0,
                    pictureWidth,
                    pictureHeight,
                    GraphicsUnit.Pixel);

                SizeF size = new SizeF();
                int bannerHeight = (int)(pictureHeight * 0.50);
                float top = pictureHeight - bannerHeight - size.Height / 2;
                float left = pictureWidth / 2;
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;

                // A second surface is copied from the 16-bit image and given the same resolution,
                // and the final draw goes onto it.
                Bitmap newBitmap = new Bitmap(bitmap);
                newBitmap.SetResolution(im1.HorizontalResolution, im1.VerticalResolution);
                Graphics imageGraph = Graphics.FromImage(newBitmap);

                ImageAttributes ia = new ImageAttributes();
                ColorMap cm = new ColorMap();
                // The remap entry maps fully opaque pure green to a fully transparent colour for
                // the draw that uses ia.
                cm.OldColor = Color.FromArgb(255, 0, 255, 0);
                cm.NewColor = Color.FromArgb(0, 0, 0, 0);
                ColorMap[] cmm = { cm };

                ia.SetRemapTable(cmm, ColorAdjustType.Bitmap);

                float[][] matrix =
                {
                     new float[] { 0, 0, 0, 0, 0 },
                     new float[] { 0, 0, 0, 0, 0 },
                     new float[] { 0, 0, 0, 0, 0 },
                     new float[] { 0, 0, 0, 0, 0 },
                     new float[] { 0, 0, 0, 0, 0 }
                };

                ColorMatrix cMatrix = new ColorMatrix(matrix);
                ia.SetColorMatrix(cMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                // x works out to 0 because pictureWidth and phWidth are both read from the same
                // thumbnail, so the second draw starts at the top-left corner.
                int x = pictureWidth - phWidth;
                int y = 0;
                imageGraph.DrawImage(
                    imgPhoto,
                    new Rectangle(x, y, phWidth, phHeight),
                    0,
                    0,
                    phWidth,
                    phHeight,
                    GraphicsUnit.Pixel,
                    ia);

                // From here im1 refers to the composed copy, and that copy, not bitmap, is what
                // gets saved as the JPEG.
                im1 = newBitmap;

                // Both Graphics objects are released before the save so that all drawing is
                // finished on the surface being written.
                graphic.Dispose();
                imageGraph.Dispose();
                // The output is always JPEG with the default encoder settings, whatever format the
                // source file had.
                im1.Save(strCurPath, ImageFormat.Jpeg);
                im1.Dispose();
                // imgPhoto is the same thumbnail object as fileImage, so this disposes the
                // thumbnail.
                imgPhoto.Dispose();
                img.Dispose();
                img = null;
                try
                {
                    // The saved file is read back so that the picture box and the caller both get
                    // exactly the bytes written to disk. The MemoryStream is left open because a
                    // GDI+ bitmap built from a stream needs that stream for as long as the bitmap
                    // lives.
                    imgbytes = ReadFileToByteArray(strCurPath);
                    MemoryStream stream = new MemoryStream(imgbytes);
                    Bitmap img2 = new Bitmap(stream);
                    this.pbResource.Image = img2;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return imgbytes;
        }

        /// <summary>
        /// The file read to byte array.
        /// </summary>
        /// <param name="fileName">
        /// The file name.
        /// </param>
        protected static byte[] ReadFileToByteArray(string fileName)
        {
            // Opens the file read-only and reads its full length in a single Read call into a
            // buffer of exactly that size.
            FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Read);
            long length = fs.Length;
            byte[] buffer = new Byte[length];
            fs.Read(buffer, 0, buffer.Length);
            // ToArray returns a new copy of the buffer's contents, so the caller gets a separate
            // array of the same bytes.
            MemoryStream ms = new MemoryStream(buffer);
            byte[] imgbytes = ms.ToArray();
            fs.Dispose();
            return imgbytes;
        }

        #endregion

        #region Analyzer
        #region Events

        /// <summary>
        /// Handles the FormClosing event of the Analyzer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void Analyzer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mono raises FormClosing on an MDI child that was never shown; Windows does not.
            if (!IsHandleCreated) return;
            // The catch at the end swallows every exception. If something throws, the close goes
            // ahead or stops according to whatever e.Cancel held at that moment.
            try
            {
                // When IsInvalidCo is set, this close attempt is cancelled and the flag is cleared
                // in the last branch, so the next attempt runs the coefficient check.
                if (!IsInvalidCo)
                {
                    IsCheckQty = true;
                    // CheckCoefficent runs with IsCheckQty raised. Only when it returns true does
                    // the code go on to the save decision.
                    if (this.CheckCoefficent())
                    {
                        this.tvBOQTree.Focus();
                        // The save prompt appears only when the MDI parent is not composing and
                        // the project has unsaved changes. Otherwise the form closes with the
                        // project still loaded and marked as analysed.
                        if (!ProBIDMDI.isinCompose && !ProBIDMDI.isSaved)
                        {
                            this.DialogResult = MessageBox.Show(
                                "Do you want to save the changes you made to '"
                                + ProBIDMDI.ProjectName
                                + "' project?",
                                ProBIDplus.Properties.Settings.Default.ProductName,
                                MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Exclamation);
                            // No discards the changes: nothing is written, the save path and name
                            // are cleared, the dataset is replaced with an empty ProjectDataSet,
                            // and the Analyzer menu entry is re-enabled on the MDI parent.
                            if (this.DialogResult == DialogResult.No)
                            {
                                ProBIDMDI.SavePath = string.Empty;
                                ProBIDMDI.ProjectName = string.Empty;
                                ProBIDMDI.dsProject = new ProjectDataSet();
                                ProBIDMDI.isPrjAnalyzed = false;
                                ProBIDMDI objDll = (ProBIDMDI)this.MdiParent;
                                objDll.EnableAnalyzer();
                                ProBIDMDI.IsYesNoCancell = true;
                                e.Cancel = false;
                            }
                            else if (this.DialogResult == DialogResult.Yes)
                            {
                                // If saving fails, the error is shown and closing is cancelled;
                                // the analyser menu is re-enabled only after a successful save.
                                try
                                {
                                    // Yes wraps the whole ProjectDataSet in a ProBIDFile and
                                    // serializes it with BinaryFormatter to SavePath. The folder
                                    // in strProjectPath is created first if it is missing.
                                    ProBIDMDI.isPrjAnalyzed = false;
                                    ProBIDFile objFile = new ProBIDFile();
                                    objFile.Data = ProBIDMDI.dsProject;
                                    DirectoryInfo objdirinfo = new DirectoryInfo(ProBIDMDI.strProjectPath);
                                    if (!objdirinfo.Exists)
                                        objdirinfo.Create();
                                    // With Create, an existing file is replaced, so no bytes of
                                    // the old file remain after the new data.
                                    FileStream objIO = new FileStream(ProBIDMDI.SavePath, System.IO.FileMode.Create);
                                    BinaryFormatter barrFormatter = new BinaryFormatter();

                                    barrFormatter.Serialize(objIO, objFile);
                                    objIO.Close();
                                    // isSaved is set and the project state cleared only after
                                    // Serialize and Close have both completed without throwing.
                                    ProBIDMDI.isSaved = true;
                                    ProBIDMDI.SavePath = string.Empty;
                                    ProBIDMDI.ProjectName = string.Empty;
                                    ProBIDMDI.dsProject = new ProjectDataSet();
                                    ProBIDMDI.iMsgBox("Project saved");
                                    ProBIDMDI.IsYesNoCancell = true;
                                    e.Cancel = false;
                                }
                                catch (Exception ex)
                                {
                                    e.Cancel = true;
                                    ProBIDMDI.IsYesNoCancell = false;
                                    ProBIDMDI.iMsgBox(ex.Message);
                                    return;
                                }

                                objProBIDMDI = (ProBIDMDI)this.MdiParent;
                                objProBIDMDI.EnableAnalyzer();
                            }
                            else
                            {
                                // Cancel keeps the form open with the project untouched, and sets
                                // flgTimer on the MDI parent.
                                e.Cancel = true;
                                ProBIDMDI.IsYesNoCancell = false;
                                ProBIDMDI.flgTimer = true;
                            }
                        }
                        else
                        {
                            // When no prompt is needed, the project stays loaded and is marked as
                            // analysed. The window menu and the Analyzer entry are enabled and the
                            // compose items disabled before the close goes ahead.
                            ProBIDMDI.isPrjAnalyzed = true;
                            ProBIDMDI.objMDI.EnableWindowMenu();
                            ProBIDMDI.objMDI.ComposeDisables();
                            ProBIDMDI.objMDI.EnableAnalyzer();
                        }
                    }
                    else
                    {
                        // A failed coefficient check cancels the close and clears
                        // IsAlreadyCheckQty, so the next close attempt repeats the quantity check.
                        e.Cancel = true;
                        IsAlreadyCheckQty = false;
                        this.Refresh();
                    }
                }
                else
                {
                    // Clearing both flags here means this block happens only once: a second close
                    // attempt runs the normal checks.
                    e.Cancel = true;
                    IsInvalidCo = false;
                    IsAlreadyCheckQty = false;
                    this.Refresh();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the Load event of the Analyzer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Analyzer_Load(object sender, EventArgs e)
        {
            // The inner catch swallows any failure, so a throw at any step skips the rest of the
            // setup. The finally and the progress-panel lines at the end still run.
            try
            {
                try
                {
                    // Resets per-session MDI state and disables the Analyzer menu entry while this
                    // form is open. The closing handler enables it again.
                    ProBIDMDI.tempProjectName = "";
                    ProBIDMDI.flgPassword = false;
                    ProBIDMDI.objMDI.DisableWindowMenu();
                    objProBIDMDI = (ProBIDMDI)this.MdiParent;
                    ProBIDMDI.IsNewComp = false;
                    objProBIDMDI.DisableAnalyzer();
                    objProBIDMDI.CheckExports();
                    ProBIDMDI.tempProjectName = "";
                    this.Text = "Analyzer-" + ProBIDMDI.ProjectName;
                    // flgIsFormLoad stays true for the whole setup and is cleared in the finally.
                    // flgIsFrist is held false during binding and set true once the resource grid
                    // has its data source.
                    this.flgIsFormLoad = true;
                    flgIsFrist = false;
                    isGridView = false;
                    // GridView, LoadData and ChkPrj_Mast run before the BOQ view is bound, and
                    // LoadTreeView runs after it.
                    this.GridView();
                    this.LoadData();
                    this.ChkPrj_Mast();
                    DataView boqDv = ProBIDMDI.dsProject.Boq.DefaultView;

                    // BOQ rows are shown in ascending MySrNo order. DefaultView is one shared view
                    // per table, so this sort also applies anywhere else that reads
                    // Boq.DefaultView.
                    boqDv.Sort = "MySrNo Asc";
                    this.boqDataTableBindingSource.DataSource = boqDv;

                    this.LoadTreeView();
                    objProBIDMDI = (ProBIDMDI)this.MdiParent;

                    // The MDI parent's navigator is bound to this form's BOQ binding source, so
                    // its buttons move through the same rows as the form.
                    objProBIDMDI.bnProBIDNavigator.BindingSource = this.boqDataTableBindingSource;
                    // The resource grid shows the Resources default view sorted by ResItem, with
                    // any filter left over from earlier use cleared.
                    this.dvCurProjResources = ProBIDMDI.dsProject.Resources.DefaultView;
                    this.dvCurProjResources.Sort = "ResItem asc";
                    this.dvCurProjResources.RowFilter = "";
                    this.flgIsFormLoad = true;
                    flgIsFrist = false;
                    this.CurProjectResources.DataSource = dvCurProjResources;
                    flgIsFrist = true;
                    this.CurrentTasksResourcesLoad();
                    this.WindowState = FormWindowState.Maximized;

                    // Each of the three Misc ids gets a default row of "n" and 0 if it is missing.
                    // If the row exists and its Constant column reads "y" in any letter case, the
                    // matching textbox is disabled.
                    DataRow[] rowMisc = ProBIDMDI.dsProject.Misc.Select("MId='31'");
                    if (rowMisc.Length < 1)
                    {
                        ProBIDMDI.dsProject.Misc.AddMiscRow(31, "n", new decimal(0));
                    }
                    else
                    {
                        if (rowMisc[0]["Constant"].ToString().ToLower() == "y")
                        {
                            this.txtAdminFixed.Enabled = false;
                        }
                    }

                    rowMisc = ProBIDMDI.dsProject.Misc.Select("MId='32'");
                    if (rowMisc.Length < 1)
                    {
                        ProBIDMDI.dsProject.Misc.AddMiscRow(32, "n", new decimal(0));
                    }
                    else
                    {
                        if (rowMisc[0]["Constant"].ToString().ToLower() == "y")
                        {
                            this.txtAdminRunning.Enabled = false;
                        }
                    }

                    rowMisc = ProBIDMDI.dsProject.Misc.Select("MId='33'");
                    if (rowMisc.Length < 1)
                    {
                        ProBIDMDI.dsProject.Misc.AddMiscRow(33, "n", new decimal(0));
                    }
                    else
                    {
                        if (rowMisc[0]["Constant"].ToString().ToLower() == "y")
                        {
                            this.txtOperationProfit.Enabled = false;
                        }
                    }

                    // curPosition 1 means the first BOQ row. Its text, "1", is the key used to
                    // find the tree node selected below.
                    curPosition = 1;
                  this.RefreshControls();

                     ////To set the progress of the Project to be actual,
                    ////if the project progress is grater than 100.
                    if (ProBIDMDI.PercentofCurTask > 100)
                    {
                        ProBIDMDI.PercentofCurTask = 100;
                    }

                    // The percentage is capped at 100 and shown with four decimals and thousands
                    // separators: 1234.5 becomes "1,234.5000" and 12.34567 becomes "12.3457".
                    txtPercentage.Text =
                        Math.Round(ProBIDMDI.PercentofCurTask, 4).ToString("#,#0.0000");

                    // Math.Round rounds halves to even by default, and the "#,#" format prints
                    // nothing for zero. So 1234567.6 shows "1,234,568", 2.5 shows "2", and 0
                    // leaves the box empty.
                    this.txtCA.Text = Math.Round(ProBIDMDI.ContractAmount, 0).ToString("#,#");

                    this.lblCurrency.Text = "All rates/amounts are in "
                        + ProBIDMDI.CurrencyLabel;

                    ProBIDMDI.objMDI.toolStripMenuItem4.Enabled = false;
                    ProBIDMDI.objMDI.startUpToolStripMenuItem.Enabled = false;
                    // Find searches the nodes at every level for the key "1". If no node has that
                    // key, the [0] index throws and the inner catch ends the setup.
                    this.tvBOQTree.SelectedNode = this.tvBOQTree.Nodes.Find(
                        curPosition.ToString(),
                        true)[0];
                    this.flgIsFormLoad = true;
                    flgIsFrist = false;
                    // Setting SelectedIndex to the value it already has raises no event. Going to
                    // 1 and then back to 0 makes the change handlers run for tab 0 even when it
                    // was already selected.
                    this.tbforNorms.SelectedIndex = 1;
                  this.tbforNorms.SelectedIndex = 0;
                    this.lblCurrency.BringToFront();
                    // Unchecking and then checking makes the CheckedChanged handler run even if
                    // the box was already checked.
                    this.chkfromProject.Checked = false;
                    this.chkfromProject.Checked = true;
                    this.WindowState = FormWindowState.Maximized;
                    this.flgIsFormLoad = false;
                    flgIsFrist = true;
                }
                catch
                {
                }
            }
            finally
            {
                this.flgIsFormLoad = false;
            }

            // Runs after the finally whether or not the setup finished. The checkbox is toggled
            // again so its handler runs once more, this time with flgIsFormLoad false.
            objProBIDMDI.pnlProgress.Visible = false;
            this.chkfromProject.Checked = false;
            this.chkfromProject.Checked = true;
        }

        /// <summary>
        /// Handles the DoWork event of the bgAnalyzerLoad control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.DoWorkEventArgs"/> instance containing the event data.</param>
        private void bgAnalyzerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a pool thread, so every block that touches controls goes through
            // Invoke. Invoke waits until the UI thread has run the block, which keeps the tree,
            // resources and refresh steps in this order. The reported percentages are fixed
            // milestones, not measured progress.
            BackgroundWorker objWorker = sender as BackgroundWorker;
            objWorker.ReportProgress(5);
            objWorker.ReportProgress(15);
            objWorker.ReportProgress(20);
            
            objWorker.ReportProgress(45);
            this.Invoke((MethodInvoker)delegate { this.LoadTreeView(); });
            objWorker.ReportProgress(55);
            this.Invoke((MethodInvoker)delegate { this.CurrentTasksResourcesLoad(); });
            objWorker.ReportProgress(65);
            objWorker.ReportProgress(75);
            this.Invoke((MethodInvoker)delegate
            {
                this.RefreshControls();
                // The binding position is zero-based while curPosition is one-based, so
                // curPosition 1 selects row 0.
                this.boqDataTableBindingSource.Position = curPosition - 1;
                this.CalcPercent();
                this.CalculateRA();
            });
            ////To set the progress of the Project to be actual,
            ////if the project progress is grater than 100.
            if (ProBIDMDI.PercentofCurTask > 100)
            {
                // This clamp runs on the worker thread, once the Invoke above has returned.
                ProBIDMDI.PercentofCurTask = 100;
            }

            objWorker.ReportProgress(85);
            this.Invoke((MethodInvoker)delegate
            {
                this.lblCurrency.BringToFront();
                ChangeFormation();
            });
            // Reporting 100 makes the ProgressChanged handler reset the bar to 0.
            objWorker.ReportProgress(100);
        }

        /// <summary>
        /// Handles the ProgressChanged event of the bgAnalyzerLoad control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.ProgressChangedEventArgs"/> instance containing the event data.</param>
        private void bgAnalyzerLoad_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises ProgressChanged on the thread that started it, so this
            // handler can set the bar directly. A value of 100 is shown and then reset to 0 at
            // once.
            objProBIDMDI.tsProgressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100)
                objProBIDMDI.tsProgressBar.Value = 0;
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the bgAnalyzerLoad control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void bgAnalyzerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Clears the progress bar and panel and sets the status text back to "Ready ", whether
            // the work finished or threw.
            objProBIDMDI.tsProgressBar.Value = 0;
            objProBIDMDI.tsProgressBar.Visible = false;
            objProBIDMDI.tsStatus.Text = "Ready ";
            ProBIDMDI.flgProgress = false;
            objProBIDMDI.pnlProgress.Visible = false;
        }

        /// <summary>
        /// Handles the DoWork event of the bgwReports control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.DoWorkEventArgs"/> instance containing the event data.</param>
        private void bgwReports_DoWork(object sender, DoWorkEventArgs e)
        {
            // Builds the machinery mobilization data in three passes. First it makes one row per
            // machinery resource from project data, then fills Start, Finish and PeakUnits from
            // the chosen MS Project file, and finally publishes the dataset for the report. Any
            // uncaught failure reports 100 and shows its message.
            BackgroundWorker objWorker = sender as BackgroundWorker;

            try
            {
                // CreateNormsQry runs before ProBIDMDI.dsRpNorms is read below.
                this.CreateNormsQry();
                NormsQueryDataSet dseq = new NormsQueryDataSet();
                MachMobDataSet machmobds = new MachMobDataSet();
                MachMobDataSet.MachMobDataTable machMobds = machmobds.MachMob;
                objWorker.ReportProgress(10);
                DataRow[] rs;

                try
                {
                    // dseq is pointed at the shared norms query dataset, so the empty one created
                    // above is never used. If anything in this block fails, row building stops,
                    // the rows already added stay, and the MS Project step still runs.
                    dseq = ProBIDMDI.dsRpNorms;
                    // A view of its own: this runs on the worker's thread, and the shared default view
                    // of Resources feeds the Analyzer's resource grid.
                    DataView machines = new DataView(ProBIDMDI.dsProject.Resources);
                    machines.RowFilter = "ResCat='Machinery'";
                    // Select with this filter returns the machinery rows in table order, and each
                    // one adds exactly one MachMob row.
                    rs = ProBIDMDI.dsProject.Resources.Select("ResCat='Machinery'");
                    foreach (DataRow r in rs)
                    {
                        ProjectDataSet.ResourcesRow fr = (ProjectDataSet.ResourcesRow)r;
                        // Single quotes are doubled for the filter expression, so a ResItem of
                        // O'Ring becomes the filter text 'O''Ring'.
                        DataRow[] rowsreq = dseq.NormsQuery.Select("ResItem='" + fr.ResItem.ToString().Replace("'", "''") + "'");
                        decimal NormQty = 0;
                        bool b;
                        foreach (ProjectDataSet.BoqRow rBoq in ProBIDMDI.dsProject.Boq.Rows)
                        {
                            ProjectDataSet.NormsRow noquantity = ProBIDMDI.dsProject.Norms.FindByBoqIdResId(rBoq.BoqId, fr.ResId);

                            try
                            {
                                if (noquantity.NormsQty != null)
                                {
                                    b = false;
                                    NormQty = NormQty + noquantity.NormsQty;
                                }
                            }
                            catch
                            {
                            }
                        }

                        double dtd = 0;

                        if (rowsreq.Length > 0)
                        {
                            // ResReqd is added up over all norms query rows with the same ResItem.
                            // For example, rows with 2.5 and 4 give 6.5. When no rows match, the
                            // total stays 0.
                            foreach (DataRow rq in rowsreq)
                            {
                                string s1 = rq["ResReqd"].ToString();
                                dtd = dtd + System.Convert.ToDouble(rq["ResReqd"]);
                            }
                        }

                        // Start and Finish start out as placeholders, today and today plus five
                        // days, with text copies in pt-BR short-date form (day/month/year). The
                        // loop below overwrites Start and Finish for rows found in MS Project.
                        // ResLife is passed in two positions.
                        machMobds.AddMachMobRow(
                            fr.ResId,
                            fr.ResItem,
                            fr.MakeOrBrand,
                            fr.ResLife,
                            fr.ResOutPut.ToString(),
                            fr.ResBasicCost,
                            fr.ResUnit,
                            fr.ResLife,
                            System.Convert.ToDecimal(dtd),
                            0,
                            DateTime.Today,
                            DateTime.Today.AddDays(5),
                            DateTime.Today.ToString("d", new CultureInfo("pt-BR")),
                            DateTime.Today.AddDays(5).ToString("d", new CultureInfo("pt-BR")),
                            "1",
                            1,
                            1,
                            1);
                    }

                    machines.RowFilter = "";
                }
                catch
                {
                }

                objWorker.ReportProgress(30);
                MachMobDataSet.MachMobRow machmobrows = null;
                // Starts a new MS Project automation instance and saves and closes anything
                // already open in it. A failure of that close is ignored.
                objMSP = new MSProject.ApplicationClass();

                try
                {
                    objMSP.FileCloseAll(PjSaveType.pjSave);
                }
                catch
                {
                }
                
                // Opens the file chosen in ofdMSP with a read-write resource pool. oMV fills every
                // optional argument the call does not set.
                objMSP.FileOpen(
                    ofdMSP.FileName,
                    false,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    MSProject.PjPoolOpen.pjPoolReadWrite,
                    oMV,
                    oMV,
                    oMV,
                    oMV);
                
                objMSP.OptionsView(
                    oMV,
                    1,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV,
                    oMV);
                // The Resource Sheet view makes SelectResourceField address resource rows by their
                // number.
                objMSP.ViewApply("Resource &Sheet", oMV, oMV);
                htRes = new Hashtable();
                objWorker.ReportProgress(40);
                // Rows are one-based and the loop runs up to the resource count plus one. With 4
                // project resources, sheet rows 1 to 5 are visited.
                for (int i = 1; i <= ProBIDMDI.dsProject.Resources.Rows.Count + 1; i++)
                {
                    string s1 = string.Empty;
                    try
                    {
                        // If the Name field cannot be selected, a Name column is added to the
                        // Entry table and the table is reapplied before the retry. If the retry
                        // also fails, the outer catch ends the whole job.
                        objMSP.SelectResourceField(i, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    }
                    catch
                    {
                        objMSP.TableEdit(
                            "&Entry",
                            false,
                            oMV,
                            oMV,
                            string.Empty,
                            string.Empty,
                            "Name",
                            string.Empty,
                            10,
                            2,
                            true,
                            true,
                            255,
                            1,
                            6,
                            1,
                            oMV,
                            oMV);
                        objMSP.TableApply("&Entry");
                        objMSP.SelectResourceField(i, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    }

                    // The text of the selected cell is the resource name used for matching.
                    s1 = objMSP.ActiveCell.Text;

                    // The name is compared as the export wrote it, with commas as spaces and
                    // trimmed. Rows that match no machinery row are skipped.
                    rs = machMobds.Select().Where(r => ProBIDMDI.MspResourceName(r["ResItem"].ToString()) == s1).ToArray();
                    // Only the first matching MachMob row is updated, so duplicate names after
                    // trimming share one row.
                    if (rs.Length > 0)
                    {
                        machmobrows = (MachMobDataSet.MachMobRow)rs[0];
                        try
                        {
                            // A missing Start column is added the same way as Name, next to the
                            // selected Name column.
                            objMSP.SelectResourceField(i, "Start", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        }
                        catch
                        {
                            objMSP.SelectResourceColumn("Name", oMV, oMV, oMV);
                            
                            objMSP.TableEdit(
                            "&Entry",
                            false,
                            oMV,
                            oMV,
                            string.Empty,
                            string.Empty,
                            "Start",
                            string.Empty,
                            10,
                            2,
                            true,
                            true,
                            255,
                            1,
                            6,
                            1,
                            oMV,
                            oMV);
                            
                            objMSP.TableApply("&Entry");
                            
                            objMSP.SelectResourceField(i, "Start", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        }

                        try
                        {
                            // The date is parsed with the current culture. If it cannot be parsed,
                            // a message is shown, MS Project is closed without saving, and Start
                            // keeps its placeholder.
                            machmobrows.Start =
                                Convert.ToDateTime(objMSP.ActiveCell.Text);
                        }
                        catch
                        {
                            ProBIDMDI.iMsgBox(
                                "MS Project may not be sheduled");
                            
                            objMSP.Quit(PjSaveType.pjDoNotSave);
                        }

                        try
                        {
                            objMSP.SelectResourceField(i, "Finish", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        }
                        catch
                        {
                            objMSP.SelectResourceColumn("Name", oMV, oMV, oMV);
                            
                            objMSP.TableEdit(
                            "&Entry",
                            false,
                            oMV,
                            oMV,
                            string.Empty,
                            string.Empty,
                            "Finish",
                            string.Empty,
                            10,
                            2,
                            true,
                            true,
                            255,
                            1,
                            6,
                            1,
                            oMV,
                            oMV);
                            
                            objMSP.TableApply("&Entry");
                            objMSP.SelectResourceField(i, "Finish", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        }

                        // Unlike Start, a Finish value that cannot be parsed is not caught here,
                        // so it goes to the outer catch.
                        machmobrows.Finish =
                            Convert.ToDateTime(objMSP.ActiveCell.Text);
                    }
                }

                objWorker.ReportProgress(40);
                try
                {
                    // The split below treats the peak-units text as name#units pairs separated by
                    // semicolons. For example, "Crane #2;Loader#1.5" gives Crane 2 and Loader 1.5
                    // after the name is trimmed.
                    string strPeakUnits = ProBIDMDI.GetPeakUnits(ref objMSP);
                    string[] strPeak = null;
                    if (strPeakUnits != null)
                    {
                        strPeak = strPeakUnits.Split(new char[] { ';' });
                        foreach (string str in strPeak)
                        {
                            try
                            {
                                string[] strItems = str.Split(new char[] { '#' });
                                // Only the name part is trimmed. Units are matched to a machinery
                                // row by its ResItem as the export wrote it, and the first match wins.
                                rs = machMobds.Select().Where(r => ProBIDMDI.MspResourceName(r["ResItem"].ToString()) == strItems[0].Trim()).ToArray();
                                if (rs.Length > 0)
                                {
                                    machmobrows = (MachMobDataSet.MachMobRow)rs[0];
                                    // An entry without a units part, or with units that do not
                                    // convert to decimal, throws inside the per-entry try and is
                                    // skipped.
                                    machmobrows.PeakUnits = Convert.ToDecimal(strItems[1]);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch
                {
                    // Any failure of the peak-units step as a whole shows this advice and lets the
                    // report go ahead without peak units.
                    ProBIDMDI.iMsgBox(
                        "1. Remote server busy ! " +
                        "\n2. Do either of the following to solve " +
                        "\n    a) Retry the Command " +
                        "\n    b) Close the ProBID+ project and reopen"
                        + " and press your command");
                }

                objWorker.ReportProgress(80);
                // Sets the report title prefix, the RDLC resource name and the data source name,
                // before the form is opened on completion.
                ProBIDMDI.CurrentRpName = "Machinery Mobilization Report-";
                ProBIDMDI.CurrentReport = "ProBIDplus.MMR.rdlc";

                ProBIDMDI.CurrentDBName = "machmob";

                // After this assignment the shared report dataset is the MachMob dataset built
                // above.
                ProBIDMDI.dsRpMachMob = new MachMobDataSet();
                ProBIDMDI.dsRpMachMob = machmobds;

                machmobds.Dispose();
                dseq.Dispose();
                dseq = null;
                machmobds = null;

                try
                {
                    // Removes the Start and Finish columns from the sheet. Errors are ignored, and
                    // the completion handler quits MS Project without saving.
                    objMSP.SelectResourceColumn("Start", System.Reflection.Missing.Value, oMV, oMV);
                    objMSP.ColumnDelete();
                    objMSP.SelectResourceColumn("Finish", oMV, oMV, oMV);
                    objMSP.ColumnDelete();
                }
                catch
                {
                }

                objWorker.ReportProgress(100);
            }
            catch (Exception ex)
            {
                // Reporting 100 resets the bar even though the job stopped early.
                objWorker.ReportProgress(100);
                ProBIDMDI.iMsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Handles the ProgressChanged event of the bgwReports control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.ProgressChangedEventArgs"/> instance containing the event data.</param>
        private void bgwReports_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Same reset rule as the other workers: a value of 100 empties the bar at once.
            objProBIDMDI.tsProgressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100)
                objProBIDMDI.tsProgressBar.Value = 0;
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the bgwReports control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.ComponentModel.RunWorkerCompletedEventArgs"/> 
        /// instance containing the event data.
        /// </param>
        private void bgwReports_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Form.Opacity is clamped to 1.0, so 100 makes the form fully opaque.
                objProBIDMDI.tsProgressBar.Value = 0;
                objProBIDMDI.tsProgressBar.Visible = false;
                objProBIDMDI.tsStatus.Text = "Ready ";
                ProBIDMDI.flgProgress = false;
                objProBIDMDI.pnlProgress.Visible = false;
                this.Opacity = 100;
                // The percentage and contract amount are shown again using the format string in
                // ProBIDMDI.FormationCode instead of the fixed formats used at load.
                txtPercentage.Text = Math.Round(
                    ProBIDMDI.PercentofCurTask,
                    4).ToString(ProBIDMDI.FormationCode);
                this.txtCA.Text = Math.Round(ProBIDMDI.ContractAmount, 0).ToString(ProBIDMDI.FormationCode);
                
                ////To close the MsProject
                objMSP.Quit(PjSaveType.pjDoNotSave);
                // The report form opens only after MS Project has been told to quit without
                // saving. If Quit throws, the catch skips opening it.
                frmReports objAttest = new frmReports();
                objAttest.Show();
                objProBIDMDI.tsStatus.Visible = false;
                // Marks a report as generated and clears the stored report name for the MDI
                // parent.
                ProBIDMDI.flgRp_gen = true;
                ProBIDMDI.strNameRp_gen = "";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the DoWork event of the bgwCostSummery control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.DoWorkEventArgs"/> instance containing the event data.</param>
        private void bgwCostSummery_DoWork(object sender, DoWorkEventArgs e)
        {
            // There is no try here, so an exception from CreateNormsQry ends the worker and is
            // passed in e.Error, which the completion handler does not read.
            BackgroundWorker objWorker = sender as BackgroundWorker;
            objWorker.ReportProgress(10);
            // CurrentReport is cleared first and then set, so it is never left holding another
            // report's name once the names are set.
            ProBIDMDI.CurrentReport = string.Empty;

            objWorker.ReportProgress(30);
            ProBIDMDI.CurrentRpName = "Cost Summary-";
            ProBIDMDI.CurrentReport = "ProBIDplus.Cost Summary.rdlc";
            ProBIDMDI.CurrentDBName = "normquarry";

            objWorker.ReportProgress(60);

            // The norms query is rebuilt after the three report settings are set.
            this.CreateNormsQry();
            objWorker.ReportProgress(100);
        }

        /// <summary>
        /// Handles the ProgressChanged event of the bgwCostSummery control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.ProgressChangedEventArgs"/> instance containing the event data.</param>
        private void bgwCostSummery_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Same reset rule as the other workers: a value of 100 empties the bar at once.
            objProBIDMDI.tsProgressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100)
                objProBIDMDI.tsProgressBar.Value = 0;
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the bgwCostSummery control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.ComponentModel.RunWorkerCompletedEventArgs"/> 
        /// instance containing the event data.
        /// </param>
        private void bgwCostSummery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Resets the progress UI, shows the figures using FormationCode, and opens the
                // cost summary form. Any failure here is swallowed.
                objProBIDMDI.tsProgressBar.Value = 0;
                objProBIDMDI.tsProgressBar.Visible = false;
                ProBIDMDI.flgProgress = false;
                objProBIDMDI.pnlProgress.Visible = false;
                this.Opacity = 100;
                txtPercentage.Text = Math.Round(
                    ProBIDMDI.PercentofCurTask,
                    4).ToString(ProBIDMDI.FormationCode);
                this.txtCA.Text = Math.Round(
                    ProBIDMDI.ContractAmount,
                    0).ToString(ProBIDMDI.FormationCode);
                objProBIDMDI.tsStatus.Text = "Ready ";
                
                frmRpSum objAttest = new frmRpSum();
                objAttest.Show();
                objProBIDMDI.tsStatus.Visible = false;
                ProBIDMDI.flgRp_gen = true;
                ProBIDMDI.strNameRp_gen = "";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the DoWork event of the bgwResSummy control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.DoWorkEventArgs"/> instance containing the event data.</param>
        private void bgwResSummy_DoWork(object sender, DoWorkEventArgs e)
        {
            // A failure is shown with a "Do Work Err" prefix, and the completion handler still
            // opens the summary form.
            try
            {
                BackgroundWorker objWorker = sender as BackgroundWorker;
                objWorker.ReportProgress(10);
                objWorker.ReportProgress(30);
                ProBIDMDI.CurrentRpName = "Resource Summary-";
                ProBIDMDI.CurrentReport = "ProBIDplus.Resource Summary.rdlc";
                ProBIDMDI.CurrentDBName = "normquarry";

                objWorker.ReportProgress(60);
                this.CreateNormsQry();
                objWorker.ReportProgress(100);
            }
            catch (Exception ex)
            {
                ProBIDMDI.iMsgBox("Do Work Err: " + ex.Message);
            }
        }

        /// <summary>
        /// Handles the ProgressChanged event of the bgwResSummy control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.ProgressChangedEventArgs"/> instance containing the event data.</param>
        private void bgwResSummy_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Same reset rule as the other workers: a value of 100 empties the bar at once.
            objProBIDMDI.tsProgressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100)
                objProBIDMDI.tsProgressBar.Value = 0;
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the bgwResSummy control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.ComponentModel.RunWorkerCompletedEventArgs"/>
        /// instance containing the event data.
        /// </param>
        private void bgwResSummy_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Resets the progress UI, shows the figures using FormationCode, and opens the
                // resource summary form.
                objProBIDMDI.tsProgressBar.Value = 0;
                objProBIDMDI.tsProgressBar.Visible = false;
                ProBIDMDI.flgProgress = false;
                objProBIDMDI.pnlProgress.Visible = false;
                this.Opacity = 100;
                txtPercentage.Text = Math.Round(
                    ProBIDMDI.PercentofCurTask,
                    4).ToString(ProBIDMDI.FormationCode);
                this.txtCA.Text = Math.Round(ProBIDMDI.ContractAmount, 0).ToString(ProBIDMDI.FormationCode);
                objProBIDMDI.tsStatus.Text = "Ready ";
                
                frmSumandNorm objAttest = new frmSumandNorm();
                objAttest.Show();
                objProBIDMDI.tsStatus.Visible = false;
                ProBIDMDI.flgRp_gen = true;
                ProBIDMDI.strNameRp_gen = "";
            }
            catch (Exception ex)
            {
                // A failure while opening the form is reported with a prefix of its own, which
                // tells it apart from DoWork failures.
                ProBIDMDI.iMsgBox("Do Work completed Err: " + ex.Message);
            }
        }

        /// <summary>
        /// Handles the DoWork event of the bgwMaterialSummry control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.ComponentModel.DoWorkEventArgs"/> 
        /// instance containing the event data.
        /// </param>
        private void bgwMaterialSummry_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same steps as the resource summary but for the material summary RDLC, and here
            // failures are swallowed without a message.
            try
            {
                BackgroundWorker objWorker = sender as BackgroundWorker;
                objWorker.ReportProgress(10);
                objWorker.ReportProgress(30);
                ProBIDMDI.CurrentRpName = "Material Summary Report-";
                ProBIDMDI.CurrentReport = "ProBIDplus.Material Summary.rdlc";
                ProBIDMDI.CurrentDBName = "normquarry";

                objWorker.ReportProgress(60);
                this.CreateNormsQry();
                objWorker.ReportProgress(100);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the ProgressChanged event of the bgwMaterialSummry control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.ProgressChangedEventArgs"/> instance containing the event data.</param>
        private void bgwMaterialSummry_ProgressChanged(
            object sender,
            ProgressChangedEventArgs e)
        {
            // Same reset rule as the other workers: a value of 100 empties the bar at once.
            objProBIDMDI.tsProgressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100)
                objProBIDMDI.tsProgressBar.Value = 0;
        }

        #endregion

        #endregion
    }
}
