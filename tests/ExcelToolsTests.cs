/*
 * These tests drive two program windows by calling their private event handlers through reflection
 * instead of clicking. The steel table test points the program's static application path at the
 * test output folder and opens the main window with an MDI child named Analyzer. It then calls the
 * steel table menu handler and polls the open forms for the book's grid, reading the grid on its
 * form's thread. The cut/fill tests write a small tab-separated sheet, load it through the
 * balancing form's OK handler while a timer closes any modal box, and set the columns, row range,
 * suitable percentage and lead. They then run the balancing handler and compare the computed cells
 * of each grid row.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ProBIDplus.Tests
{
    /// <summary>F4 steel table and F6 cut/fill balancing, through the program's handlers.</summary>
    public class ExcelToolsTests
    {
        /// <summary>
        /// Covers private and public instance members; static members are not found with these
        /// flags.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails here with a
        /// NullReferenceException.
        /// </summary>
        private static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }
        /// <summary>
        /// Handlers get a null sender and EventArgs.Empty, so this works only for handlers that
        /// ignore their sender.
        /// </summary>
        private static void Call(object o, string name) { o.GetType().GetMethod(name, Any).Invoke(o, new object[] { null, EventArgs.Empty }); }

        [Fact]
        public void SteelTable_OpensTheBookBesideTheProgram()
        {
            // The path is static, so it is saved here and restored before the asserts, keeping
            // later tests unaffected.
            string home = ProBIDMDI.strApplicationPath;
            // Trimming first leaves exactly one backslash at the end whatever the base directory
            // ends with, e.g. "/out/bin/" becomes "/out/bin\".
            ProBIDMDI.strApplicationPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\";
            ProBIDMDI mdi = new ProBIDMDI();
            mdi.Show();
            Form analyzer = new Form { Name = "Analyzer", MdiParent = mdi };
            analyzer.Show();
            // Pumps pending messages so both windows are created and shown before the handler
            // runs.
            Application.DoEvents();
            Call(mdi, "steelTableToolStripMenuItem_Click");

            bool shown = Get<ToolStripMenuItem>(mdi, "steelTableToolStripMenuItem1").Checked;
            // The shown book: the 12 mm bar weighs 12 x 12 / 162 = 0.889 kg per metre.
            string row = null;
            // Polls up to 50 times, about 5 seconds; the Sleep in the increment runs after each
            // pass that finds nothing.
            for (int i = 0; i < 50 && row == null; i++, Thread.Sleep(100))
            {
                Form book = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text.StartsWith("Steel Manual Book.xls"));
                DataGridView grid = book == null ? null : book.Controls.OfType<DataGridView>().FirstOrDefault();
                // The grid's form may run on another thread, so its rows are read through Invoke,
                // which blocks until row is set; each row's cells are joined with "|".
                if (grid != null)
                    book.Invoke((MethodInvoker)(() => row = grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).FirstOrDefault(s => s.StartsWith("12|"))));
            }
            // Closing and restoring the path come before the asserts so a failed assert leaves no
            // window open and no changed path.
            mdi.Close();
            ProBIDMDI.strApplicationPath = home;
            Assert.True(shown);
            // The middle value is the bar's area: 3.1416 x 6 x 6 = 113.1 mm².
            Assert.Equal("12|113.1|0.889", row);
        }

        // Input sheet: chainage, cut, fill from row 2; 80 % of the cut is suitable.
        private static EWBalncing LoadSheet(string lead)
        {
            // The file name is fixed, so each call overwrites the previous sheet.
            string file = Path.Combine(Path.GetTempPath(), "ewinput.xls");
            File.WriteAllText(file, "Chainage\tCut\tFill\n0\t500\t100\n200\t0\t250\n300\t100\t0\n1500\t0\t120\n");
            EWBalncing ew = new EWBalncing();
            Get<TextBox>(ew, "txtPath").Text = file;
            // The timer ticks inside the modal loop of any box the OK handler opens and closes it,
            // so the call returns instead of waiting.
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 }; // OKs the form's message box
            answer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) f.DialogResult = DialogResult.OK; };
            answer.Start();
            Call(ew, "btnOK_Click");
            answer.Stop();
            // Columns A-C and rows 2-5 match the sheet written above: a header row, then four data
            // rows at chainages 0, 200, 300 and 1500.
            Get<ComboBox>(ew, "cmbChain").Text = "A";
            Get<ComboBox>(ew, "cmbCut").Text = "B";
            Get<ComboBox>(ew, "cmbFil").Text = "C";
            Get<ComboBox>(ew, "cmbStarPt").Text = "2";
            Get<ComboBox>(ew, "cmbEndPt").Text = "5";
            Get<TextBox>(ew, "txtPresent").Text = "80";
            Get<ComboBox>(ew, "cmbSelChai").Text = lead;
            Call(ew, "button2_Click");
            return ew;
        }

        /// <summary>
        /// Only cells from the fifth onward are compared; they are returned as doubles in grid
        /// order.
        /// </summary>
        private static double[] Row(EWBalncing ew, int i)
        {
            return Get<DataGridView>(ew, "dgvInput").Rows[i].Cells.Cast<DataGridViewCell>().Skip(4).Select(c => Convert.ToDouble(c.Value)).ToArray();
        }

        [Fact]
        public void CutFillBalancing_BalancesTheSheetWithinTheLead()
        {
            // A copy of sleep named Excel stands for a running Excel; the assertion after loading
            // checks that the load leaves that process alive.
            string other = Path.Combine(Path.GetTempPath(), "Excel"); // Excel open with the user's own workbooks
            File.Copy("/bin/sleep", other, true);
            System.Diagnostics.Process excel = System.Diagnostics.Process.Start(other, "60");
            EWBalncing ew = LoadSheet("1000");
            Assert.False(excel.HasExited);
            excel.Kill();
            // Columns 4-10: suitable cut, net fill to import, surplus, got within lead, borrow, suitable to disposal, unsuitable.
            // Ch 200 needs 250: 80 from ch 300 (nearest), 170 from ch 0; ch 1500 is 1200 from any surplus: all borrow.
            Assert.Equal(new double[] { 400, 0, 300, 0, 0, 130, 100 }, Row(ew, 0));
            // Ch 0 has 500 cut, of which 80 % (400) is suitable and 100 unsuitable; its own fill
            // takes 100, leaving 300 surplus; after 170 goes to ch 200, 130 goes to disposal.
            Assert.Equal(new double[] { 0, 250, 0, 250, 0, 0, 0 }, Row(ew, 1));
            // Ch 300 has 100 cut: 80 suitable, all sent to ch 200, and 20 unsuitable.
            Assert.Equal(new double[] { 80, 0, 80, 0, 0, 0, 20 }, Row(ew, 2));
            Assert.Equal(new double[] { 0, 120, 0, 0, 120, 0, 0 }, Row(ew, 3));
            ew.Close();
        }

        [Fact]
        public void CutFillBalancing_LongerLeadReachesFartherSurplus()
        {
            EWBalncing ew = LoadSheet("1000");
            // No handler is called after this, so the rows below show what the selection change
            // alone recomputes.
            Get<ComboBox>(ew, "cmbSelChai").SelectedItem = "1500";
            // Ch 1500 now reaches ch 0 (1500 away), whose 130 left covers its 120.
            Assert.Equal(new double[] { 400, 0, 300, 0, 0, 10, 100 }, Row(ew, 0));
            // Ch 1500 takes its 120 from ch 0 within the 1500 lead, so ch 0's disposal falls from
            // 130 to 10 and no borrow is left.
            Assert.Equal(new double[] { 0, 120, 0, 120, 0, 0, 0 }, Row(ew, 3));
            ew.Close();
        }
    }
}
