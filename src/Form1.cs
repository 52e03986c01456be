using System;
using System.Collections;
using System.Windows.Forms;

namespace EzDiff
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private Worker m_Worker = new Worker();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the program's version into the title.
        /// </summary>
        public void CheckVersion()
        {
            this.Text = "EzDiff " + Application.ProductVersion;
        }

        // Lets the user pick an .xlsx file; true when one was picked, its path then in txt.
        private bool PickFile(TextBox txt)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Excel files (*.xlsx)|*.xlsx";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                txt.Text = dlg.FileName;
                return true;
            }
        }

        // Lists the sheet names, the first one selected.
        private void ShowSheets(ComboBox cmb, ArrayList sheetNames)
        {
            cmb.Items.Clear();
            cmb.Items.AddRange(sheetNames.ToArray());
            cmb.SelectedIndex = 0;
        }

        private void OpenOldRevi()
        {
            m_Worker.OldRevi = txtOldRevi.Text;
            ShowSheets(cmbOldSheet, m_Worker.GetOldSheetNames());
        }

        private void OpenNewRevi()
        {
            m_Worker.NewRevi = txtNewRevi.Text;
            ShowSheets(cmbNewSheet, m_Worker.GetNewSheetNames());
        }

        #region Events

        private void btnOldRevi_Click(object sender, EventArgs e)
        {
            if (PickFile(txtOldRevi))
                OpenOldRevi();
        }

        private void btnNewRevi_Click(object sender, EventArgs e)
        {
            if (PickFile(txtNewRevi))
                OpenNewRevi();
        }

        private void btnCompare_Click(object sender, EventArgs e)
        {
            m_Worker.OldSheetName = cmbOldSheet.Text;
            m_Worker.NewSheetName = cmbNewSheet.Text;
            m_Worker.ColumnPK = txtColumnPK.Text;
            m_Worker.FirstDataRow = (int)nudFirstDataRow.Value;
            m_Worker.LastColumnToWork = txtLastColumnToWork.Text;
            m_Worker.Compare();
            m_Worker.CleanClose();
            lblStatus.Text = m_Worker.Error.IsSet ? m_Worker.Error.ErrorMessage : "The comparison is done, the new list is saved.";

            // CleanClose ended this Worker's Excel: a fresh one opens the chosen files again.
            m_Worker = new Worker();
            if (txtOldRevi.Text != string.Empty)
                OpenOldRevi();
            if (txtNewRevi.Text != string.Empty)
                OpenNewRevi();
        }

        private void btnHowTo_Click(object sender, EventArgs e)
        {
            HowTo howTo = new HowTo();
            howTo.Show();
        }

        #endregion
    }
}
