namespace NetSend7
{
    partial class Aliases
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblGroup = new System.Windows.Forms.Label();
            this.gvAliases = new System.Windows.Forms.DataGridView();
            this.имяКомпьютераDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.алиасDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.компьютерыBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.baseDataSet = new NetSend7.baseDataSet();
            this.компьютерыTableAdapter = new NetSend7.baseDataSetTableAdapters.КомпьютерыTableAdapter();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gvAliases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.компьютерыBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(12, 9);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(45, 13);
            this.lblGroup.TabIndex = 0;
            this.lblGroup.Text = "Группа:";
            // 
            // gvAliases
            // 
            this.gvAliases.AllowUserToAddRows = false;
            this.gvAliases.AllowUserToDeleteRows = false;
            this.gvAliases.AutoGenerateColumns = false;
            this.gvAliases.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvAliases.BackgroundColor = System.Drawing.Color.White;
            this.gvAliases.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvAliases.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.имяКомпьютераDataGridViewTextBoxColumn,
            this.алиасDataGridViewTextBoxColumn});
            this.gvAliases.DataSource = this.компьютерыBindingSource;
            this.gvAliases.Location = new System.Drawing.Point(12, 28);
            this.gvAliases.Name = "gvAliases";
            this.gvAliases.RowHeadersVisible = false;
            this.gvAliases.Size = new System.Drawing.Size(320, 209);
            this.gvAliases.TabIndex = 1;
            // 
            // имяКомпьютераDataGridViewTextBoxColumn
            // 
            this.имяКомпьютераDataGridViewTextBoxColumn.DataPropertyName = "ИмяКомпьютера";
            this.имяКомпьютераDataGridViewTextBoxColumn.HeaderText = "Компьютер";
            this.имяКомпьютераDataGridViewTextBoxColumn.Name = "имяКомпьютераDataGridViewTextBoxColumn";
            this.имяКомпьютераDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // алиасDataGridViewTextBoxColumn
            // 
            this.алиасDataGridViewTextBoxColumn.DataPropertyName = "Алиас";
            this.алиасDataGridViewTextBoxColumn.HeaderText = "Алиас";
            this.алиасDataGridViewTextBoxColumn.Name = "алиасDataGridViewTextBoxColumn";
            // 
            // компьютерыBindingSource
            // 
            this.компьютерыBindingSource.DataMember = "Компьютеры";
            this.компьютерыBindingSource.DataSource = this.baseDataSet;
            // 
            // baseDataSet
            // 
            this.baseDataSet.DataSetName = "baseDataSet";
            this.baseDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // компьютерыTableAdapter
            // 
            this.компьютерыTableAdapter.ClearBeforeFill = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(176, 243);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Сохранить";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(257, 243);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // Aliases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 278);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gvAliases);
            this.Controls.Add(this.lblGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Aliases";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Алиасы компьютеров";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.gvAliases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.компьютерыBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.DataGridView gvAliases;
        private System.Windows.Forms.DataGridViewTextBoxColumn имяКомпьютераDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn алиасDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource компьютерыBindingSource;
        private NetSend7.baseDataSet baseDataSet;
        private NetSend7.baseDataSetTableAdapters.КомпьютерыTableAdapter компьютерыTableAdapter;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
