/*
 * Load derives the schedule path from ProBIDMDI.SavePath, opens it in MS Project through COM, and
 * lists every non-summary task with a positive duration. It fills lstTasks and clbTasks in step,
 * so a checked index picks its task. The Split button splits each checked task, saves and quits MS
 * Project, then nulls objMSP. FormClosed quits the application only while objMSP is still held,
 * discarding unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Opens the project's schedule (.mpp beside the project file) and splits the chosen tasks:
    /// each becomes a summary over N linked parts sharing its duration, quantity and resources.
    /// The summary keeps Number11 (the BoqId), so a later synchronise reads the whole task back.
    /// </summary>
    public partial class SplitMSPTasks : Form
    {
        /// <summary>
        /// Stays non-null from a successful Load until a successful split, and FormClosed uses that
        /// to decide whether MS Project must still be quit.
        /// </summary>
        private MSProject.Application objMSP;
        private string MSPPath;
        /// <summary>
        /// Item i here is the task shown as item i of clbTasks.
        /// </summary>
        private List<MSProject.Task> lstTasks = new List<MSProject.Task>();

        public SplitMSPTasks()
        {
            InitializeComponent();
        }

        private void SplitMSPTasks_Load(object sender, EventArgs e)
        {
            try
            {
                // For example, "C:\Jobs\Bridge.pbf" becomes "C:\Jobs\Bridge.mpp". A path without a
                // dot makes Substring throw, and the catch below reports it.
                MSPPath = ProBIDMDI.SavePath.Substring(0, ProBIDMDI.SavePath.LastIndexOf('.')) + ".mpp";
                if (!File.Exists(MSPPath))
                {
                    ProBIDMDI.wMsgBox("Export the project to MS Project first.\n" + MSPPath + " does not exist.");
                    Close();
                    return;
                }
                object oMV = System.Reflection.Missing.Value;
                objMSP = new MSProject.ApplicationClass();
                objMSP.FileOpen(MSPPath, false, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, MSProject.PjPoolOpen.pjPoolReadWrite, oMV, oMV, oMV, oMV);
                lblFile.Text = MSPPath;
                foreach (MSProject.Task objTask in objMSP.ActiveProject.Tasks)
                {
                    if (!Convert.ToBoolean(objTask.Summary) && Convert.ToDouble(objTask.Duration) > 0)
                    {
                        lstTasks.Add(objTask);
                        // Duration is read in minutes and divided by 480 for the day figure, so
                        // 2400 displays as "5 d".
                        clbTasks.Items.Add(objTask.ID + "  " + objTask.Name + "  (" + (Convert.ToDouble(objTask.Duration) / 480) + " d)");
                    }
                }
            }
            catch (Exception er)
            {
                ProBIDMDI.eMsgBox(er.Message);
                WriteLog(er);
                Close();
            }
        }

        private void btnSplit_Click(object sender, EventArgs e)
        {
            if (clbTasks.CheckedIndices.Count == 0)
            {
                ProBIDMDI.wMsgBox("Choose the tasks to split.");
                return;
            }
            try
            {
                // The designer limits nudParts to 2 through 100.
                int n = Convert.ToInt32(nudParts.Value);
                // Inserting parts shifts later task IDs, but lstTasks holds the task objects
                // themselves, and Split reads objTask.ID when it runs.
                foreach (int i in clbTasks.CheckedIndices)
                    Split(objMSP, lstTasks[i], n);
                objMSP.FileClose(MSProject.PjSaveType.pjSave, System.Reflection.Missing.Value);
                objMSP.Quit(MSProject.PjSaveType.pjDoNotSave);
                // Cleared after quitting so FormClosed does not quit a second time.
                objMSP = null;
                // If a split throws partway, nothing is saved here, and closing the form quits
                // without saving.
                ProBIDMDI.iMsgBox(clbTasks.CheckedIndices.Count + " task(s) split into " + n + " parts in " + MSPPath);
                DialogResult = DialogResult.OK;
            }
            catch (Exception er)
            {
                ProBIDMDI.eMsgBox(er.Message);
                WriteLog(er);
            }
        }

        /// <summary>
        /// Inserts n subtasks under objTask, each 1/n of its duration and quantity, linked finish to start;
        /// work resources keep their units, material quantities are divided by n.
        /// </summary>
        internal static void Split(MSProject.Application objMSP, MSProject.Task objTask, int n)
        {
            // For example, 2400 minutes split into 3 parts gives 800 minutes per part.
            double dur = Convert.ToDouble(objTask.Duration) / n;
            string resNames = "";
            foreach (string item in objTask.ResourceNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string name = item.Trim(), qty = "";
                int b = name.LastIndexOf('[');
                // The b > 0 test leaves a name that begins with "[" whole.
                if (b > 0 && name.EndsWith("]"))
                {
                    // For "Cement[10]", b is 6, so Substring(7, 2) yields "10" and the name
                    // becomes "Cement".
                    qty = name.Substring(b + 1, name.Length - b - 2);
                    name = name.Substring(0, b);
                }
                foreach (MSProject.Resource objRes in objMSP.ActiveProject.Resources)
                {
                    // Only material resources are divided, with a missing quantity counted as 1.
                    // So "Cement[10]" with n = 2 becomes "Cement[5]", and work resources keep
                    // their bracket text.
                    if (objRes.Name == name && objRes.Type == MSProject.PjResourceTypes.pjResourceTypeMaterial)
                        qty = (Convert.ToDouble(qty == "" ? "1" : qty) / n).ToString();
                }
                resNames += (resNames == "" ? "" : ",") + name + (qty == "" ? "" : "[" + qty + "]");
            }
            // The assignments move to the parts, so the parent is cleared before it gains
            // children.
            objTask.ResourceNames = "";
            for (int k = 1; k <= n; k++)
            {
                // Inserting before position ID + k places the parts in order right after the
                // parent. For a task with ID 7, they become 8, 9 and 10.
                MSProject.Task objPart = objMSP.ActiveProject.Tasks.Add(objTask.Name + " - Part " + k + "/" + n, objTask.ID + k);
                // One outline level deeper makes each part a child, which turns objTask into a
                // summary task.
                objPart.OutlineLevel = (short)(objTask.OutlineLevel + 1);
                objPart.Duration = dur;
                // Number1 is divided evenly, e.g. 90 over 3 parts gives 30 each.
                objPart.Number1 = objTask.Number1 / n;
                objPart.Text1 = objTask.Text1;
                objPart.ResourceNames = resNames;
                // Each part after the first gets the part just above it as its predecessor,
                // chaining them one after another.
                if (k > 1) objPart.Predecessors = (objPart.ID - 1).ToString();
            }
        }

        private void SplitMSPTasks_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (objMSP != null)
                objMSP.Quit(MSProject.PjSaveType.pjDoNotSave);
        }

        private static void WriteLog(Exception er)
        {
            StreamReader Logread = new StreamReader(ProBIDMDI.strApplicationPath + "Log.txt");
            string strErrorMsg = Logread.ReadToEnd() + " \n ";
            Logread.Close();
            strErrorMsg = strErrorMsg + " \n SplitMSPTasks \t " + er.Message + "\t Date:" + DateTime.Today.ToLongTimeString();
            StreamWriter sw = new StreamWriter(ProBIDMDI.strApplicationPath + "Log.txt");
            sw.Write(strErrorMsg);
            sw.Close();
        }
    }
}
