/*
 * Modal editor for the group list. Rows are loaded at construction. Add and Delete change only the
 * in-memory table. Save pushes every pending insert, rename and deletion in one Update, then
 * closes.
 */
using System;
using System.Windows.Forms;

namespace NetSend7
{
    /// <summary>
    /// Справочник групп получателей.
    /// </summary>
    public partial class Spr : Form
    {
        public Spr()
        {
            InitializeComponent();
            this.группыTableAdapter.Fill(this.baseDataSet.Группы);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.группыBindingSource.AddNew();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.группыBindingSource.RemoveCurrent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits an unfinished cell edit so Update includes it.
            this.gvGroups.EndEdit();
            this.группыBindingSource.EndEdit();
            this.группыTableAdapter.Update(this.baseDataSet.Группы);
            this.Close();
        }
    }
}
