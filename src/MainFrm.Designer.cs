using System;
namespace NetSend7
{
    partial class MainFrm : global::System.Windows.Forms.Form {
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.NotifyIcon notifyIconMain;
        private global::System.Windows.Forms.Button btnClose;
        private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private global::System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem;
        private global::System.Windows.Forms.TextBox tbxSend;
        private global::System.Windows.Forms.ComboBox cbxChoice;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.TextBox tbxUser;
        private global::System.ComponentModel.BackgroundWorker backgroundWorker1;
        private global::System.Windows.Forms.Label lblSpr;
        private global::System.Windows.Forms.Button btnSend;
        private global::System.Windows.Forms.ToolTip toolTipRcpts;
        private global::System.Windows.Forms.ToolTip toolTip1;
        private global::System.Windows.Forms.ToolTip toolTip2;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.TextBox tbxMainText;
        private global::System.Windows.Forms.Label lblFrom;
        private global::System.Windows.Forms.Label lblWhen;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.Label lblDestUser;
        private global::System.Windows.Forms.Button btnAbout;
        private global::System.Windows.Forms.ToolTip toolTipAbout;
        private global::System.Windows.Forms.Button btnListUsers;
        private global::System.Windows.Forms.ListBox listBoxUsers;
        private global::System.Windows.Forms.ToolTip toolTip3;
        private NetSend7.baseDataSet baseDataSet;
        private global::System.Windows.Forms.BindingSource группыBindingSource;
        private NetSend7.baseDataSetTableAdapters.ГруппыTableAdapter группыTableAdapter;
        private global::System.Windows.Forms.DataGridView gvMain;
        private global::System.Windows.Forms.BindingSource компьютерыBindingSource;
        private NetSend7.baseDataSetTableAdapters.КомпьютерыTableAdapter компьютерыTableAdapter;
        private global::System.Windows.Forms.ContextMenuStrip gvMenuStrip;
        private global::System.Windows.Forms.ToolStripMenuItem переместитьВToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem удалитьИзГруппыToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.TextBox tbxArch;
        private global::System.Windows.Forms.Button btnRefresh;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn кодDataGridViewTextBoxColumn;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn кодГруппыDataGridViewTextBoxColumn;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn имяКомпьютераDataGridViewTextBoxColumn;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn Алиас;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private global::System.Windows.Forms.ToolStripMenuItem редактироватьАлиасToolStripMenuItem;
        private global::System.Windows.Forms.Button button1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            try
            {
                base.Dispose(disposing);
            }
            catch
            {                
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            this.notifyIconMain = new global::System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.выходToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new global::System.Windows.Forms.Button();
            this.tbxSend = new global::System.Windows.Forms.TextBox();
            this.cbxChoice = new global::System.Windows.Forms.ComboBox();
            this.группыBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.baseDataSet = new NetSend7.baseDataSet();
            this.label2 = new global::System.Windows.Forms.Label();
            this.tbxUser = new global::System.Windows.Forms.TextBox();
            this.backgroundWorker1 = new global::System.ComponentModel.BackgroundWorker();
            this.lblSpr = new global::System.Windows.Forms.Label();
            this.btnSend = new global::System.Windows.Forms.Button();
            this.toolTipRcpts = new global::System.Windows.Forms.ToolTip(this.components);
            this.toolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new global::System.Windows.Forms.ToolTip(this.components);
            this.label1 = new global::System.Windows.Forms.Label();
            this.label4 = new global::System.Windows.Forms.Label();
            this.tbxMainText = new global::System.Windows.Forms.TextBox();
            this.lblFrom = new global::System.Windows.Forms.Label();
            this.lblWhen = new global::System.Windows.Forms.Label();
            this.label5 = new global::System.Windows.Forms.Label();
            this.lblDestUser = new global::System.Windows.Forms.Label();
            this.toolTipAbout = new global::System.Windows.Forms.ToolTip(this.components);
            this.btnAbout = new global::System.Windows.Forms.Button();
            this.btnListUsers = new global::System.Windows.Forms.Button();
            this.listBoxUsers = new global::System.Windows.Forms.ListBox();
            this.toolTip3 = new global::System.Windows.Forms.ToolTip(this.components);
            this.gvMain = new global::System.Windows.Forms.DataGridView();
            this.gvMenuStrip = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.переместитьВToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.удалитьИзГруппыToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.редактироватьАлиасToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.компьютерыBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.группыTableAdapter = new NetSend7.baseDataSetTableAdapters.ГруппыTableAdapter();
            this.компьютерыTableAdapter = new NetSend7.baseDataSetTableAdapters.КомпьютерыTableAdapter();
            this.label6 = new global::System.Windows.Forms.Label();
            this.tbxArch = new global::System.Windows.Forms.TextBox();
            this.btnRefresh = new global::System.Windows.Forms.Button();
            this.кодDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.кодГруппыDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.имяКомпьютераDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Алиас = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new global::System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.группыBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.baseDataSet)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.gvMenuStrip.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.компьютерыBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyIconMain
            // 
            this.notifyIconMain.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIconMain.BalloonTipText = "text";
            this.notifyIconMain.BalloonTipTitle = "title";
            this.notifyIconMain.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIconMain.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconMain.Icon")));
            this.notifyIconMain.Text = "Сервисная служба сообщений";
            this.notifyIconMain.Visible = true;
            this.notifyIconMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconMain_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.выходToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(109, 26);
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.выходToolStripMenuItem.Text = "Выход";
            this.выходToolStripMenuItem.Click += new System.EventHandler(this.выходToolStripMenuItem_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(352, 102);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(29, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Свернуть";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tbxSend
            // 
            this.tbxSend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxSend.Location = new System.Drawing.Point(4, 266);
            this.tbxSend.MaxLength = 250;
            this.tbxSend.Multiline = true;
            this.tbxSend.Name = "tbxSend";
            this.tbxSend.Size = new System.Drawing.Size(403, 51);
            this.tbxSend.TabIndex = 3;
            this.toolTip2.SetToolTip(this.tbxSend, "Введите текст для отправки.");
            // 
            // cbxChoice
            // 
            this.cbxChoice.DataSource = this.группыBindingSource;
            this.cbxChoice.DisplayMember = "Отдел";
            this.cbxChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxChoice.FormattingEnabled = true;
            this.cbxChoice.Location = new System.Drawing.Point(75, 239);
            this.cbxChoice.Name = "cbxChoice";
            this.cbxChoice.Size = new System.Drawing.Size(147, 21);
            this.cbxChoice.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cbxChoice, "Все - отправка сообщения всем пользователям\r\nБД - отправка только тем, у кого зап" +
                    "ущено приложение,\r\n     описанное в файле db.txt\r\n");
            this.cbxChoice.ValueMember = "Код";
            this.cbxChoice.SelectedIndexChanged += new System.EventHandler(this.cbxChoice_SelectedIndexChanged);
            // 
            // группыBindingSource
            // 
            this.группыBindingSource.DataMember = "Группы";
            this.группыBindingSource.DataSource = this.baseDataSet;
            // 
            // baseDataSet
            // 
            this.baseDataSet.DataSetName = "baseDataSet";
            this.baseDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(257, 241);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "или:";
            // 
            // tbxUser
            // 
            this.tbxUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbxUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbxUser.Location = new System.Drawing.Point(288, 239);
            this.tbxUser.Name = "tbxUser";
            this.tbxUser.Size = new System.Drawing.Size(102, 20);
            this.tbxUser.TabIndex = 2;
            this.toolTipRcpts.SetToolTip(this.tbxUser, resources.GetString("tbxUser.ToolTip"));
            this.tbxUser.TextChanged += new System.EventHandler(this.tbxUser_TextChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // lblSpr
            // 
            this.lblSpr.AutoSize = true;
            this.lblSpr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSpr.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblSpr.Location = new System.Drawing.Point(1, 242);
            this.lblSpr.Name = "lblSpr";
            this.lblSpr.Size = new System.Drawing.Size(69, 13);
            this.lblSpr.TabIndex = 7;
            this.lblSpr.Text = "Получатели:";
            this.lblSpr.Click += new System.EventHandler(this.lblSpr_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(280, 323);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(95, 23);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "Отправить";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // toolTipRcpts
            // 
            this.toolTipRcpts.IsBalloon = true;
            this.toolTipRcpts.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipRcpts.ToolTipTitle = "Имя получателя или имя машины";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Получатели сообщения";
            // 
            // toolTip2
            // 
            this.toolTip2.IsBalloon = true;
            this.toolTip2.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip2.ToolTipTitle = "Поле ввода сообщения";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(72, 320);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Сообщение от:";
            this.label1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(240, 320);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Принято:";
            this.label4.Visible = false;
            // 
            // tbxMainText
            // 
            this.tbxMainText.BackColor = System.Drawing.Color.LemonChiffon;
            this.tbxMainText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxMainText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbxMainText.ForeColor = System.Drawing.Color.Brown;
            this.tbxMainText.Location = new System.Drawing.Point(4, 6);
            this.tbxMainText.Multiline = true;
            this.tbxMainText.Name = "tbxMainText";
            this.tbxMainText.ReadOnly = true;
            this.tbxMainText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxMainText.Size = new System.Drawing.Size(403, 128);
            this.tbxMainText.TabIndex = 10;
            this.tbxMainText.Text = "Новых сообщений нет...";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFrom.Location = new System.Drawing.Point(160, 320);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(12, 15);
            this.lblFrom.TabIndex = 11;
            this.lblFrom.Text = " ";
            this.lblFrom.Visible = false;
            // 
            // lblWhen
            // 
            this.lblWhen.AutoSize = true;
            this.lblWhen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblWhen.Location = new System.Drawing.Point(299, 320);
            this.lblWhen.Name = "lblWhen";
            this.lblWhen.Size = new System.Drawing.Size(12, 15);
            this.lblWhen.TabIndex = 12;
            this.lblWhen.Text = " ";
            this.lblWhen.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(178, 320);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 15);
            this.label5.TabIndex = 13;
            this.label5.Text = "Кому:";
            this.label5.Visible = false;
            // 
            // lblDestUser
            // 
            this.lblDestUser.AutoSize = true;
            this.lblDestUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDestUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDestUser.Location = new System.Drawing.Point(220, 320);
            this.lblDestUser.Name = "lblDestUser";
            this.lblDestUser.Size = new System.Drawing.Size(13, 15);
            this.lblDestUser.TabIndex = 14;
            this.lblDestUser.Text = " ";
            this.lblDestUser.Visible = false;
            // 
            // toolTipAbout
            // 
            this.toolTipAbout.ToolTipTitle = "О программе";
            // 
            // btnAbout
            // 
            this.btnAbout.Image = global::NetSend7.Properties.Resources.about1;
            this.btnAbout.Location = new System.Drawing.Point(4, 323);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(27, 23);
            this.btnAbout.TabIndex = 15;
            this.toolTipAbout.SetToolTip(this.btnAbout, "Сведения о программе");
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnListUsers
            // 
            this.btnListUsers.BackgroundImage = global::NetSend7.Properties.Resources.show;
            this.btnListUsers.Location = new System.Drawing.Point(381, 323);
            this.btnListUsers.Name = "btnListUsers";
            this.btnListUsers.Size = new System.Drawing.Size(26, 23);
            this.btnListUsers.TabIndex = 16;
            this.toolTip3.SetToolTip(this.btnListUsers, "Отображает список пользователей с запущенной программой");
            this.btnListUsers.UseVisualStyleBackColor = true;
            this.btnListUsers.Click += new System.EventHandler(this.btnListUsers_Click);
            // 
            // listBoxUsers
            // 
            this.listBoxUsers.FormattingEnabled = true;
            this.listBoxUsers.Location = new System.Drawing.Point(448, 6);
            this.listBoxUsers.Name = "listBoxUsers";
            this.listBoxUsers.Size = new System.Drawing.Size(215, 95);
            this.listBoxUsers.TabIndex = 17;
            this.listBoxUsers.Visible = false;
            this.listBoxUsers.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxUsers_MouseClick);
            // 
            // toolTip3
            // 
            this.toolTip3.ToolTipTitle = "Список пользователей";
            // 
            // gvMain
            // 
            this.gvMain.AllowUserToAddRows = false;
            this.gvMain.AllowUserToDeleteRows = false;
            this.gvMain.AllowUserToResizeColumns = false;
            this.gvMain.AllowUserToResizeRows = false;
            this.gvMain.AutoGenerateColumns = false;
            this.gvMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvMain.BackgroundColor = System.Drawing.Color.White;
            this.gvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvMain.ColumnHeadersVisible = false;
            this.gvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.кодDataGridViewTextBoxColumn,
            this.кодГруппыDataGridViewTextBoxColumn,
            this.имяКомпьютераDataGridViewTextBoxColumn,
            this.Алиас});
            this.gvMain.ContextMenuStrip = this.gvMenuStrip;
            this.gvMain.DataSource = this.компьютерыBindingSource;
            this.gvMain.Location = new System.Drawing.Point(413, 6);
            this.gvMain.MultiSelect = false;
            this.gvMain.Name = "gvMain";
            this.gvMain.ReadOnly = true;
            this.gvMain.RowHeadersVisible = false;
            this.gvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvMain.Size = new System.Drawing.Size(250, 340);
            this.gvMain.TabIndex = 18;
            this.gvMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvMain_KeyDown);
            this.gvMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gvMain_MouseClick);
            // 
            // gvMenuStrip
            // 
            this.gvMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.переместитьВToolStripMenuItem,
            this.toolStripSeparator1,
            this.удалитьИзГруппыToolStripMenuItem,
            this.toolStripSeparator2,
            this.редактироватьАлиасToolStripMenuItem});
            this.gvMenuStrip.Name = "gvMenuStrip";
            this.gvMenuStrip.Size = new System.Drawing.Size(243, 82);
            // 
            // переместитьВToolStripMenuItem
            // 
            this.переместитьВToolStripMenuItem.Name = "переместитьВToolStripMenuItem";
            this.переместитьВToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.переместитьВToolStripMenuItem.Text = "Переместить в...";
            this.переместитьВToolStripMenuItem.Click += new System.EventHandler(this.переместитьВToolStripMenuItem_Click);
            this.переместитьВToolStripMenuItem.MouseEnter += new System.EventHandler(this.переместитьВToolStripMenuItem_MouseEnter);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(239, 6);
            // 
            // удалитьИзГруппыToolStripMenuItem
            // 
            this.удалитьИзГруппыToolStripMenuItem.Name = "удалитьИзГруппыToolStripMenuItem";
            this.удалитьИзГруппыToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.удалитьИзГруппыToolStripMenuItem.Text = "Удалить из группы";
            this.удалитьИзГруппыToolStripMenuItem.Click += new System.EventHandler(this.удалитьИзГруппыToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(239, 6);
            // 
            // редактироватьАлиасToolStripMenuItem
            // 
            this.редактироватьАлиасToolStripMenuItem.Name = "редактироватьАлиасToolStripMenuItem";
            this.редактироватьАлиасToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.редактироватьАлиасToolStripMenuItem.Text = "Редактировать алиасы группы";
            this.редактироватьАлиасToolStripMenuItem.Click += new System.EventHandler(this.редактироватьАлиасToolStripMenuItem_Click);
            // 
            // компьютерыBindingSource
            // 
            this.компьютерыBindingSource.DataMember = "Компьютеры";
            this.компьютерыBindingSource.DataSource = this.baseDataSet;
            // 
            // группыTableAdapter
            // 
            this.группыTableAdapter.ClearBeforeFill = true;
            // 
            // компьютерыTableAdapter
            // 
            this.компьютерыTableAdapter.ClearBeforeFill = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DarkRed;
            this.label6.Location = new System.Drawing.Point(392, 241);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "x";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // tbxArch
            // 
            this.tbxArch.BackColor = System.Drawing.Color.LemonChiffon;
            this.tbxArch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxArch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbxArch.ForeColor = System.Drawing.Color.SteelBlue;
            this.tbxArch.Location = new System.Drawing.Point(4, 140);
            this.tbxArch.Multiline = true;
            this.tbxArch.Name = "tbxArch";
            this.tbxArch.ReadOnly = true;
            this.tbxArch.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxArch.Size = new System.Drawing.Size(403, 93);
            this.tbxArch.TabIndex = 20;
            this.tbxArch.Text = "Архив сообщений";
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.ForeColor = System.Drawing.SystemColors.Control;
            this.btnRefresh.Image = global::NetSend7.Properties.Resources.refresh3;
            this.btnRefresh.Location = new System.Drawing.Point(223, 238);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(32, 23);
            this.btnRefresh.TabIndex = 21;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // кодDataGridViewTextBoxColumn
            // 
            this.кодDataGridViewTextBoxColumn.DataPropertyName = "Код";
            this.кодDataGridViewTextBoxColumn.HeaderText = "Код";
            this.кодDataGridViewTextBoxColumn.Name = "кодDataGridViewTextBoxColumn";
            this.кодDataGridViewTextBoxColumn.ReadOnly = true;
            this.кодDataGridViewTextBoxColumn.Visible = false;
            // 
            // кодГруппыDataGridViewTextBoxColumn
            // 
            this.кодГруппыDataGridViewTextBoxColumn.DataPropertyName = "КодГруппы";
            this.кодГруппыDataGridViewTextBoxColumn.HeaderText = "КодГруппы";
            this.кодГруппыDataGridViewTextBoxColumn.Name = "кодГруппыDataGridViewTextBoxColumn";
            this.кодГруппыDataGridViewTextBoxColumn.ReadOnly = true;
            this.кодГруппыDataGridViewTextBoxColumn.Visible = false;
            // 
            // имяКомпьютераDataGridViewTextBoxColumn
            // 
            this.имяКомпьютераDataGridViewTextBoxColumn.DataPropertyName = "ИмяКомпьютера";
            this.имяКомпьютераDataGridViewTextBoxColumn.HeaderText = "ИмяКомпьютера";
            this.имяКомпьютераDataGridViewTextBoxColumn.Name = "имяКомпьютераDataGridViewTextBoxColumn";
            this.имяКомпьютераDataGridViewTextBoxColumn.ReadOnly = true;
            this.имяКомпьютераDataGridViewTextBoxColumn.Visible = false;
            // 
            // Алиас
            // 
            this.Алиас.DataPropertyName = "Алиас";
            this.Алиас.HeaderText = "Алиас";
            this.Алиас.Name = "Алиас";
            this.Алиас.ReadOnly = true;
            // 
            // button1
            // 
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button1.Image = global::NetSend7.Properties.Resources.help2;
            this.button1.Location = new System.Drawing.Point(37, 323);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(29, 23);
            this.button1.TabIndex = 22;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // MainFrm
            // 
            this.AcceptButton = this.btnSend;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(675, 353);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tbxArch);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.gvMain);
            this.Controls.Add(this.listBoxUsers);
            this.Controls.Add(this.cbxChoice);
            this.Controls.Add(this.tbxSend);
            this.Controls.Add(this.tbxMainText);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.lblSpr);
            this.Controls.Add(this.tbxUser);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnListUsers);
            this.Controls.Add(this.lblWhen);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblDestUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(417, 381);
            this.Name = "MainFrm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NetSend7";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFrm_FormClosed);
            this.Load += new System.EventHandler(this.MainFrm_Load);
            this.Resize += new System.EventHandler(this.MainFrm_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.группыBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.baseDataSet)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.gvMenuStrip.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.компьютерыBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
