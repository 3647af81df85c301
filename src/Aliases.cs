/*
 * Modal dialog for editing the aliases of one group's computers: ShowDialog(groupId, groupName)
 * loads that group's rows, and Save writes the edited aliases back to the database.
 */
using System;
using System.Windows.Forms;

namespace NetSend7
{
    /// <summary>
    /// Алиасы компьютеров группы.
    /// </summary>
    public partial class Aliases : Form
    {
        public Aliases()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this overload labels the group and fills the table; the parameterless ShowDialog
        /// would show an empty grid.
        /// </summary>
        public DialogResult ShowDialog(int groupId, string groupName)
        {
            this.lblGroup.Text = "Группа: " + groupName;
            this.компьютерыTableAdapter.FillByID(this.baseDataSet.Компьютеры, groupId);
            return this.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both EndEdit calls move a cell still being edited into the row, so Update sees it.
            this.gvAliases.EndEdit();
            this.компьютерыBindingSource.EndEdit();
            this.компьютерыTableAdapter.Update(this.baseDataSet.Компьютеры);
            this.DialogResult = DialogResult.OK;
        }
    }
}
