// Stand-in for the unit converter program (cou.exe) that the main window's Tools > Unit Converter
// starts from the program's folder; the original program can't be had here.
// Converts a value between units of length, area, volume and weight.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace UnitConverter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new UnitConverter());
        }
    }

    public class UnitConverter : Form
    {
        // Units of each kind with their size in the kind's base unit (metre, square metre, cubic metre, kilogram).
        static readonly Dictionary<string, Dictionary<string, double>> Units = new Dictionary<string, Dictionary<string, double>>
        {
            { "Length", new Dictionary<string, double> { { "Metre", 1 }, { "Kilometre", 1000 }, { "Centimetre", 0.01 }, { "Millimetre", 0.001 },
                { "Foot", 0.3048 }, { "Inch", 0.0254 }, { "Yard", 0.9144 }, { "Mile", 1609.344 } } },
            { "Area", new Dictionary<string, double> { { "Square metre", 1 }, { "Square kilometre", 1e6 }, { "Hectare", 1e4 },
                { "Acre", 4046.8564224 }, { "Square foot", 0.09290304 }, { "Square yard", 0.83612736 } } },
            { "Volume", new Dictionary<string, double> { { "Cubic metre", 1 }, { "Litre", 0.001 }, { "Cubic foot", 0.028316846592 },
                { "Gallon (US)", 0.003785411784 }, { "Gallon (UK)", 0.00454609 } } },
            { "Weight", new Dictionary<string, double> { { "Kilogram", 1 }, { "Gram", 0.001 }, { "Tonne", 1000 }, { "Quintal", 100 },
                { "Pound", 0.45359237 } } },
        };

        ComboBox cmbKind, cmbFrom, cmbTo;
        TextBox txtValue, txtResult;

        public UnitConverter()
        {
            Text = "Unit Converter";
            ClientSize = new Size(330, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            cmbKind = AddCombo("Kind", 15);
            cmbFrom = AddCombo("From", 45);
            cmbTo = AddCombo("To", 75);
            txtValue = AddText("Value", 105, false);
            txtResult = AddText("Result", 135, true);
            Button btnConvert = new Button { Text = "&Convert", Location = new Point(240, 103), Size = new Size(75, 23) };
            btnConvert.Click += btnConvert_Click;
            Controls.Add(btnConvert);
            AcceptButton = btnConvert;
            cmbKind.SelectedIndexChanged += cmbKind_SelectedIndexChanged;
            cmbKind.Items.AddRange(new List<string>(Units.Keys).ToArray());
            cmbKind.SelectedIndex = 0;
        }

        ComboBox AddCombo(string caption, int y)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, y + 3), AutoSize = true });
            ComboBox cmb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(70, y), Size = new Size(160, 21) };
            Controls.Add(cmb);
            return cmb;
        }

        TextBox AddText(string caption, int y, bool readOnly)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, y + 3), AutoSize = true });
            TextBox txt = new TextBox { Location = new Point(70, y), Size = new Size(160, 20), ReadOnly = readOnly };
            Controls.Add(txt);
            return txt;
        }

        void cmbKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] names = new List<string>(Units[cmbKind.Text].Keys).ToArray();
            cmbFrom.Items.Clear();
            cmbTo.Items.Clear();
            cmbFrom.Items.AddRange(names);
            cmbTo.Items.AddRange(names);
            cmbFrom.SelectedIndex = 0;
            cmbTo.SelectedIndex = 1;
            txtResult.Text = "";
        }

        void btnConvert_Click(object sender, EventArgs e)
        {
            double value;
            if (!double.TryParse(txtValue.Text.Trim(), out value))
            {
                MessageBox.Show("Enter a numeric value", Text);
                txtValue.Focus();
                return;
            }
            Dictionary<string, double> units = Units[cmbKind.Text];
            txtResult.Text = (value * units[cmbFrom.Text] / units[cmbTo.Text]).ToString("0.######");
        }
    }
}
