/*
 * Load lists every master BOQ task in a checkable grid. Create validates the name against the
 * Standards table read from AppConfig.xml. It then copies the checked tasks, their norms and the
 * resources those norms use into a ProjectDataSet, and serializes it in a ProBIDFile. The same new
 * Standards row is added to the file copy and to ProBIDMDI.dsAppConfig, but only the file copy is
 * written back.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Administration > Standards: writes the chosen master tasks (with their norms and resources)
    /// as a standard book (.pbd beside the program) and adds it to AppConfig.xml's Standards table.
    /// </summary>
    public partial class Standards_Creation : Form
    {
        public Standards_Creation()
        {
            InitializeComponent();
        }

        private void Standards_Creation_Load(object sender, EventArgs e)
        {
            foreach (MasterDataSet.BoqRow boq in ProBIDMDI.dsMaster.Boq.Rows)
            {
                int i = dgvTasks.Rows.Add(false, boq.ActivityBrief, boq.Unit);
                // The grid row keeps its BoqRow, so Create can read the task back directly instead
                // of matching text.
                dgvTasks.Rows[i].Tag = boq;
            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a checkbox still in edit mode, so the last click counts.
                dgvTasks.EndEdit();
                string name = txtName.Text.Trim();
                DataSet appConfData = new DataSet();
                appConfData.ReadXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");
                DataTable std = appConfData.Tables["Standards"];
                // The name becomes the file name, so blank names and characters invalid in file
                // names are refused.
                if (name == "" || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    ProBIDMDI.wMsgBox("Enter a valid name for the standard!");
                    txtName.Focus();
                    return;
                }
                // Single quotes are doubled for the Select filter, so O'Neil is matched as
                // 'O''Neil'.
                if (std.Select("SName='" + name.Replace("'", "''") + "'").Length > 0)
                {
                    ProBIDMDI.wMsgBox("A standard of this name exists already!");
                    txtName.Focus();
                    return;
                }
                ProjectDataSet dsStandard = new ProjectDataSet();
                foreach (DataGridViewRow gr in dgvTasks.Rows)
                {
                    if (!Convert.ToBoolean(gr.Cells[0].Value)) continue;
                    MasterDataSet.BoqRow boq = (MasterDataSet.BoqRow)gr.Tag;
                    dsStandard.Boq.ImportRow(boq);
                    foreach (MasterDataSet.NormsRow norm in boq.GetNormsRows())
                    {
                        // A resource shared by several norms is imported only once.
                        if (dsStandard.Resources.FindByResId(norm.ResId) == null)
                            dsStandard.Resources.ImportRow(ProBIDMDI.dsMaster.Resources.FindByResId(norm.ResId));
                        dsStandard.Norms.ImportRow(norm);
                    }
                }
                if (dsStandard.Boq.Rows.Count == 0)
                {
                    ProBIDMDI.wMsgBox("Select the tasks of the standard!");
                    return;
                }
                ProBIDFile pbf = new ProBIDFile();
                pbf.Data = dsStandard;
                // FileMode.Create overwrites any existing .pbd with this name.
                FileStream fs = new FileStream(ProBIDMDI.strApplicationPath + name + ".pbd", FileMode.Create);
                new BinaryFormatter().Serialize(fs, pbf);
                fs.Close();

                // The new Id is the largest existing Id plus one, so Ids 1 and 3 give 4, and an
                // empty table gives 1.
                int id = 0;
                foreach (DataRow r in std.Rows)
                    id = Math.Max(id, Convert.ToInt32(r["Id"]));
                // Adding the row in memory as well lets the running program see the new standard
                // without rereading AppConfig.xml.
                foreach (DataSet ds in new DataSet[] { appConfData, ProBIDMDI.dsAppConfig })
                {
                    DataRow row = ds.Tables["Standards"].NewRow();
                    row["Id"] = id + 1;
                    row["SName"] = name;
                    row["SType"] = 1;
                    row["SPah"] = name + ".pbd";
                    ds.Tables["Standards"].Rows.Add(row);
                }
                appConfData.WriteXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");
                ProBIDMDI.iMsgBox("Standard \"" + name + "\" created with " + dsStandard.Boq.Rows.Count + " tasks.");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ProBIDMDI.eMsgBox(ex.Message);
            }
        }
    }
}
