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
        }

        private void Spr_Load(object sender, EventArgs e)
        {
            this.группыTableAdapter.Fill(this.baseDataSet.Группы);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.группыBindingSource.EndEdit();
            this.группыTableAdapter.Update(this.baseDataSet.Группы);
            this.Close();
        }
    }
}
