using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace C10
{
    /// <summary>
    /// The plain data form that every data editor shares: a read-only grid of the table, one box
    /// per column (a click on a row fills them), Save, Delete (by the ID in the first box) and Exit.
    /// A number box holding text that is no number gives a message and nothing is stored.
    /// </summary>
    public partial class FrmData : Form
    {
        private readonly Func<DataSet> load;
        private readonly Func<string[], bool> save;
        private readonly Func<int, bool> delete;
        private readonly TextBox[] boxes;

        protected FrmData(string title, string[] labels, Func<DataSet> load, Func<string[], bool> save, Func<int, bool> delete)
        {
            InitializeComponent();
            Text = title;
            this.load = load;
            this.save = save;
            this.delete = delete;
            boxes = new TextBox[labels.Length];
            for (int i = 0; i < labels.Length; i++)
            {
                int x = 12 + i % 2 * 310, y = 262 + i / 2 * 28;
                Label label = new Label();
                label.Location = new Point(x, y + 3);
                label.Size = new Size(100, 20);
                label.Text = labels[i];
                boxes[i] = new TextBox();
                boxes[i].Location = new Point(x + 103, y);
                boxes[i].Size = new Size(190, 22);
                boxes[i].Name = "txt" + i;
                Controls.Add(label);
                Controls.Add(boxes[i]);
            }
            Reload();
        }

        private void Reload()
        {
            DataSet dataSet = load();
            grid.DataSource = dataSet == null ? null : dataSet.Tables[0];
        }

        /// <summary>The message for text that is no number where one is needed.</summary>
        internal static void NotANumber()
        {
            if (SysConfig.Language == 1)
                MessageBox.Show("请输入数字!", "系统提示");
            else
                MessageBox.Show("Please enter a number!", "System Info");
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = grid.Rows[e.RowIndex];
            for (int i = 0; i < boxes.Length && i < row.Cells.Count; i++)
                boxes[i].Text = Convert.ToString(row.Cells[i].Value);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                save(Array.ConvertAll(boxes, b => b.Text.Trim()));
            }
            catch (FormatException)
            {
                NotANumber();
                return;
            }
            catch (OverflowException)
            {
                NotANumber();
                return;
            }
            Reload();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int id;
            if (!int.TryParse(boxes[0].Text.Trim(), out id))
            {
                NotANumber();
                return;
            }
            delete(id);
            Reload();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
