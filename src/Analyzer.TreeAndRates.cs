/*
 * Builds the tree of BOQ items on this form from the project's Boq table, and prices BOQ items
 * from their norms and resources. LoadTreeView renumbers MySrNo and then calls one AddNodes
 * variant, chosen by the checked sort menu item, to fill a root node with section and item nodes.
 * Each item node is named by its serial number, which lets curPosition reselect it after a
 * rebuild. CalculateRA prices the current Boq row from the rows of the norms grid, while
 * CalcPercent walks every Boq row to produce contract totals and weighted overhead figures on
 * ProBIDMDI. The flag flgIsFormLoad is true while a tree is rebuilt, and both calculations do
 * nothing while it is set.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ProBIDplus.Properties;
using System.Data.OleDb;
using System.IO;

namespace ProBIDplus
{
    public partial class Analyzer : System.Windows.Forms.Form
    {
        private System.Collections.ArrayList alParentActivity = new System.Collections.ArrayList();
        /// <summary>
        /// Starts true and is set back to false in the finally of every tree loader, so CalculateRA
        /// and CalcPercent skip all their work until the first tree build has finished and again
        /// during each later rebuild.
        /// </summary>
        private bool flgIsFormLoad = true;
        /// <summary>
        /// Gates del_UnusedResources, which removes nothing while this is false; this part of the
        /// class never changes it.
        /// </summary>
        private bool flgFormula = true;
        public string strmsgTask = "p";
        private object oMV = System.Reflection.Missing.Value;
        private System.Collections.Hashtable htRes = new System.Collections.Hashtable();
        public dbase dsMRes = new dbase();
        /// <summary>
        /// Contract total of all item amounts, cleared and summed again by each CalcPercent pass;
        /// it is the denominator of the current task's share of the contract.
        /// </summary>
        private decimal TotAmount = 0;
        protected internal bool isControlFromMenu = false;
        private bool isflgDataChange = true;
        /// <summary>
        /// Name of the item node to select after a rebuild, which equals that row's MySrNo as text.
        /// If no node has that name, Find returns an empty array, indexing it throws, and the empty
        /// catch leaves the tree with no selected node.
        /// </summary>
        public int curPosition = 0;
        private bool flgIsFrist = true;
        private bool isInCopyMode = false;
        private int index = 0;
        private bool flgBindData = true;
        public string ActiBrief = "";
        public decimal NormsQtyVal = 0;
        public bool isGridView = false;
        private bool flgCurrOrProject = true;
        private bool flgerror = true;
        private bool isflgNor_Cur = false;
        private bool isflgCur_Nor = false;
        private IContainer components = null;
        protected internal int ResIdOfMCol = 1;
        protected internal bool flgIsnewNorm = true;
        private int Cnt = 0;

        public Analyzer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the tree, repaints both norm grids and rebinds the project resource list before
        /// calling CurrentPrj and CurrentTasksResourcesLoad. An exception in any step silently
        /// skips every later step.
        /// </summary>
        protected internal void RefreshControls()
        {
            try
            {
                LoadTreeView();
                dgNorms.Refresh();
                dgvCurTaskResources.Refresh();
                CurProjectResources.DataSource = ProBIDMDI.dsProject.Resources;
                CurrentPrj();
                CurrentTasksResourcesLoad();
                this.Refresh();
            }
            catch { }
        }

        protected internal void ChangeFormation()
        {
            // Applies the coefficient format string to fixed column positions of the three grids,
            // so these indexes must follow each grid's column layout. There is no try here, and a
            // grid with fewer columns raises ArgumentOutOfRangeException to the caller.
            dgNorms.Columns[2].DefaultCellStyle.Format = ProBIDMDI.FormationCode_Coeff;
            dgvCurTaskResources.Columns[5].DefaultCellStyle.Format = ProBIDMDI.FormationCode_Coeff;
            dgvCurTaskResources.Columns[6].DefaultCellStyle.Format = ProBIDMDI.FormationCode_Coeff;
            dgvCurTaskResources.Columns[7].DefaultCellStyle.Format = ProBIDMDI.FormationCode_Coeff;
            dgvCurTaskResources.Columns[8].DefaultCellStyle.Format = ProBIDMDI.FormationCode_Coeff;
            dgvCurTaskResources.Columns[10].DefaultCellStyle.Format = ProBIDMDI.FormationCode_Coeff;
            dgvCurTaskResources.Columns[11].DefaultCellStyle.Format = ProBIDMDI.FormationCode_Coeff;

            dgvPrjResources.Columns[5].DefaultCellStyle.Format = ProBIDMDI.FormationCode_Coeff;
            dgvPrjResources.Columns[6].DefaultCellStyle.Format = ProBIDMDI.FormationCode_Coeff;
            dgvPrjResources.Columns[7].DefaultCellStyle.Format = ProBIDMDI.FormationCode_Coeff;
            dgvPrjResources.Columns[8].DefaultCellStyle.Format = ProBIDMDI.FormationCode_Coeff;
            dgvPrjResources.Columns[14].DefaultCellStyle.Format = ProBIDMDI.FormationCode_Coeff;
            dgvPrjResources.Columns[15].DefaultCellStyle.Format = ProBIDMDI.FormationCode_Coeff;
            dgvPrjResources.Columns[16].DefaultCellStyle.Format = ProBIDMDI.FormationCode_Coeff;
        }

        protected internal void LoadTreeView()
        {
            try
            {
                flgIsFormLoad = true;
                System.GC.Collect();
                tvBOQTree.Nodes.Clear();
                // The root node is labelled with the project name and shown white on gray; this
                // method is the only loader that styles it.
                TreeNode tn = new TreeNode(ProBIDMDI.ProjectName);
                tn.ForeColor = System.Drawing.Color.White;
                tn.BackColor = System.Drawing.Color.Gray;
                // MySrNo is renumbered 1..n in the current MySrNo order each time the tree is
                // built, in every order, so the node names used by curPosition always match the
                // row position after inserts or deletes.
                int srNo = 0;
                foreach (System.Data.DataRowView row in ProBIDMDI.dsProject.Boq.DefaultView)
                    row["MySrNo"] = ++srNo;
                // Only the first checked sort item is used. If none is checked, the root gets no
                // children, tn.FirstNode is null, and the Select call below throws; the catch then
                // leaves a bare root node with nothing selected.
                if (sortBySlNoToolStripMenuItem.Checked == true)
                {
                    AddNodes(ref tn);
                }
                else if (sortByGroupToolStripMenuItem.Checked == true)
                {
                    AddNodes_SortByGroup(ref tn);
                }
                else if (sortByActivityToolStripMenuItem.Checked == true)
                {
                    AddNodes_SortByActive(ref tn);
                }
                else if (sortByTaskCodeToolStripMenuItem.Checked == true)
                {
                    AddNodes_SortByTaskCode(ref tn);
                }
                tvBOQTree.Nodes.Add(tn);
                tvBOQTree.Focus();
                tn.ExpandAll();
                tn.FirstNode.TreeView.Select();
                // Find searches every level by node Name. AddNodes names item nodes by their
                // position in MySrNo order, which matches MySrNo because of the renumbering above,
                // and the other variants use MySrNo directly, so curPosition finds the same item
                // in every sort mode.
                tvBOQTree.SelectedNode = tvBOQTree.Nodes.Find(curPosition.ToString(), true)[0];
            }
            catch { }
            finally
            {
                flgIsFormLoad = false;
            }
        }
        /// <summary>
        /// Builds a tree grouped by section through AddNodes_SortByGroup. Unlike LoadTreeView, it
        /// neither renumbers MySrNo nor styles the root node, so node names depend on MySrNo values
        /// that are already stored.
        /// </summary>
        protected internal void LoadTreeView_SortBySlNo()
        {
            try
            {
                flgIsFormLoad = true;
                tvBOQTree.Nodes.Clear();
                TreeNode tn = new TreeNode(ProBIDMDI.ProjectName);
                AddNodes_SortByGroup(ref tn);
                tvBOQTree.Nodes.Add(tn);
                tvBOQTree.Focus();
                tn.ExpandAll();
                tn.FirstNode.TreeView.Select();
                tvBOQTree.SelectedNode = tvBOQTree.Nodes.Find(curPosition.ToString(), true)[0];
            }
            catch { }
            finally
            {
                flgIsFormLoad = false;
            }
        }

        /// <summary>
        /// Same steps as LoadTreeView_SortBySlNo, but fills the tree in ActivityBrief order through
        /// AddNodes_SortByActive, without renumbering MySrNo first.
        /// </summary>
        protected internal void LoadTreeView_SortByActive()
        {
            try
            {
                flgIsFormLoad = true;
                tvBOQTree.Nodes.Clear();
                TreeNode tn = new TreeNode(ProBIDMDI.ProjectName);
                AddNodes_SortByActive(ref tn);
                tvBOQTree.Nodes.Add(tn);
                tvBOQTree.Focus();
                tn.ExpandAll();
                tn.FirstNode.TreeView.Select();
                tvBOQTree.SelectedNode = tvBOQTree.Nodes.Find(curPosition.ToString(), true)[0];
            }
            catch { }
            finally
            {
                flgIsFormLoad = false;
            }
        }
        /// <summary>
        /// Same steps as the other loaders, but fills the tree in PriceRef order through
        /// AddNodes_SortByTaskCode, without renumbering MySrNo first.
        /// </summary>
        protected internal void LoadTreeView_SortByTaskCode()
        {
            try
            {
                flgIsFormLoad = true;
                tvBOQTree.Nodes.Clear();
                TreeNode tn = new TreeNode(ProBIDMDI.ProjectName);
                AddNodes_SortByTaskCode(ref tn);
                tvBOQTree.Nodes.Add(tn);
                tvBOQTree.Focus();
                tn.ExpandAll();
                tn.FirstNode.TreeView.Select();
                tvBOQTree.SelectedNode = tvBOQTree.Nodes.Find(curPosition.ToString(), true)[0];
            }
            catch { }
            finally
            {
                flgIsFormLoad = false;
            }
        }

        /// <summary>
        /// Pushes the current Boq row's RAQty, its three overhead percentages and its full set of
        /// Norms rows to every Boq row linked to it. For example, if row 5 has three norms and rows
        /// 8 and 9 link to it, rows 8 and 9 each lose their own norms and end up with three copies
        /// that point at their own BoqId. An exception stops the loop silently, and linked rows
        /// already handled keep their new values.
        /// </summary>
        private void NormsApplytoAllLinkedItems()
        {
            try
            {
                //prepare norms for linked jobs
                object boqid1;
                System.Data.DataRowView rowView = ((System.Data.DataRowView)(this.boqDataTableBindingSource.Current));
                boqid1 = rowView["MySrNo"];
                if (rbLink.Checked == false)
                {
                    // When the Link option is off, this row is detached from any item it was
                    // linked to; the rows linked to this one are still updated below. A value
                    // already detached is not written again: the write can raise the current
                    // item's change event, which comes back here.
                    if (rowView["LinkTo"].ToString() != "0")
                        rowView["LinkTo"] = 0;
                    if (rowView["LinkStatus"].ToString() != "FALSE")
                        rowView["LinkStatus"] = "FALSE";
                }
                // A row counts as linked only when its LinkTO text equals this BoqId and its
                // LinkStatus is exactly 'TRUE'; the current row never matches itself once the
                // block above has set its own LinkTo to 0.
                System.Data.DataRow[] linkRows = ProBIDMDI.dsProject.Boq.Select("LinkTO='" + rowView["BoqId"].ToString() + "' and LinkStatus='TRUE'");
                if (linkRows.Length > 0)
                {
                    // The source norms are selected once, before any removal; removals below touch
                    // only rows of other BoqIds, so this array stays valid for every linked row.
                    System.Data.DataRow[] attrNormsRows = ProBIDMDI.dsProject.Norms.Select("BoqId='" + rowView["BoqId"].ToString().Trim() + "'");
                    foreach (System.Data.DataRow linkRow in linkRows)
                    {
                        // Linked rows take the same target quantity and overheads, so later rate
                        // calculations on them use the same basis as the source row.
                        linkRow["RAQty"] = rowView["RAQty"];
                        linkRow["AdminFixed"] = rowView["AdminFixed"];
                        linkRow["AdminRuning"] = rowView["AdminRuning"];
                        linkRow["OperatingProfit"] = rowView["OperatingProfit"];

                        // Clearing the linked row's existing norms first means that running this
                        // again replaces them rather than adding a second set.
                        System.Data.DataRow[] linkRowNorms = ProBIDMDI.dsProject.Norms.Select("BoqId='" + linkRow["BoqId"].ToString().Trim() + "'");
                        foreach (System.Data.DataRow linkRowNormsRow in linkRowNorms)
                        {
                            //Delete norms row if it exists
                            ProBIDMDI.dsProject.Norms.Rows.Remove(linkRowNormsRow);
                        }
                        foreach (System.Data.DataRow attrNormsRow in attrNormsRows)
                        {
                            //Create new norms row in Linked BOQ Item
                            System.Data.DataRow linkNormsRow = ProBIDMDI.dsProject.Norms.NewRow();
                            // The new row's default values are cloned and then overwritten column
                            // by column with the source row's values, so every column, keys
                            // included, starts out equal to the source norm.
                            object[] values = (object[])linkNormsRow.ItemArray.Clone();
                            attrNormsRow.ItemArray.CopyTo(values, 0);
                            linkNormsRow.ItemArray = values; 
                            // Only BoqId is changed after the copy, which moves the copied norm
                            // under the linked item.
                            linkNormsRow["BoqId"] = linkRow["BoqId"];
                            ProBIDMDI.dsProject.Norms.Rows.Add(linkNormsRow);
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Builds a three-level tree in MySrNo order: a numbered section node when Section changes,
        /// then for each item a chain of MorthBoq headings whose MUnit matches its BoQID, then the
        /// item under the deepest heading. For example, in section A, item 1 with headings X and Y
        /// and item 2 with none give "1. A" &gt; "1. X" &gt; "1. Y" &gt; "1. item1", and "2. item2"
        /// is placed under "1. Y" as well. Item labels and names use the running position i.
        /// </summary>
        private void AddNodes(ref TreeNode tn)
        {
            try
            {
                string section = "?";
                int i = 0, j = 0;
                TreeNode node = new TreeNode();
                TreeNode tLastNode = new TreeNode();
                TreeNode tSecNode = new TreeNode();
                System.Data.DataView dv = ProBIDMDI.dsProject.Boq.DefaultView;
                // Setting Sort on DefaultView changes the order for everything else that reads
                // that view; the other variants put it back to "MySrNo Asc" when they finish.
                dv.Sort = "MySrNo Asc";
                int MChildCnt = 1;
                foreach (System.Data.DataRowView childNode in dv)
                {
                    i += 1;
                    // Sections are compared trimmed and in lower case, and only against the
                    // previous row, so rows of one section that are not next to each other produce
                    // separate section nodes.
                    if (childNode["Section"].ToString().Trim().ToLower() != section)
                    {
                        j += 1;
                        section = childNode["Section"].ToString().Trim().ToLower();
                        tSecNode = new TreeNode(j.ToString() + ". " + childNode["Section"].ToString());
                        tSecNode.ForeColor = System.Drawing.Color.Navy;
                        tn.Nodes.Add(tSecNode);

                        // MorthBoq rows are matched by MUnit equal to this item's BoQID as text,
                        // in the order Select returns them.
                        System.Data.DataRow[] MBoqDr = ProBIDMDI.dsProject.MorthBoq.Select("MUnit='" + childNode["BoQID"].ToString() + "'");
                        int SubCount = 1;
                        MChildCnt = 1;
                        node = tSecNode;
                        tLastNode = tSecNode;
                        bool flgArrange = false;
                        foreach (System.Data.DataRow rowMorthBoq in MBoqDr)
                        {
                            ProjectDataSet.MorthBoqRow Mrow;
                            Mrow = (ProjectDataSet.MorthBoqRow)rowMorthBoq;
                            // The first matching heading hangs under the section and takes the
                            // section-wide counter MChildCnt. Each later heading nests under the
                            // one before it and takes SubCount, which restarts at 1 for every
                            // item.
                            if (flgArrange == false)
                            {
                                tLastNode = new TreeNode(MChildCnt.ToString() + ". " + Mrow.MBoq.ToString());
                                node.Nodes.Add(tLastNode);
                                node = tLastNode;
                                MChildCnt++;
                                flgArrange = true;
                                node.ForeColor = System.Drawing.Color.DeepSkyBlue;
                            }
                            else
                            {

                                tLastNode = new TreeNode(SubCount.ToString() + ". " + Mrow.MBoq.ToString());
                                node.Nodes.Add(tLastNode);
                                node = tLastNode;
                                SubCount++;
                                node.ForeColor = System.Drawing.Color.LightBlue;
                            }
                        }
                        // The item label and node Name both come from i, the row's position in
                        // MySrNo order, which is what LoadTreeView's Find relies on.
                        node = new TreeNode(i.ToString() + ". " + childNode["ActivityBrief"].ToString());
                        node.Name = i.ToString();
                        tLastNode.Nodes.Add(node);
                    }
                    else
                    {
                        System.Data.DataRow[] MBoqDr = ProBIDMDI.dsProject.MorthBoq.Select("MUnit='" + childNode["BoQID"].ToString() + "'");

                        // For a row in the same section, the attach point is reset to the section
                        // only when the item has headings of its own; otherwise tLastNode keeps
                        // the deepest heading of an earlier item, and the item is nested under it.
                        node = tSecNode;
                        if (MBoqDr.Length > 0)
                            tLastNode = tSecNode;
                        bool flgArrange = false;
                        int SubCount = 1;
                        foreach (System.Data.DataRow rowMorthBoq in MBoqDr)
                        {
                            ProjectDataSet.MorthBoqRow Mrow;
                            Mrow = (ProjectDataSet.MorthBoqRow)rowMorthBoq;
                            if (flgArrange == false)
                            {
                                tLastNode = new TreeNode(MChildCnt.ToString() + ". " + Mrow.MBoq.ToString());
                                node.Nodes.Add(tLastNode);
                                node = tLastNode;
                                MChildCnt++;
                                flgArrange = true;
                                node.ForeColor = System.Drawing.Color.DeepSkyBlue;
                            }
                            else
                            {

                                tLastNode = new TreeNode(SubCount.ToString() + ". " + Mrow.MBoq.ToString());
                                node.Nodes.Add(tLastNode);
                                node = tLastNode;
                                SubCount++;
                                node.ForeColor = System.Drawing.Color.LightBlue;
                            }
                        }
                        node = new TreeNode(i.ToString() + ". " + childNode["ActivityBrief"].ToString());

                        node.Name = i.ToString();
                        tLastNode.Nodes.Add(node);
                    }
                }
                // Records how many section nodes were built. If an exception stops the loop first,
                // this is left at its previous value.
                ProBIDMDI.NoSection = j;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a two-level tree, with numbered sections holding items labelled and named by
        /// their position in MySrNo order, and no MorthBoq headings.
        /// </summary>
        private void AddNodes_old(ref TreeNode tn)
        {
            try
            {
                string section = "?";
                int i = 0, j = 0;
                TreeNode node;
                TreeNode tSecNode = new TreeNode();
                System.Data.DataView dv = ProBIDMDI.dsProject.Boq.DefaultView;
                dv.Sort = "MySrNo Asc";
                foreach (System.Data.DataRowView childNode in dv)
                {
                    i += 1;
                    if (childNode["Section"].ToString().Trim().ToLower() != section)
                    {
                        j += 1;
                        section = childNode["Section"].ToString().Trim().ToLower();
                        tSecNode = new TreeNode(j.ToString() + ". " + childNode["Section"].ToString());
                        tn.Nodes.Add(tSecNode);
                        node = new TreeNode(i.ToString() + ". " + childNode["ActivityBrief"].ToString());
                        node.Name = i.ToString();
                        tSecNode.Nodes.Add(node);
                    }
                    else
                    {
                        node = new TreeNode(i.ToString() + ". " + childNode["ActivityBrief"].ToString());
                        node.Name = i.ToString();
                        tSecNode.Nodes.Add(node);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Groups items under numbered section nodes in Section order. Item nodes are labelled and
        /// named by their stored MySrNo, not by position, so a node keeps its serial number
        /// whatever order it appears in.
        /// </summary>
        private void AddNodes_SortByGroup(ref TreeNode tn)
        {
            try
            {
                string section = "?";
                int i = 0;
                int j = 0;
                TreeNode node;
                TreeNode tSecNode = new TreeNode();
                System.Data.DataView dv = ProBIDMDI.dsProject.Boq.DefaultView;
                // Sorting by Section brings rows of the same section together, so each section
                // gets a single node, numbered j in sort order.
                dv.Sort = "Section Asc";
                foreach (System.Data.DataRowView childNode in dv)
                {
                    i += 1;
                    if (childNode["Section"].ToString().Trim().ToLower() != section)
                    {
                        j += 1;
                        section = childNode["Section"].ToString().Trim().ToLower();
                        tSecNode = new TreeNode(j.ToString() + ". " + childNode["Section"].ToString());
                        tn.Nodes.Add(tSecNode);
                        node = new TreeNode(childNode["MySrNo"].ToString() + ". " + childNode["ActivityBrief"].ToString());
                        node.Name = childNode["MySrNo"].ToString();
                        tSecNode.Nodes.Add(node);
                    }
                    else
                    {
                        node = new TreeNode(childNode["MySrNo"].ToString() + ". " + childNode["ActivityBrief"].ToString());
                        node.Name = childNode["MySrNo"].ToString();
                        tSecNode.Nodes.Add(node);
                    }
                }
                // The MySrNo order is put back only when the loop finishes; an exception leaves
                // the view sorted by Section.
                dv.Sort = "MySrNo Asc";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lists items in ActivityBrief order, labelled and named by MySrNo, either flat under the
        /// root or grouped by section, depending on toolStripButton6.
        /// </summary>
        private void AddNodes_SortByActive(ref TreeNode tn)
        {
            try
            {
                string section = "?";
                int i = 0;
                int j = 0;
                TreeNode node;
                TreeNode tSecNode = new TreeNode();
                System.Data.DataView dv = ProBIDMDI.dsProject.Boq.DefaultView;
                dv.Sort = "ActivityBrief Asc";
                foreach (System.Data.DataRowView childNode in dv)
                {
                    i += 1;
                    // When the button is checked, items are added straight under the root with no
                    // section level.
                    if (toolStripButton6.Checked == true)
                    {
                        node = new TreeNode(childNode["MySrNo"].ToString() + ". " + childNode["ActivityBrief"].ToString());
                        node.Name = childNode["MySrNo"].ToString();
                        tn.Nodes.Add(node);
                    }
                    else
                    {
                        // Sections are compared only with the previous row in ActivityBrief order,
                        // so one section can appear several times. For example, briefs Apple in
                        // S1, Brick in S2 and Cement in S1 give the nodes S1, S2, S1. Section
                        // nodes carry no number here.
                        if (childNode["Section"].ToString().Trim().ToLower() != section)
                        {
                            j += 1;
                            section = childNode["Section"].ToString().Trim().ToLower();
                            tSecNode = new TreeNode(childNode["Section"].ToString());
                            tn.Nodes.Add(tSecNode);
                            node = new TreeNode(childNode["MySrNo"].ToString() + ". " + childNode["ActivityBrief"].ToString());
                            node.Name = childNode["MySrNo"].ToString();
                            tSecNode.Nodes.Add(node);
                        }
                        else
                        {
                            node = new TreeNode(childNode["MySrNo"].ToString() + ". " + childNode["ActivityBrief"].ToString());
                            node.Name = childNode["MySrNo"].ToString();
                            tSecNode.Nodes.Add(node);
                        }
                    }
                }
                dv.Sort = "MySrNo Asc";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Groups items in PriceRef order under unnumbered section nodes. As in the ActivityBrief
        /// variant, a section gets a new node each time it follows a different one.
        /// </summary>
        private void AddNodes_SortByTaskCode(ref TreeNode tn)
        {
            try
            {
                string section = "?";
                int i = 0;
                int j = 0;
                TreeNode node;
                TreeNode tSecNode = new TreeNode();
                System.Data.DataView dv = ProBIDMDI.dsProject.Boq.DefaultView;
                dv.Sort = "PriceRef Asc";
                foreach (System.Data.DataRowView childNode in dv)
                {
                    i += 1;
                    if (childNode["Section"].ToString().Trim().ToLower() != section)
                    {
                        j += 1;
                        section = childNode["Section"].ToString().Trim().ToLower();
                        tSecNode = new TreeNode(childNode["Section"].ToString());
                        tn.Nodes.Add(tSecNode);
                        node = new TreeNode(childNode["MySrNo"].ToString() + ". " + childNode["ActivityBrief"].ToString());
                        node.Name = childNode["MySrNo"].ToString();
                        tSecNode.Nodes.Add(node);
                    }
                    else
                    {
                        node = new TreeNode(childNode["MySrNo"].ToString() + ". " + childNode["ActivityBrief"].ToString());
                        node.Name = childNode["MySrNo"].ToString();
                        tSecNode.Nodes.Add(node);
                    }
                }
                dv.Sort = "MySrNo Asc";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs in two passes, and the order matters. It first removes Norms rows whose BOQId
        /// matches no Boq row, then removes Resources rows that no remaining norm uses, so a
        /// resource used only by deleted items is also removed.
        /// </summary>
        protected internal void del_UnusedResources()
        {
            try
            {
                if (flgFormula == true)
                {
                    ArrayList alToBeDeleted = new ArrayList();
                    ArrayList alResToBeDeleted = new ArrayList();
                    // Rows are gathered in a list first and removed afterwards, because removing
                    // from Rows while a foreach runs over it breaks the enumeration.
                    foreach (object rowNormsObj in ProBIDMDI.dsProject.Norms.Rows)
                    {
                        System.Data.DataRow rowNorms = (System.Data.DataRow)rowNormsObj;
                        try
                        {
                            // A BOQId that cannot be converted to an int throws here, and the
                            // inner catch keeps that norm.
                            if (ProBIDMDI.dsProject.Boq.FindByBoqId(Convert.ToInt32(rowNorms["BOQId"])) == null)
                                alResToBeDeleted.Add(rowNorms);
                        }
                        catch { }
                    }
                    foreach (object rowNormsObj in alResToBeDeleted)
                    {
                        System.Data.DataRow rowNorms = (System.Data.DataRow)rowNormsObj;
                        try
                        {
                            // DataRowCollection.Remove takes the row out of the table completely,
                            // so the removal is not kept as a pending deletion in the table's
                            // change tracking.
                            ProBIDMDI.dsProject.Norms.Rows.Remove(rowNorms);
                        }
                        catch { }
                    }

                    // The ResId is compared as quoted text in the filter; a resource with no
                    // matching norm is queued for removal.
                    foreach (System.Data.DataRow rowRes in ProBIDMDI.dsProject.Resources.Rows)
                    {
                        System.Data.DataRow[] normRes = ProBIDMDI.dsProject.Norms.Select("ResId='" + rowRes["ResId"].ToString().Trim() + "'");
                        if (normRes.Length == 0)
                            alToBeDeleted.Add(rowRes);
                    }

                    foreach (System.Data.DataRow rowNormsObj in alToBeDeleted)
                    {
                        ProBIDMDI.dsProject.Resources.Rows.Remove(rowNormsObj);
                    }
                }
            }
            catch { }
        }

        private void Revise_Link_BOQDropDown()
        {
        }

        /// <summary>
        /// Prices the current Boq row per unit of its RAQty from the rows of the norms grid, fills
        /// the actual-norms grid, and shows the rate and the amount for the project quantity. Any
        /// error, including a resource missing from the master data, ends in the inner catch, which
        /// clears the amount and shows the message.
        /// </summary>
        protected internal void CalculateRA()
        {
            try
            {
                if (flgIsFormLoad == false)
                {
                    try
                    {
                        System.Data.DataRowView curBoqRow;
                        curBoqRow = (System.Data.DataRowView)boqDataTableBindingSource.Current;
                        // Per-unit figures below are divided by this target quantity. A zero RAQty
                        // raises no error in double arithmetic; the results become infinity or NaN
                        // instead.
                        double boq_qty = Convert.ToDouble(curBoqRow["RAQty"]);
                        double LPH, qty, fuel, lead, leadrate, tot, rate_cost, direct_cost, grand_tot, total_grand_tot;
                        string normsremarks = "";
                        string itemResource = "";
                        int cnt = 0;
                        double Amt = 0, CurRate = 0;
                        qty = 0;
                        LPH = 0;
                        lead = 0;
                        leadrate = 0;
                        tot = 0;
                        CurRate = 0;
                        total_grand_tot = 0;
                        direct_cost = 0;
                        grand_tot = 0;
                        dgActualNorms.Rows.Clear();
                        foreach (System.Windows.Forms.DataGridViewRow object_norms in dgNorms.Rows)
                        {

                            if (!object_norms.IsNewRow)
                            {
                                ProjectDataSet.ResourcesRow resRow;
                                // A resource not yet in the project is copied from the master
                                // Resources table with all its columns, so later project-wide
                                // calculations can find it by ResId.
                                if (!ProBIDMDI.dsProject.Resources.Rows.Contains(Convert.ToInt32(object_norms.Cells["ResId"].Value)))
                                {
                                    MasterDataSet.ResourcesRow mResRow = ProBIDMDI.dsMaster.Resources.FindByResId(Convert.ToInt32(object_norms.Cells["ResId"].Value));

                                    byte[] rByte;
                                    // Typed accessors throw on a null column, so the Image and
                                    // LeafLet columns are checked first and passed on as null.
                                    if (mResRow.IsImageNull())
                                        rByte = null;
                                    else
                                        rByte = mResRow.Image;
                                    byte[] mByte;
                                    if (mResRow.IsLeafLetNull()) 
                                        mByte = null;
                                    else
                                        mByte = mResRow.LeafLet;
                                    resRow = ProBIDMDI.dsProject.Resources.AddResourcesRow(
                                                mResRow.ResId, mResRow.ResItem, mResRow.ResUnit, mResRow.ResRate, mResRow.ResCat,
                                                mResRow.Lead, mResRow.ResRemarks, rByte, mResRow.LeadRate,
                                                mResRow.MakeOrBrand, mByte, mResRow.ResLPH, mResRow.ResLife, mResRow.ResOutPut,
                                                mResRow.ResBasicCost, mResRow.ResMainCost, mResRow.ResInterCost, mResRow.Depreciation,
                                                mResRow.MaintanceComp, mResRow.InterestRate, mResRow.EquipmentLife,mResRow.ResPeak);
                                }
                                else
                                {
                                    resRow = ProBIDMDI.dsProject.Resources.FindByResId(Convert.ToInt32(object_norms.Cells["ResId"].Value));
                                }
                                if (resRow != null)
                                {
                                    try
                                    {
                                        // Rate, LPH, lead rate and lead are taken as absolute
                                        // values, so negative entries price like positive ones;
                                        // the norm quantity is used as entered.
                                        tot = Convert.ToDouble(Math.Abs(resRow.ResRate));
                                        qty = Convert.ToDouble(object_norms.Cells["NormsQty"].Value);
                                        LPH = Math.Abs(Convert.ToDouble(resRow.ResLPH));
                                        leadrate = Math.Abs(Convert.ToDouble(resRow.LeadRate));
                                        lead = Math.Abs(Convert.ToDouble(resRow.Lead));
                                        normsremarks = object_norms.Cells["NormsRemarks"].Value.ToString();
                                        itemResource = resRow.ResItem;
                                    }
                                    catch
                                    {
                                        // Any failed conversion of rate, quantity, LPH, lead or
                                        // remarks clears the rate box and is reported as this one
                                        // message; the outer catch shows it to the user.
                                        txtRARate.Text = "";
                                        throw new Exception("All Rate or Quantity or Lead must have numeric values");
                                    }
                                    // Worked example: ResRate 50, quantity 2, Fuel 80, LPH 0.5,
                                    // LeadRate 3 and Lead 4 give a rate cost of 100, fuel of 80, a
                                    // direct cost of 24, and an Amt of 204.
                                    rate_cost = tot * qty;
                                    fuel = Convert.ToDouble(ProBIDMDI.Fuel) * LPH * qty;
                                    direct_cost = leadrate * qty * lead;
                                    Amt = (rate_cost + fuel + direct_cost);
                                    // Overheads are added as percentages of Amt. With AdminFixed
                                    // 10, AdminRuning 5 and OperatingProfit 10, 204 becomes 204 ×
                                    // 125 / 100 = 255, and with RAQty 5 the row adds 51 to the
                                    // unit rate.
                                    grand_tot = Amt * (100 + Convert.ToDouble(curBoqRow["AdminFixed"]) + Convert.ToDouble(curBoqRow["AdminRuning"]) + Convert.ToDouble(curBoqRow["OperatingProfit"])) / 100;
                                    //// Calculation For norms Assessments 
                                    double aQty = 0, aAmt = 0;
                                    // Scales the norm from the RAQty basis to the project
                                    // Quantity: with Quantity 100, RAQty 5 and norm quantity 2,
                                    // aQty is 40. The amount is the unit cost without overheads
                                    // (50 + 80 × 0.5 + 3 × 4 = 102) times 40, which is 4080.
                                    aQty = Convert.ToDouble(curBoqRow["Quantity"]) / (Convert.ToDouble(curBoqRow["RAQty"]))*qty;
                                    aAmt = Convert.ToDouble(tot + Convert.ToDouble(ProBIDMDI.Fuel) * LPH + leadrate * lead);
                                    aAmt *= aQty;
                                    dgActualNorms.Rows.Add(itemResource, qty, aQty, aAmt, normsremarks);
                                    aQty = 0;
                                    aAmt = 0;
                                    cnt += 1;
                                    // Each norm adds its cost with overheads per unit of RAQty, so
                                    // the total is the rate per unit of the BOQ item.
                                    CurRate += Amt/boq_qty;
                                    total_grand_tot += grand_tot/boq_qty;
                                }
                            }
                        }
                        // The rate is rounded to two places before it is shown and multiplied, so
                        // the amount equals the project quantity times the displayed rate.
                        total_grand_tot = Math.Round(total_grand_tot,2);
                        txtRARate.Text = total_grand_tot.ToString(ProBIDMDI.FormationCode);

                        double temp_amt = 0;
                        try
                        {
                            // A quantity box that cannot be parsed moves focus to it and raises
                            // the error message shown by the catch below.
                            temp_amt = Convert.ToDouble(txtQuantity.Text) * total_grand_tot;
                        }
                        catch
                        {
                            txtQuantity.Focus();
                            throw new Exception("Quantity must have numeric value");
                        }
                        temp_amt = Math.Round(temp_amt, 2);
                        // "#,#" shows the amount with group separators and no decimal places.
                        txtAmount.Text = temp_amt.ToString("#,#");
                        dgvPrjResources.Refresh();
                    }
                    catch(Exception err) {
                        txtAmount.Text = "";
                        ProBIDMDI.iMsgBox(err.Message);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Recomputes every Boq row's rate and amount to produce the contract total, the total
        /// direct cost, and the overhead amounts and weighted percentages stored on ProBIDMDI. It
        /// also shows the current row's rate and amount, and its share of the contract. Any
        /// exception ends the whole pass in the outer empty catch.
        /// </summary>
        protected internal void CalcPercent()
        {
            if (flgIsFormLoad == false)
            {
                try
                {
                    decimal alTotAmountOfCont = 0;
                    decimal Admfixed = 0, Admrun = 0, OprProfit = 0;
                    System.Data.DataRowView curBoqRow;
                    curBoqRow = (System.Data.DataRowView)boqDataTableBindingSource.Current;
                    decimal percent;
                    decimal price;
                    decimal temp = 0;
                    decimal totprice = 0;
                    decimal RAQty = 0;
                    decimal sumAmount = 0;

                    TotAmount = 0;
                    ProBIDMDI.amtAdminFixed = 0;
                    ProBIDMDI.amtAdminRunning = 0;
                    ProBIDMDI.amtOperationProfit = 0;
                    // Looping over a copy of Rows lets deleted rows be removed during the pass.
                    foreach (ProjectDataSet.BoqRow curBoqRow1 in new ArrayList(ProBIDMDI.dsProject.Boq.Rows))
                    {
                        bool blnRowDeleted = false;
                        // Reading BoqId throws on a deleted row; such a row is removed here, and
                        // the loop runs over a copy of the rows so the removal does not end it.
                        try
                        { int curBoqRow1ID = curBoqRow1.BoqId; }
                        catch { blnRowDeleted = true;ProBIDMDI.dsProject.Boq.RemoveBoqRow(curBoqRow1); };
                        if (blnRowDeleted == false)
                        {
                            int srno = curBoqRow1.MySrNo;
                            price = 0;
                            totprice = 0;
                            percent = 0;
                            sumAmount = 0;

                            RAQty = 0;
                            // The norms of each item are found by BoqId as quoted text; an item
                            // with no norms gets a price of 0.
                            System.Data.DataRow[] rowNorms = ProBIDMDI.dsProject.Norms.Select("BoqId='" + curBoqRow1.BoqId + "'");
                            foreach (System.Data.DataRow curNormsRow in rowNorms)
                            {
                                // FindByResId returns null for a norm whose resource is not in the
                                // project; using it below throws and ends the whole pass.
                                ProjectDataSet.ResourcesRow rowRes = ProBIDMDI.dsProject.Resources.FindByResId(Convert.ToInt32(curNormsRow["ResId"]));

                                // A blank NormsQty counts as zero.
                                if (curNormsRow["NormsQty"].ToString().Trim() != "")
                                    temp = Convert.ToDecimal(curNormsRow["NormsQty"].ToString());
                                else
                                    temp = 0;
                                RAQty = Convert.ToDecimal(curBoqRow1.RAQty);
                                // Per norm, the cost is rate × quantity, plus Fuel × LPH ×
                                // quantity, plus LeadRate × quantity × Lead, the same formula
                                // CalculateRA uses, worked here in decimal.
                                decimal total_grand_tot = rowRes.ResRate * temp;
                                decimal LPH = 0, leadrate = 0, lead = 0;
                                // Null LPH or lead columns throw in their typed accessors; the
                                // catch leaves those values at 0.
                                try
                                {
                                    LPH = rowRes.ResLPH;
                                    leadrate = rowRes.LeadRate;
                                }
                                catch { }
                                // LeadRate is read again in its own try, so a null LPH in the
                                // block above does not leave the lead rate at 0.
                                try
                                {
                                    leadrate = rowRes.LeadRate;
                                    lead = rowRes.Lead;
                                }
                                catch { }
                                decimal grand_tot = ProBIDMDI.Fuel * LPH * temp;
                                decimal direct_cost = leadrate * temp * lead;
                                decimal itemCost = total_grand_tot + grand_tot + direct_cost;
                                // The overhead percentages come from this row, not from the
                                // current one, so each item is priced with its own overheads.
                                sumAmount = itemCost * (new decimal(100) + curBoqRow1.AdminFixed + curBoqRow1.OperatingProfit + curBoqRow1.AdminRuning) / (new decimal(100));
                                sumAmount = Math.Round(sumAmount,4);
                                // totprice builds the direct unit cost without overheads. A zero
                                // RAQty raises DivideByZeroException for decimals and ends the
                                // pass.
                                totprice += itemCost / RAQty;

                                price += sumAmount / RAQty;
                            }
                            // The unit rate is rounded to two places before it is multiplied by
                            // Quantity, which matches CalculateRA's rounding.
                            price = Math.Round(price,2);
                            percent = Math.Round(price * curBoqRow1.Quantity,4);
                            TotAmount += percent;
                            // aQty here is the item's direct cost, without overheads, for the
                            // project quantity; it weights the overhead percentages below.
                            decimal aQty = Math.Round(totprice * curBoqRow1.Quantity ,4);

                            // Each percentage is weighted by direct cost. For example, items with
                            // direct costs of 1000 at 10% and 3000 at 5% give 10000 + 15000 =
                            // 25000.
                            Admfixed += (curBoqRow1.AdminFixed * aQty);
                            Admrun += (curBoqRow1.AdminRuning * aQty);
                            OprProfit += (curBoqRow1.OperatingProfit * aQty);
                            // Amounts are direct cost × percentage / 100, rounded to four places
                            // per item and again for the running total; the example above gives
                            // 100 + 150 = 250.
                            ProBIDMDI.amtAdminFixed += Convert.ToDouble(Math.Round(aQty * curBoqRow1.AdminFixed / 100,4));
                            ProBIDMDI.amtAdminFixed = Math.Round(ProBIDMDI.amtAdminFixed,4);
                            ProBIDMDI.amtAdminRunning += Convert.ToDouble(Math.Round(aQty * curBoqRow1.AdminRuning / 100, 4));
                            ProBIDMDI.amtAdminRunning = Math.Round(ProBIDMDI.amtAdminRunning, 4);
                            ProBIDMDI.amtOperationProfit += Convert.ToDouble(Math.Round(aQty * curBoqRow1.OperatingProfit / 100, 4));
                            ProBIDMDI.amtOperationProfit = Math.Round(ProBIDMDI.amtOperationProfit, 4);

                            alTotAmountOfCont += aQty;
                            // Only the row matching the binding source's current BoqId updates the
                            // amount and rate boxes, which the percentage below reads back.
                            if (curBoqRow1.BoqId == Convert.ToInt32(curBoqRow["BoqId"]))
                            {
                                txtAmount.Text = percent.ToString(ProBIDMDI.FormationCode);
                                price = Math.Round(price,2);
                                txtRARate.Text = price.ToString(ProBIDMDI.FormationCode);
                            }
                        }
                    }
                    int iLen = ProBIDMDI.dsProject.Boq.Rows.Count;
                    // The weighted sums divided by the total direct cost give averages: 25000 /
                    // 4000 = 6.25. When the total direct cost is zero, the decimal division throws
                    // and the rest of the method is skipped.
                    ProBIDMDI.AdminFixed = Math.Round((Admfixed / alTotAmountOfCont),3);
                    ProBIDMDI.AdminRunning = Math.Round((Admrun / alTotAmountOfCont),3);
                    ProBIDMDI.OperatingProfit = Math.Round((OprProfit / alTotAmountOfCont),3);
                    if (TotAmount != 0)
                    {
                        // The current amount is parsed back from its formatted text and taken as a
                        // percentage of the contract total, rounded to four places.
                        double dPercentofCurTask = Convert.ToDouble(txtAmount.Text) * 100 / Convert.ToDouble(TotAmount) ;
                        ProBIDMDI.PercentofCurTask = Math.Round((dPercentofCurTask), 4);
                        ProBIDMDI.ContractAmount = Math.Round(Convert.ToDouble(TotAmount),0);
                        ProBIDMDI.DirectCost = Math.Round(Convert.ToDouble(alTotAmountOfCont),0);
                    }
                    else
                    {
                        // The method's own catch receives this exception and discards it, so when
                        // the total is zero the button caption below is not updated.
                        throw new Exception("Atleast one Task should have quantity not equal to zero");
                    }
                    // The caption follows the button's Name: one name shows the project quantity,
                    // and any other shows the target quantity.
                    if (btnAssigNorm.Name == "btnActualRes")
                    {
                        btnAssigNorm.Text = "Resource units to perform  Project Qty : " + txtQuantity.Text;
                    }
                    else
                    {
                        btnAssigNorm.Text = "Resource units to perform Target Qty : " + txtRAQty.Text;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Shows the resource's stored image. A missing resource, a null image or bytes that do not
        /// form a valid image all fall back to the NoImage resource.
        /// </summary>
        private void SetResImage(int ResId)
        {
            try
            {
                byte[] pData = null;
                ProjectDataSet.ResourcesRow curResRow = ProBIDMDI.dsProject.Resources.FindByResId(ResId);
                pData = curResRow.Image;
                // The stream is left open because a Bitmap created from a stream needs it for as
                // long as the image is in use.
                System.IO.MemoryStream mStream = new System.IO.MemoryStream(pData);
                System.Drawing.Bitmap bm = new System.Drawing.Bitmap(mStream);
                pbResource.Image = bm;
            }
            catch
            {
                pbResource.Image = ProBIDplus.Properties.Resources.NoImage;
            }
        }

        /// <summary>
        /// Saving starts only when ProBIDMDI.UserLoginCk is true. The method shows the progress bar
        /// and status on objProBIDMDI, starts bgwSave in the background and returns at once.
        /// </summary>
        public void SaveProject()
        {
            try
            {
                if (ProBIDMDI.UserLoginCk == true)
                {
                    objProBIDMDI.tsProgressBar.Value = 0;
                    objProBIDMDI.tsProgressBar.Visible = true;
                    objProBIDMDI.tsStatus.Text = "Wait! Data is saving ...... ";
                    objProBIDMDI.tsStatus.Visible = true;
                    // RunWorkerAsync throws if bgwSave is still busy; the empty catch discards
                    // that, after the progress bar has already been reset to 0 and shown.
                    bgwSave.RunWorkerAsync();
                }
                else
                {
                    ProBIDMDI.iMsgBox("Dongle Missing or Invalid Dongle");
                }
            }
            catch { }
        }
    }
}
