// Stand-in for the area calculator program (calculator.exe) that the main window's Tools > Area
// Calculator and the Analyzer's resource menu start from the program's folder; the original
// program can't be had here. Gives the area of a rectangle, triangle, circle or trapezoid.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AreaCalculator
{
    /// <summary>
    /// Runs a fixed-size dialog that asks for the one to three non-negative dimensions of the
    /// chosen shape and shows its area to at most four decimals; choosing another shape relabels
    /// the boxes, hides the unused ones and clears every entry and the result.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new AreaCalculator());
        }
    }

    public class AreaCalculator : Form
    {
        // The dimensions each shape asks for, in the order its formula takes them.
        static readonly string[][] Dimensions =
        {
            new[] { "Length", "Breadth" },
            new[] { "Base", "Height" },
            new[] { "Radius" },
            new[] { "Parallel side a", "Parallel side b", "Height" },
        };

        ComboBox cmbShape;
        Label[] lblDim = new Label[3];
        TextBox[] txtDim = new TextBox[3];
        TextBox txtArea;

        public AreaCalculator()
        {
            Text = "Area Calculator";
            ClientSize = new Size(330, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Controls.Add(new Label { Text = "Shape", Location = new Point(12, 18), AutoSize = true });
            cmbShape = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 15), Size = new Size(120, 21) };
            cmbShape.Items.AddRange(new object[] { "Rectangle", "Triangle", "Circle", "Trapezoid" });
            cmbShape.SelectedIndexChanged += cmbShape_SelectedIndexChanged;
            Controls.Add(cmbShape);
            for (int i = 0; i < 3; i++)
            {
                lblDim[i] = new Label { Location = new Point(12, 48 + 30 * i), AutoSize = true };
                txtDim[i] = new TextBox { Location = new Point(110, 45 + 30 * i), Size = new Size(120, 20) };
                Controls.Add(lblDim[i]);
                Controls.Add(txtDim[i]);
            }
            Controls.Add(new Label { Text = "Area", Location = new Point(12, 148), AutoSize = true });
            txtArea = new TextBox { Location = new Point(110, 145), Size = new Size(120, 20), ReadOnly = true };
            Controls.Add(txtArea);
            Button btnCalc = new Button { Text = "&Calculate", Location = new Point(240, 143), Size = new Size(75, 23) };
            btnCalc.Click += btnCalc_Click;
            Controls.Add(btnCalc);
            AcceptButton = btnCalc;
            cmbShape.SelectedIndex = 0;
        }

        void cmbShape_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] dims = Dimensions[cmbShape.SelectedIndex];
            for (int i = 0; i < 3; i++)
            {
                lblDim[i].Text = i < dims.Length ? dims[i] : "";
                txtDim[i].Visible = i < dims.Length;
                txtDim[i].Text = "";
            }
            txtArea.Text = "";
        }

        void btnCalc_Click(object sender, EventArgs e)
        {
            int n = Dimensions[cmbShape.SelectedIndex].Length;
            double[] d = new double[n];
            for (int i = 0; i < n; i++)
            {
                if (!double.TryParse(txtDim[i].Text.Trim(), out d[i]) || d[i] < 0)
                {
                    MessageBox.Show("Enter a numeric value for " + lblDim[i].Text, Text);
                    txtDim[i].Focus();
                    return;
                }
            }
            double area;
            switch (cmbShape.SelectedIndex)
            {
                case 0: area = d[0] * d[1]; break;
                case 1: area = d[0] * d[1] / 2; break;
                case 2: area = Math.PI * d[0] * d[0]; break;
                default: area = (d[0] + d[1]) / 2 * d[2]; break;
            }
            txtArea.Text = area.ToString("0.####");
        }
    }
}
