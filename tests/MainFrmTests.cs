/*
 * Drives MainFrm end to end the way a user would, each test instance on a fresh database in its
 * own temporary folder. Private controls, fields and protected event raisers are reached by
 * reflection, so buttons, rows and menu items can be clicked while the form stays hidden in the
 * tray. Network results arrive asynchronously: Wait pumps the message loop until the archive, user
 * list or database shows the expected outcome, and Modal answers dialogs from a timer that ticks
 * inside their nested loop. Each test seeds data before calling Start, and Dispose exits the
 * program and removes the folder and any db.txt.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NetSend7.baseDataSetTableAdapters;
using Xunit;

namespace NetSend7.Tests
{
    /// <summary>
    /// Задачи пользователя через MainFrm, как его запускает Program, на новой базе в своей папке.
    /// Программа слышит свои же рассылки; «другой компьютер» шлёт датаграмму её же сокетом с порта 9050.
    /// </summary>
    public sealed class MainFrmTests : IDisposable
    {
        /// <summary>
        /// Non-public instance members; every reflective lookup below uses these flags.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "netsend7-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// db.txt sits beside the executable, outside the per-test folder, so Dispose deletes it to
        /// keep it from reaching later tests.
        /// </summary>
        private readonly string dbTxt = Path.Combine(Application.StartupPath, "db.txt");
        /// <summary>
        /// Separate adapters, used to seed and check rows apart from the form's own datasets.
        /// </summary>
        private readonly ГруппыTableAdapter groups = new ГруппыTableAdapter();
        private readonly КомпьютерыTableAdapter computers = new КомпьютерыTableAdapter();
        private MainFrm frm;

        public MainFrmTests()
        {
            // DataDirectory is pointed at the new folder before CreateBase opens its connection,
            // because xUnit builds a new instance per test.
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            Program.CreateBase();
        }

        public void Dispose()
        {
            // frm is null when Exit_StopsListeningAndFreesThePort has already shut the program
            // down, so exit is not triggered twice.
            if (frm != null)
                Menu("выходToolStripMenuItem").PerformClick();
            for (int i = 0; i < 10; i++) // «Выход» шлёт окну-основе WM_QUIT: выбираем их, иначе следующий ShowDialog сразу закроется
            {
                Thread.Sleep(20);
                Application.DoEvents();
            }
            // File.Delete does not throw when the file is absent, which is the usual case; the
            // folder and the database in it are removed recursively.
            File.Delete(dbTxt);
            Directory.Delete(dir, true);
        }

        private void Start()
        {
            frm = new MainFrm();
            frm.Show();
            // Start returns only after the program has heard its own announcement: LOCALHOST is
            // listed and stored exactly once.
            Wait(() => Users.Items.Contains("LOCALHOST") && computers.GetDublicateByPCname("LOCALHOST") == 1);
        }

        /// <summary>
        /// Reads a private field of MainFrm by name; a renamed field makes GetField return null and
        /// the test fail at run time.
        /// </summary>
        private T Get<T>(string name) { return (T)typeof(MainFrm).GetField(name, Private).GetValue(frm); }
        private ToolStripMenuItem Menu(string name) { return Get<ToolStripMenuItem>(name); }
        private ListBox Users { get { return Get<ListBox>("listBoxUsers"); } }
        private DataGridView Grid { get { return Get<DataGridView>("gvMain"); } }
        private ComboBox Choice { get { return Get<ComboBox>("cbxChoice"); } }
        private string MainText { get { return Get<TextBox>("tbxMainText").Text; } }
        private string Archive { get { return Get<TextBox>("tbxArch").Text; } }

        private void Click(string control)
        {
            // Raising the protected OnClick fires Click even though the form is hidden and the
            // control cannot be clicked on screen.
            typeof(Control).GetMethod("OnClick", Private).Invoke(Get<Control>(control), new object[] { EventArgs.Empty });
        }

        private void ClickRow(int row)
        {
            // The row is selected first and the click carries position 0,0, so the test depends on
            // the selection, not on where the mouse would land.
            Grid.Rows[row].Selected = true;
            typeof(Control).GetMethod("OnMouseClick", Private).Invoke(Grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        private void Send(string text)
        {
            Get<TextBox>("tbxSend").Text = text;
            Click("btnSend");
        }

        /// <summary>Датаграмма «другого компьютера»: своим сокетом программы, как её шлёт каждый экземпляр с порта 9050.</summary>
        private void Peer(string to, string db, string text)
        {
            // The last argument is passed as true for every simulated peer datagram.
            typeof(MainFrm).GetMethod("SendMessageToNet", Private).Invoke(frm, new object[] { to, db, text, true });
        }

        private static void Wait(Func<bool> done)
        {
            // Up to 250 rounds of 20 ms, about 5 seconds, pumping messages so incoming datagrams
            // and queued UI updates get handled; the final Assert reports a timeout.
            for (int i = 0; i < 250 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }


        /// <summary>Открывает модальное окно и отвечает ему; возвращает его текст.</summary>
        private static string Modal(Action open, Action<Form> answer)
        {
            string text = null;
            // A WinForms timer ticks on the UI thread, so it keeps firing inside the nested loop
            // of the modal dialog that open() starts.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                    return;
                // Stopped before answering so the answer runs only once.
                timer.Stop();
                FieldInfo msgboxText = dialog.GetType().GetField("msgbox_text", Private);
                // Message boxes expose their text in a private msgbox_text field; any other dialog
                // is identified by its type name, e.g. "AboutPrg".
                text = msgboxText != null ? (string)msgboxText.GetValue(dialog) : dialog.GetType().Name;
                answer(dialog);
            };
            timer.Start();
            open();
            // Also stops the timer when no dialog appeared, in which case null is returned.
            timer.Stop();
            return text;
        }

        private static string Dismiss(Action open) { return Modal(open, f => f.Close()); }

        private static T Field<T>(Form form, string name) { return (T)form.GetType().GetField(name, Private).GetValue(form); }

        private int AddGroup(string name)
        {
            baseDataSet.ГруппыDataTable table = new baseDataSet().Группы;
            // A null key leaves the id to the database, so the id is read back by name, which must
            // be unique.
            table.Rows.Add(null, name);
            groups.Update(table);
            return groups.getGroupID(name).Value;
        }

        private DataRow[] Rows(int group)
        {
            // A fresh dataset on each call, so the rows come from the database and not from any
            // table the form holds.
            baseDataSet.КомпьютерыDataTable table = new baseDataSet().Компьютеры;
            computers.FillByID(table, group);
            return table.Select();
        }

        [Fact]
        public void Start_HidesInTrayAnnouncesItselfAndLoadsGroups()
        {
            Start();

            // After start the window itself stays hidden and only the tray icon is visible.
            Assert.True(Get<NotifyIcon>("notifyIconMain").Visible);
            Assert.False(frm.Visible);
            // The two base groups come from base.sql, in this order.
            Assert.Equal(new[] { "Все", "БД" }, Choice.Items.Cast<DataRowView>().Select(r => r["Отдел"]));
            Assert.Equal("Все", Choice.Text);
            Click("btnRefresh");
            Assert.Equal("LOCALHOST", Grid.Rows[0].Cells["Алиас"].Value);
        }

        [Fact]
        public void TrayClickShows_CloseBoxAndСвернутьHide_ArrowTogglesPanel()
        {
            Start();
            MethodInfo trayClick = typeof(MainFrm).GetMethod("notifyIconMain_MouseClick", Private);
            Action show = () => trayClick.Invoke(frm, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });

            show();
            // The close box hides the window, and Form.Close likewise only hides it without
            // disposing the form.
            Assert.True(frm.Visible);
            Click("btnClose");
            Assert.False(frm.Visible);
            show();
            frm.Close();
            Assert.False(frm.Visible);
            Assert.False(frm.IsDisposed);

            show();
            Click("btnListUsers");
            // The arrow button widens the form to 681 to show the user panel and narrows it back
            // to 417.
            Assert.Equal(681, frm.Width);
            Click("btnListUsers");
            Assert.Equal(417, frm.Width);
        }

        [Fact]
        public void SendToNamedPc_ComesBackPersonal_EmptyTextWarns_XClears()
        {
            Start();
            Get<TextBox>("tbxUser").Text = Environment.MachineName;

            // An empty text opens a warning box instead of sending.
            Assert.Equal("Введите текст для отправки.", Dismiss(() => Send("")));
            Send("привет");

            // Sent text comes back uppercased, and a message addressed to this machine is archived
            // as personal.
            Wait(() => Archive.EndsWith("localhost для меня лично: ПРИВЕТ"));
            // label6 clears the chosen recipient and re-enables the group combo.
            Click("label6");
            Assert.Equal("", Get<TextBox>("tbxUser").Text);
            Assert.True(Choice.Enabled);
        }

        [Fact]
        public void ReceiveFromPeer_ShowsSenderTextArchiveAndWindow_OnTheFormsThread()
        {
            Start();
            Thread ui = Thread.CurrentThread;
            bool otherThread = false;
            // The flag records any archive update raised off the UI thread, where receiving
            // happens.
            Get<TextBox>("tbxArch").TextChanged += delegate { otherThread |= Thread.CurrentThread != ui; };
            Peer("0", "null", "собрание в 10");

            // The main text has no space after the colon, while the archive line has one.
            Wait(() => MainText.EndsWith("localhost всем:СОБРАНИЕ В 10") && frm.Visible);
            Assert.False(otherThread);
            Assert.EndsWith("localhost всем: СОБРАНИЕ В 10", Archive);
            Assert.Equal("localhost", Get<Label>("lblFrom").Text);
        }

        [Fact]
        public void Presence_255AddsAndStoresOnce_254Removes_TimerAnnouncesAgain()
        {
            Start();
            // Group 1 is "Все", as the aliases dialog shows in Aliases_SavesAliasThatTheGridShows.
            Assert.Single(Rows(1), r => (string)r["ИмяКомпьютера"] == "LOCALHOST");

            // Per the test name, code 254 removes a sender from the list and 255 adds it.
            Peer("254", "null", "LOCALHOST");
            Wait(() => !Users.Items.Contains("LOCALHOST"));
            // Called directly with nulls to trigger the periodic announcement without waiting for
            // the timer.
            frm.OnTimedEvent(null, null);
            Wait(() => Users.Items.Contains("LOCALHOST"));
            // The re-announcement must not store a second row.
            Assert.Equal(1, computers.GetDublicateByPCname("LOCALHOST"));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Exit_StopsListeningAndFreesThePort(bool byMenu)
        {
            Start();
            Thread receiver = Get<Thread>("tr");

            if (byMenu)
                Menu("выходToolStripMenuItem").PerformClick();
            else
                typeof(Form).GetMethod("OnFormClosed", Private).Invoke(frm, new object[] { new FormClosedEventArgs(CloseReason.WindowsShutDown) }); // завершение работы Windows; Mono сам так не закрывает
            frm = null;

            // The receiver thread must end within 5 seconds.
            Assert.True(receiver.Join(5000));
            // Binding port 9050 throws a SocketException if the program still holds it.
            new UdpClient(9050).Close();
        }

        [Fact]
        public void Groups_ChoiceFillsGrid_ClickMakesRecipient_LetterFindsAlias()
        {
            int group = AddGroup("Бухгалтерия");
            computers.InsertQuery(group, "pc7.office.local", "", "Alpha");
            computers.InsertQuery(group, "10.0.0.5", "", "Beta");
            computers.InsertQuery(group, "KASSA", "", "Gamma");
            Start();

            // Index 2 is the first group after "Все" and "БД".
            Choice.SelectedIndex = 2;
            Assert.Equal(new object[] { "Alpha", "Beta", "Gamma" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Алиас"].Value));
            ClickRow(0);
            // A host name such as "pc7.office.local" becomes "PC7": the first label, uppercased.
            Assert.Equal("PC7", Get<TextBox>("tbxUser").Text);
            Assert.False(Choice.Enabled);
            ClickRow(1);
            Assert.Equal(IPAddress.Parse("10.0.0.5").Address.ToString(), Get<TextBox>("tbxUser").Text);
            ClickRow(2);
            Assert.Equal("KASSA", Get<TextBox>("tbxUser").Text);

            // Pressing B selects the row whose alias starts with B, "Beta" at index 1.
            typeof(Control).GetMethod("OnKeyDown", Private).Invoke(Grid, new object[] { new KeyEventArgs(Keys.B) });
            Assert.True(Grid.Rows[1].Selected);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SendToGroup_ReachesEachComputerInTheGrid_ByNameOrAddress(bool byAddress)
        {
            int group = AddGroup("Отдел");
            // byAddress stores this machine's first IPv4 address, otherwise its name, so both
            // forms must resolve back here.
            computers.InsertQuery(group, byAddress ? Dns.GetHostAddresses(Environment.MachineName).First(a => a.AddressFamily == AddressFamily.InterNetwork).ToString() : Environment.MachineName, "", "Я");
            Start();

            Choice.SelectedIndex = 2;
            Send("всей группе");

            Wait(() => Archive.EndsWith("для меня лично: ВСЕЙ ГРУППЕ"));
        }

        [Fact]
        public void SendToБД_ReachesUsersOfTheProgramInDbTxt_NotOthers()
        {
            // db.txt lists this test's process name, so the message sent to the "БД" users reaches
            // this process.
            File.WriteAllText(dbTxt, System.Diagnostics.Process.GetCurrentProcess().ProcessName);
            Start();

            Choice.SelectedIndex = 1;
            // Choosing "БД" hides the computer grid.
            Assert.False(Grid.Visible);
            Send("обновите базу");
            Wait(() => Archive.EndsWith("для пользователей БД: ОБНОВИТЕ БАЗУ"));

            // The marker is sent after the foreign datagram, so once it has arrived the earlier
            // one has been handled and its absence from the archive means it was ignored.
            Peer("1", "nosuchprogram", "не для нас");
            Peer("0", "null", "маркер");
            Wait(() => Archive.EndsWith("всем: МАРКЕР"));
            Assert.DoesNotContain("НЕ ДЛЯ НАС", Archive);
        }

        [Fact]
        public void SendToБД_WithoutDbTxtGoesToAll()
        {
            Start();

            Choice.SelectedIndex = 1;
            // With no db.txt the "БД" choice falls back to addressing everyone.
            Send("всем от БД");

            Wait(() => Archive.EndsWith("всем: ВСЕМ ОТ БД"));
        }

        [Fact]
        public void Move_ToAnotherGroup_WarnsWhenAlreadyThere()
        {
            int group = AddGroup("Склад");
            computers.InsertQuery(1, "PC1", "", "A1");
            computers.InsertQuery(1, "PC2", "", "A2");
            computers.InsertQuery(group, "PC2", "", "A2");
            Start();
            ToolStripMenuItem move = Menu("переместитьВToolStripMenuItem");
            // The move submenu is filled on mouse enter; only "Склад" is offered here.
            typeof(ToolStripItem).GetMethod("OnMouseEnter", Private).Invoke(move, new object[] { EventArgs.Empty });
            ToolStripItem склад = Assert.Single(move.DropDownItems.Cast<ToolStripItem>());
            Assert.Equal("Склад", склад.Text);

            ClickRow(0);
            склад.PerformClick();
            // PC1 moves into "Склад" next to the already present PC2 and leaves the current grid.
            Assert.Equal(new object[] { "PC1", "PC2" }, Rows(group).Select(r => r["ИмяКомпьютера"]).OrderBy(n => n));
            Assert.DoesNotContain(Grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["Алиас"].Value == "A1");

            ClickRow(Grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Алиас"].Value == "A2").Index);
            // Moving a computer into a group that already holds it warns and leaves it in group 1.
            Assert.Equal("PC2 уже находится в выбранной группе", Dismiss(() => склад.PerformClick()));
            Assert.Contains(Rows(1), r => (string)r["ИмяКомпьютера"] == "PC2");
        }

        [Fact]
        public void Delete_RemovesComputerFromGroup()
        {
            computers.InsertQuery(1, "PC1", "", "A1");
            Start();

            ClickRow(0);
            // Deleting confirms with a message box and removes the row from the database.
            Assert.Equal("Запись удалена", Dismiss(() => Menu("удалитьИзГруппыToolStripMenuItem").PerformClick()));

            Assert.DoesNotContain(Rows(1), r => (string)r["ИмяКомпьютера"] == "PC1");
        }

        [Fact]
        public void Aliases_SavesAliasThatTheGridShows()
        {
            computers.InsertQuery(1, "PC1", "", "A1");
            Start();

            ClickRow(0);
            Modal(() => Menu("редактироватьАлиасToolStripMenuItem").PerformClick(), f =>
            {
                Assert.Equal("Группа: Все", Field<Label>(f, "lblGroup").Text);
                DataGridView gv = Field<DataGridView>(f, "gvAliases");
                // The alias is edited in the dialog's second column and then saved, so the main
                // grid has to show the new value.
                gv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "PC1").Cells[1].Value = "Касса";
                Field<Button>(f, "btnSave").PerformClick();
            });

            Assert.Contains(Grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["Алиас"].Value == "Касса");
        }

        [Fact]
        public void Spr_AddsRenamesAndDeletesGroups_ComboOffersThem()
        {
            AddGroup("Архив");
            AddGroup("Бухгалтерия");
            Start();

            Modal(() => Click("lblSpr"), f =>
            {
                BindingSource source = Field<BindingSource>(f, "группыBindingSource");
                DataGridView grid = Field<DataGridView>(f, "gvGroups");
                // One dialog session renames "Бухгалтерия", adds "Склад" and deletes "Архив", and
                // Save writes all three at once.
                grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Бухгалтерия").Cells[0].Value = "Касса";
                Field<Button>(f, "btnAdd").PerformClick();
                grid.Rows[grid.Rows.Count - 1].Cells[0].Value = "Склад";
                source.Position = source.Find("Отдел", "Архив");
                Field<Button>(f, "btnDelete").PerformClick();
                Field<Button>(f, "btnSave").PerformClick();
            });

            // The combo is refreshed after the dialog and lists the groups in this order.
            Assert.Equal(new[] { "Все", "БД", "Касса", "Склад" }, Choice.Items.Cast<DataRowView>().Select(r => r["Отдел"]));
        }

        [Fact]
        public void About_OpensTheBox()
        {
            Start();
            // Clicking About opens the AboutPrg dialog.
            Assert.Equal("AboutPrg", Dismiss(() => Click("btnAbout")));
        }

        [Fact]
        public void Help_ShipsHelpPdf_MissingFileIsReported()
        {
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help.pdf")));
            Start();
            string cwd = Environment.CurrentDirectory;
            // help.pdf exists beside the binaries, and only the switch to the empty test folder
            // makes opening it fail; the process-wide directory is restored in finally.
            Environment.CurrentDirectory = dir;
            try
            {
                Assert.Equal("Не удалось открыть файл справки help.pdf.", Dismiss(() => Click("button1")));
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }
    }
}
