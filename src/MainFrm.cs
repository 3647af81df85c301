/*
 * Runs a LAN messenger that lives in the tray. Every message and presence notice is a UDP
 * broadcast to port 9050 in the form "$$dest#$db$#body", and each receiver checks dest to decide
 * whether the message is addressed to it. MainFrm_Load binds the socket, starts ReceiveMsg on its
 * own thread, and starts a 30-second timer that rebroadcasts a "255" presence notice; closing the
 * form or choosing Exit broadcasts "254" instead. ReceiveMsg parses each datagram, keeps the
 * online list and the computers table current, and hands all display work to the UI thread through
 * Invoke. The group combo and computer grid are filled from the typed dataset's table adapters.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Threading;

namespace NetSend7
{

    public partial class MainFrm : Form
    {
        

        /// <summary>
        /// Shared endpoint: MainFrm_Load binds to it as Any:9050, and every send then overwrites it
        /// with the broadcast endpoint. ReceiveMsg copies its current value only as the starting
        /// value for ReceiveFrom, which replaces it with the sender.
        /// </summary>
        private IPEndPoint iep;
        /// <summary>
        /// Trimmed contents of db.txt, or the literal string "null" when there is none; it goes
        /// into the db slot of every outgoing message.
        /// </summary>
        private string DBname;

        /// <summary>
        /// This first socket is used only for the startup broadcast in MainFrm_Load, which then
        /// closes it and replaces it with a socket bound to port 9050.
        /// </summary>
        Socket sock = new Socket(AddressFamily.InterNetwork,SocketType.Dgram,ProtocolType.Udp);
        /// <summary>
        /// Thread that runs ReceiveMsg; the Exit and close handlers abort it.
        /// </summary>
        private Thread tr;        
        /// <summary>
        /// True while the window is narrow (417) with the side pane hidden; btnListUsers_Click
        /// flips it.
        /// </summary>
        private bool isShown = true;
        private string dest_id;
        /// <summary>
        /// Destination, db, message and who are written by the receive thread and read inside
        /// Invoke delegates. Invoke blocks until the delegate finishes, so they cannot change while
        /// it runs.
        /// </summary>
        private string Destination;
        private string db;
        private string message;
        private string who;
        /// <summary>
        /// Group code of the "all" group. The 1 is only a starting value; MainFrm_Load and
        /// cbxChoice_SelectedIndexChanged replace it with the result of КодГрВсе.
        /// </summary>
        private int Все = 1;
        private string short_pc_for_insert;
        /// <summary>
        /// Row where the next gvMain_KeyDown search starts.
        /// </summary>
        private int index = 0;

        public MainFrm()
        {
            // Reads the database name used to route "БД" messages. A missing file, a read error or
            // empty contents all become the string "null", which is the sentinel that both sender
            // and receiver test for.
            InitializeComponent();
            
            // The path is taken from the executable's folder, not from the current directory.
            if (File.Exists(Application.StartupPath + @"\db.txt"))
            {
                try
                {
                    this.DBname = File.ReadAllText(
                        Application.StartupPath + @"\db.txt").Trim();
                }
                catch
                {
                    this.DBname = "null";
                }
            }
            else
            {
                this.DBname = "null";
            }
            if (this.DBname == null)
            {
                this.DBname = "null";
            }
            if (this.DBname.Length == 0)
	        {
		        this.DBname = "null";
	        }
            
            
        }

        /// <summary>
        /// Returns true if any local process name equals dbname, ignoring case. ReceiveMsg uses
        /// this to deliver a "БД" message only on machines running that program.
        /// </summary>
        private bool CheckRunningProgramm(string dbname)
        {
            bool result = false;
            foreach (Process p in Process.GetProcesses())
            {
                if (p.ProcessName.ToLower() == dbname.ToLower())
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Hides the form rather than closing it and resets the toggle icon to "show"; the tray
        /// icon brings the form back.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            btnListUsers.BackgroundImage = Properties.Resources.show;
            this.ShowInTaskbar = false;
            this.Visible = false;
        }
    
        /// <summary>
        /// Left click on the tray icon restores the form at its narrow size, 417×381. At that width
        /// gvMain, which starts at x = 413, is clipped off.
        /// </summary>
        private void notifyIconMain_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Width = 417;
                this.Height = 381;
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
                
            }
        }

        /// <summary>
        /// Exit path: broadcasts a "254" leave notice carrying this machine's name, then stops the
        /// receiver and the socket and exits.
        /// </summary>
        private void выходToolStripMenuItem_Click(object sender, EventArgs e)
        {
 
            try
            {
                
                SendMessageToNet("254","null",Environment.MachineName ,true);
                notifyIconMain.Dispose(); // иначе Mono при выходе зависает в финализаторе значка
                tr.Abort();
                sock.Shutdown(SocketShutdown.Both);
                sock.Close();
                // The finally block repeats the abort and exit calls, so the application still
                // ends if any step in the try throws, for example if the socket is already closed.
                GC.Collect(0, GCCollectionMode.Optimized);
                Close();
                Application.Exit();
                Application.ExitThread();
                Dispose();
            }
            catch
            {
                
            }
            finally
            {
                tr.Abort();
                Close();
                Application.Exit();
                Application.ExitThread();
                Dispose();
            }
        }

        [STAThread]
        private void MainFrm_Load(object sender, EventArgs e)
        {
            // The "all" group code must be loaded before FillByID, because the default grid shows
            // that group's computers.
            this.Все = this.группыTableAdapter.КодГрВсе().Value;
            // Заполняем дефолтовую таблицу
            this.компьютерыTableAdapter.FillByID(this.baseDataSet.Компьютеры, Все);
            this.группыTableAdapter.Fill(this.baseDataSet.Группы);
            // With ShowInTray off the tray icon is hidden and the directory link is disabled.
            if (!Properties.Settings.Default.ShowInTray)
            {
                lblSpr.Enabled = false;
                notifyIconMain.Visible = false;
            }
            
            // Setting index 0 raises cbxChoice_SelectedIndexChanged, which fills the grid for the
            // first group.
            this.cbxChoice.SelectedIndex = 0;
            this.Hide();

            // Broadcasts the current tbxSend text from the first, unbound socket. That socket is
            // then discarded, and the new one is bound to every interface on port 9050 so it can
            // both send and receive.
            IPEndPoint baseep = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.BroadcastAddress), 9050);
            Byte[] data = Encoding.UTF8.GetBytes(this.tbxSend.Text);
            this.sock.SetSocketOption(SocketOptionLevel.Socket,SocketOptionName.Broadcast,1);
            this.sock.SendTo(data, baseep);
            // The thread is created here but only started after the new socket is bound, because
            // ReceiveMsg reads sock and iep.
            this.tr = new Thread(new ThreadStart(ReceiveMsg));
            this.sock.Close();
            this.sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            this.iep = new IPEndPoint(IPAddress.Any, 9050);
            this.sock.Bind(iep);
            // The "255" presence notice with db "null" makes every receiver add this machine to
            // its online list.
            SendMessageToNet("255","null", Environment.MachineName, true);
            this.tr.Start();

            // Repeats the presence notice every 30000 ms (30 s) so peers that start later still
            // learn of this machine. System.Timers.Timer raises Elapsed on a thread-pool thread,
            // not the UI thread.
            System.Timers.Timer t = new System.Timers.Timer();
            t.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTimedEvent);
            t.Interval = 30000;
            t.Start();

        }
        
        /// <summary>
        /// Timer callback on a thread-pool thread; it only sends a control packet, which never
        /// touches UI controls.
        /// </summary>
        public  void OnTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            SendMessageToNet("255", "null", Environment.MachineName, true);
        }

        /// <summary>
        /// Sends only when there is text and clears the box afterwards; SendMessageToNet reads the
        /// recipient and the text from the controls itself.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (this.tbxSend.Text.Length > 0)
            {
                SendMessageToNet("","","",false);
                 
                this.tbxSend.Text = "";
            }
            else
            {
                MessageBox.Show("Введите текст для отправки.");                
            }
        }

        /// <summary>
        /// With StartQuit true it sends the control packet "$$" + d_id + "#$" + db + "$#" + PC and
        /// ignores errors. Otherwise it ignores its arguments and builds a chat message from the
        /// form. Every packet is a broadcast, and receivers filter by the dest field.
        /// </summary>
        private void SendMessageToNet(string d_id, string db, string PC, bool StartQuit)
        {
            
            // Turns off the WinForms cross-thread check for the whole process, because this method
            // also runs on the timer's thread.
            CheckForIllegalCrossThreadCalls = false;
            Byte[] data;
            if (StartQuit == false)
            {
                if (this.tbxSend.Text.Length > 0)
                {
                    // A name typed in tbxUser takes precedence over the combo choice;
                    // tbxUser_TextChanged disables the combo while it holds text.
                    if (this.tbxUser.Text.Trim().Length <= 0)
                    {
                        if (this.cbxChoice.Text.Trim().ToLower() == "все")
                        {

                            // Dest "0" means every receiver shows the message. Example: text "Hi"
                            // with no db.txt gives the payload "$$0#$null$#Hi".
                            dest_id = "0";
                            data = Encoding.UTF8.GetBytes("$$" + this.dest_id + "#$" + this.DBname + "$#" + this.tbxSend.Text);
                            try
                            {
                                this.sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                                this.iep = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.BroadcastAddress), 9050);
                                this.sock.SendTo(data, iep);
                            }

                            catch (Exception exc) { MessageBox.Show("Не удалось отправить сообщение.\nПричина: " + exc.Message); return; }
                        }
                        if (this.cbxChoice.Text.Trim().ToLower() == "бд")
                        {

                            // Dest "1" plus a db name reaches only machines running that program.
                            // Without a db name the choice falls back to "0", so everyone receives
                            // it.
                            dest_id = "1";
                            if (this.DBname == "null")
                            {
                                dest_id = "0";
                            }
                            data = Encoding.UTF8.GetBytes("$$" + this.dest_id + "#$" + this.DBname + "$#" + this.tbxSend.Text);
                            try
                            {
                                this.sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                                this.iep = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.BroadcastAddress), 9050);
                                this.sock.SendTo(data, iep);
                            }
                            catch (Exception exc) { MessageBox.Show("Не удалось отправить сообщение.\nПричина: " + exc.Message); return; }
                        }
                        // Any other group sends one datagram per grid row, addressed to that row's
                        // computer name in cell 2.
                        if ((this.cbxChoice.Text.Trim().ToLower() != "бд") && (this.cbxChoice.Text.Trim().ToLower() != "все"))
                        {
                            
                            string shortpc ="";
                            foreach (DataGridViewRow dataGridViewRow in gvMain.Rows)
                            {
                                dest_id = dataGridViewRow.Cells[2].Value.ToString();
                                try
                                {


                                    shortpc = IPAddress.Parse(dest_id).Address.ToString();
                                }
                                catch
                                {
                                    // A host name is cut at its first dot and upper-cased, so
                                    // "pc12.corp.local" becomes "PC12". A name that starts with a
                                    // dot, or has none, is sent as it stands.
                                    if (dest_id.IndexOf(".") > 0)
                                        shortpc = dest_id.Substring(0, dest_id.IndexOf(".")).ToUpper();
                                    else
                                        shortpc = dest_id;
                                }
                                data = Encoding.UTF8.GetBytes("$$" + shortpc + "#$" + this.DBname + "$#" + this.tbxSend.Text);
                                try
                                {
                                    this.sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                                    this.iep = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.BroadcastAddress), 9050);
                                    // If a send fails, the return also skips the remaining rows
                                    // and the status update below.
                                    this.sock.SendTo(data, iep);
                                }
                                catch (Exception exc) { MessageBox.Show("Не удалось отправить сообщение.\nПричина: " + exc.Message); return; }
                            }
                        }
                    }
                    else
                    {
                        // A manually typed recipient is sent as typed, trimmed. Receivers match it
                        // against their machine name, their user name or their IPv4 address value.
                        dest_id = this.tbxUser.Text.Trim();
                        data = Encoding.UTF8.GetBytes("$$" + this.dest_id + "#$" + this.DBname + "$#" + this.tbxSend.Text);
                       try
                        {
                            this.sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                            this.iep = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.BroadcastAddress), 9050);
                            this.sock.SendTo(data, iep);
                        }
                        catch (Exception exc) { MessageBox.Show("Не удалось отправить сообщение.\nПричина: " + exc.Message); return; }
                    }
                                                             
                    // Reached only when every send succeeded; it clears the last received
                    // message's details.
                    this.tbxMainText.Text = "Сообщение отправлено";
                    lblDestUser.Text = "";
                    lblFrom.Text = "";
                    lblWhen.Text = "";
                    this.ShowInTaskbar = false;
                }
                else
                {
                    this.tbxMainText.Text = "...";
                }
            }
            // Control packets put the machine name in the body slot, for example
            // "$$255#$null$#PC12".
            if (StartQuit == true)
            {
               data = Encoding.UTF8.GetBytes("$$" + d_id + "#$" + db + "$#" + PC);
               try
               {
                    this.sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                    this.iep = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.BroadcastAddress), 9050);
                    this.sock.SendTo(data, iep);
               }
               catch { }
            }
       }

        /// <summary>
        /// Receive loop on the worker thread. It blocks on ReceiveFrom, and the catch swallows
        /// every error so one bad datagram does not end the loop. Only aborting the thread ends it.
        /// </summary>
        private void ReceiveMsg()
        {
            bool autoScroll = Properties.Settings.Default.AutoScrollLog;
            
            while (true)
            {
               try
               {
                   CheckForIllegalCrossThreadCalls = false;
                   EndPoint ep = this.iep;
                   // Datagrams longer than 1024 bytes are truncated by ReceiveFrom; tbxSend's
                   // MaxLength of 250 keeps normal messages well under this.
                   Byte[] data = new byte[1024];
                   
                   int length = sock.ReceiveFrom(data, ref ep);
                   
                   String received = Encoding.UTF8.GetString(data, 0, length);
                   // Only datagrams containing "#$" are parsed. Example: "$$0#$null$#Hello" gives
                   // Destination "0", db "null" and message "Hello"; the slicing assumes "$#"
                   // follows "#$".
                   if (received.IndexOf("#$") > 0)
                   {
               
                       Destination = received.Substring(2, received.IndexOf(@"#$") - 2);
                       db = received.Substring(received.IndexOf(@"#$") + 2, received.IndexOf(@"$#") - (received.IndexOf(@"#$") + 2));
                       message = received.Substring(received.IndexOf(@"$#") + 2);
                       try
                       {
                           // The sender is shown by its DNS host name, found by stripping ":9050"
                           // from the endpoint text. If the reverse lookup fails, the bare address
                           // is shown.
                           who = Dns.GetHostEntry(ep.ToString().Replace(":9050", "")).HostName;
                       }
                       catch
                       {
                           who = ep.ToString().Replace(":9050", "");
                       }
               
                       DateTime d = DateTime.Now;
                       // Time parts are not zero-padded, so 9:05:03 prints as "9:5:3".
                       String actTime = d.Hour.ToString() + ":" + d.Minute.ToString() + ":" + d.Second.ToString();
                       if (received.Length > 0)
                       {
                           // Presence packets: "255" adds the sender to the online list and "254"
                           // removes it. Neither is shown as a message.
                           if (Destination == "255" && db == "null")
                           {
                               CheckForDublicateAndAdd(who);
                           }
                           if (Destination == "254" && db == "null")
                           {
                               CheckForDublicateAndRemove(who);
                           }
                           // Broadcast to everyone, either dest "0" or dest "1" sent without a db
                           // name. Invoke runs the display code on the UI thread and blocks this
                           // loop until it finishes.
                           if (Destination == "0" || (Destination == "1" && db == "null"))
                               this.Invoke(new MethodInvoker(delegate
                           {
                               this.lblFrom.Text = who;
                               this.lblWhen.Text = actTime;
                               this.lblDestUser.Text = "Всем";
                               this.btnListUsers.BackgroundImage = Properties.Resources.hide;
                               this.tbxMainText.Text = actTime + " " + who + " всем:" + message.ToUpper();
                               if (autoScroll)
                               {
                                   // AppendText moves the caret to the end and scrolls there;
                                   // assigning Text instead leaves the view at the top.
                                   tbxArch.AppendText(Environment.NewLine + actTime + " " + who + " всем: " + message.ToUpper());
                               }
                               else
                               {
                                   tbxArch.Text = tbxArch.Text + Environment.NewLine + actTime + " " + who + " всем: " + message.ToUpper();
                               }
                               // This call toggles the side pane, so it opens the pane if it was
                               // closed and closes it if it was open. ShowMessage then brings back
                               // a hidden window.
                               this.btnListUsers_Click(null, null);
                               this.ShowMessage();
                           }));

                           // Dest "1" with a db name is shown only if a local process has that
                           // name.
                           if ((Destination == "1") && (db != "null") && (this.CheckRunningProgramm(db) == true))
                               this.Invoke(new MethodInvoker(delegate
                           {
                               this.lblFrom.Text = who;
                               this.lblWhen.Text = actTime;
                               this.lblDestUser.Text = "Пользователям БД";
                               this.tbxMainText.Text = actTime + " " + who + " для пользователей БД:" + message.ToUpper();
                               if (autoScroll)
                               {
                                   tbxArch.AppendText(Environment.NewLine + actTime + " " + who + " для пользователей БД: " + message.ToUpper()); 
                               }
                               else
                               {
                                   tbxArch.Text = tbxArch.Text + Environment.NewLine + actTime + " " + who + " для пользователей БД: " + message.ToUpper();
                               }
                               this.btnListUsers.BackgroundImage = Properties.Resources.hide;
                               this.btnListUsers_Click(null, null);
                               this.ShowMessage();
                           }));
                           // Personal message: any dest other than the four reserved codes is
                           // shown if it equals, ignoring case, this machine's name or the current
                           // user name, or if it equals the IPAddress.Address value of one of this
                           // machine's IPv4 addresses.
                           if ((Destination != "0") && (Destination != "1") && (Destination != "255") && (Destination != "254") && ((Environment.MachineName.ToLower() == Destination.ToLower()) || (Environment.UserName.ToLower() == Destination.ToLower())
                               || Array.Exists(Dns.GetHostAddresses(Environment.MachineName), a => a.AddressFamily == AddressFamily.InterNetwork && a.Address.ToString() == Destination)))
                               this.Invoke(new MethodInvoker(delegate
                           {
                               this.lblFrom.Text = who;
                               this.lblWhen.Text = actTime;
                               this.lblDestUser.Text = "Только мне";
                               this.btnListUsers.BackgroundImage = Properties.Resources.hide;
                               this.tbxMainText.Text = actTime + " " + who + " для меня лично: " + message.ToUpper();
                               if (autoScroll)
                               {
                                   tbxArch.AppendText(Environment.NewLine + actTime + " " + who + " для меня лично: " + message.ToUpper());
                               }
                               else
                               {
                                   tbxArch.Text = tbxArch.Text + Environment.NewLine + actTime + " " + who + " для меня лично: " + message.ToUpper();
                               }
                               this.btnListUsers_Click(null, null);
                               this.ShowMessage();
                           }));
                   
                       }
                   }
               }
               catch { }
            }
        }

        /// <summary>
        /// Adds a peer to the online list, upper-cased, and records it in the computers table under
        /// the "all" group if no row has that name yet. Both list and table are touched only inside
        /// Invoke, on the UI thread.
        /// </summary>
        private void CheckForDublicateAndAdd(string pcname)
        {
             string PCNAME;
             try
             {
              PCNAME = Dns.GetHostEntry(pcname.Replace(":9050", "")).HostName.ToUpper();
             }
             catch
             {
               PCNAME = pcname.ToUpper();
             }
           
             this.Invoke(new MethodInvoker(delegate
             {
             if (!listBoxUsers.Items.Contains(PCNAME))
             {
                 listBoxUsers.Items.Add(PCNAME);

                 // If this lookup or the DNS query below throws, Invoke passes the exception back
                 // to ReceiveMsg, which swallows it. The name then stays in the list without a
                 // table row.
                 if (this.компьютерыTableAdapter.GetDublicateByPCname(PCNAME).Value <= 0)
                 {
                     // получим IP-адрес;
                     String ip = "";

                     // Keeps the last address DNS returns for the name, whatever its family; an
                     // empty AddressList leaves ip as "".
                     foreach (IPAddress address in Dns.GetHostEntry(PCNAME).AddressList) 
                            ip = address.ToString();

                     // Inserts a row with the group code Все, the name, the address, and the name
                     // again.
                     this.компьютерыTableAdapter.InsertQuery(this.Все, PCNAME, ip, PCNAME);
                 }

             }
             }));
        }

        /// <summary>
        /// Removes a peer that sent "254" from the online list only; its row in the computers table
        /// is kept.
        /// </summary>
        private void CheckForDublicateAndRemove(string pcname)
        {
            string PCNAME;
            try
            {
                PCNAME = Dns.GetHostEntry(pcname.Replace(":9050", "")).HostName.ToUpper();
            }
            catch
            {
                PCNAME = pcname.ToUpper();
            }

            this.Invoke(new MethodInvoker(delegate
            {
            if (listBoxUsers.Items.Contains(PCNAME))
            {
                listBoxUsers.Items.Remove(PCNAME);
            }
            }));
        }
            
            

        /// <summary>
        /// Restores a hidden window at the narrow size so an incoming message becomes visible.
        /// </summary>
        private void ShowMessage()
        { 
            if (this.Visible == false)
            {
                this.Width = 417;
                this.Height = 381;
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
            }
        }

        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window's close button only hides to the tray. Other close reasons, such as
            // Application.Exit or Windows shutdown, go ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.btnListUsers.BackgroundImage = Properties.Resources.show;
                this.ShowInTaskbar = false;
                this.Visible = false;
            }
            else return;
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            AboutPrg f = new AboutPrg();
            f.ShowDialog();
        }

        /// <summary>
        /// Toggles between the narrow form (417) and the wide one (681) that shows the grid and
        /// list at x ≥ 413, and swaps the button image to match.
        /// </summary>
        private void btnListUsers_Click(object sender, EventArgs e)
        {
            if (this.isShown == true)
            {
                this.Width = 681;
                this.btnListUsers.BackgroundImage = Properties.Resources.hide;
                this.isShown = false;
            }
            else if (this.isShown == false)
            {
                this.Width = 417;
                this.btnListUsers.BackgroundImage = Properties.Resources.show;
                this.isShown = true;
            }
        }

        private void listBoxUsers_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.listBoxUsers.Text.Length > 0)
            {
                try
                {
                    
                   // Turns the clicked name into the same short form SendMessageToNet uses for
                   // grid rows (IP → Address value, host → text before the first dot, upper-cased)
                   // and puts it in tbxUser as the recipient.
                   this.short_pc_for_insert = IPAddress.Parse(this.listBoxUsers.Text).Address.ToString();
                }
                catch
                {
                    if (this.listBoxUsers.Text.IndexOf(".") > 0)
                            this.short_pc_for_insert = this.listBoxUsers.Text.Substring(0, this.listBoxUsers.Text.IndexOf(".")).ToUpper();
                    else
                        this.short_pc_for_insert = this.listBoxUsers.Text;
                }
                this.tbxUser.Text = this.short_pc_for_insert;
            }
        }

        private void MainFrm_Resize(object sender, EventArgs e)
        {
            // Minimizing hides the form entirely, and with ShowInTray off it also hides the tray
            // icon.
            if (WindowState == FormWindowState.Minimized)
            {
                btnListUsers.Text = ">";
                this.ShowInTaskbar = false;
                this.Visible = false;
                if (Properties.Settings.Default.ShowInTray == false)
                {
                    notifyIconMain.Visible = false;
                }
            }
        }

        /// <summary>
        /// Runs only for closes that FormClosing did not cancel; it broadcasts the "254" leave
        /// notice and stops the receiver. The finally block exits even if that fails.
        /// </summary>
        private void MainFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                SendMessageToNet("254", "null", Environment.MachineName, true);
                tr.Abort();
                sock.Shutdown(SocketShutdown.Both);
                sock.Close();
            }
            catch{ }
            finally
            {
                Application.Exit();
                Dispose();
            }
        }

        private void tbxUser_TextChanged(object sender, EventArgs e)
        {
            // Disabling the combo matches SendMessageToNet, where a typed recipient overrides the
            // group choice.
            if (this.tbxUser.Text.Length > 0)
            {
                this.cbxChoice.Enabled = false;
            }
            else
            {
                this.cbxChoice.Enabled = true;
            }
        }

        /// <summary>
        /// Refreshes the grid for the selected recipient group: "Все" shows the "all" group, "БД"
        /// hides the grid, and any other group loads its computers by the combo's group code. Every
        /// error is swallowed, which leaves the grid as it was.
        /// </summary>
        private void cbxChoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Все = this.группыTableAdapter.КодГрВсе().Value;

                if (this.cbxChoice.Text == "Все")
                {
                    if (this.cbxChoice.SelectedValue != null)
                    {
                        this.компьютерыTableAdapter.FillByID(this.baseDataSet.Компьютеры, this.Все);
                        // Hides the code columns Код and КодГруппы; ИмяКомпьютера is already
                        // hidden by the designer, so only Алиас stays visible.
                        this.gvMain.Columns[0].Visible = false;
                        this.gvMain.Columns[1].Visible = false;
                        
                    }
                    this.gvMain.Visible = true;
                }
                else if (this.cbxChoice.Text == "БД")
                {
                       this.gvMain.Visible = false;
                }
                else if ((this.cbxChoice.SelectedIndex != -1) && (this.cbxChoice.Text != "Все") 
                                                              && (this.cbxChoice.Text != "БД")
                                                              && (this.cbxChoice.SelectedValue != null))
                {
                    this.компьютерыTableAdapter.FillByID(this.baseDataSet.Компьютеры, int.Parse(this.cbxChoice.SelectedValue.ToString()));
                    this.gvMain.Columns[0].Visible = false;
                    this.gvMain.Columns[1].Visible = false;
                    this.gvMain.Visible = true;
                }
            }
            catch { }

        }

        private void переместитьВToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        /// <summary>
        /// Rebuilds the "Move to" submenu each time the mouse enters it, listing every group except
        /// "Все" and "БД". Row[1] of each combo row holds the group name.
        /// </summary>
        private void CreateContextMenu()
        {
            //Очищаем DropDown
            this.переместитьВToolStripMenuItem.DropDownItems.Clear();

            //Получаем список группы из COMBOBOX-а
            if (gvMain.Rows.Count > 0)
            {
                foreach (DataRowView dataRow in this.cbxChoice.Items)
                {
                    if ((dataRow.Row[1].ToString().Trim() != "Все") && (dataRow.Row[1].ToString().Trim() != "БД"))
                    {
                        //Добавляем в контекстное меню
                        var tsi = new ToolStripMenuItem(dataRow.Row[1].ToString());
                        tsi.Click += new EventHandler(item_Click);
                        tsi.Tag = dataRow;
                        this.переместитьВToolStripMenuItem.DropDownItems.Add(tsi);

                    }
                }
            }
        }

        /// <summary>
        /// Moves the selected computer to the clicked group. sender.ToString() returns the menu
        /// item's Text, which is the group name.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            // Перемещение компьютеров с помощью дататапл-я :)
            try
            {
                string groupName = sender.ToString();
                int OtdelID = this.группыTableAdapter.getGroupID(groupName).Value;

                // The move runs only if the target group has no row with this computer name (cell
                // 2); the update is keyed by the row's Код in cell 0.
                if (this.компьютерыTableAdapter.GetDublicateCount(OtdelID,gvMain.SelectedRows[0].Cells[2].Value.ToString()).Value <= 0)
                {
                    var otdel = this.группыTableAdapter.GetOtdelIDbyName(groupName).Value;
                    this.компьютерыTableAdapter.UpdateQuery(otdel, (int)this.gvMain.SelectedRows[0].Cells[0].Value);
                    this.tbxUser.Text = "";

                }
                else
                {
                 MessageBox.Show(this.gvMain.SelectedRows[0].Cells[2].Value.ToString() + " уже находится в выбранной группе","Ошибка перемещения",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 this.tbxUser.Text = "";
                }
            }
            catch
            {
                // If anything in the checked path throws, for example a null count whose .Value
                // throws, the move is retried here without the duplicate check.
                try
                {
                    string groupName = sender.ToString();
                    int OtdelID = this.группыTableAdapter.getGroupID(groupName).Value;

                    var otdel = this.группыTableAdapter.GetOtdelIDbyName(groupName).Value;
                    this.компьютерыTableAdapter.UpdateQuery(otdel, (int)this.gvMain.SelectedRows[0].Cells[0].Value);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Ошибка перемещения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

            // Reloads the grid for the group currently selected in the combo, so the moved row
            // drops out of view.
            this.компьютерыTableAdapter.FillByID(this.baseDataSet.Компьютеры, int.Parse(this.cbxChoice.SelectedValue.ToString()));

        }

        private void переместитьВToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
              CreateContextMenu();
        }

        private void удалитьИзГруппыToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Удаляем компьютер из группы
            if (gvMain.SelectedRows.Count > 0)
            {
                // Deletes by the row's group code (cell 1) and computer name (cell 2). The grid is
                // not reloaded here; btnRefresh or a change of group reloads it.
                this.компьютерыTableAdapter.DeleteQuery(int.Parse(gvMain.SelectedRows[0].Cells[1].Value.ToString()),
                                                        gvMain.SelectedRows[0].Cells[2].Value.ToString());
                MessageBox.Show("Запись удалена", "Удаление записи", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void gvMain_MouseClick(object sender, MouseEventArgs e)
        {
            string shortpc="";
            if (gvMain.SelectedRows.Count > 0)
            {
                try
                {
                    // Left click puts the selected computer's short name in tbxUser, which makes
                    // it the single recipient and disables the combo.
                    shortpc = IPAddress.Parse(gvMain.SelectedRows[0].Cells[2].Value.ToString()).Address.ToString();
                }
                catch
                {
                    if (gvMain.SelectedRows[0].Cells[2].Value.ToString().IndexOf(".") > 0)
                        shortpc = gvMain.SelectedRows[0].Cells[2].Value.ToString().Substring(0, gvMain.SelectedRows[0].Cells[2].Value.ToString().IndexOf(".")).ToUpper();
                    else
                        shortpc = gvMain.SelectedRows[0].Cells[2].Value.ToString();
                }


                if (e.Button == MouseButtons.Left)
                {
                    this.tbxUser.Text = shortpc; 
                }

            }
            
            // A right click on an empty grid detaches the context menu so it does not open with
            // nothing to act on; any other click reattaches it.
            if ((this.gvMain.Rows.Count <= 0) && (e.Button == MouseButtons.Right))
                this.gvMain.ContextMenuStrip = null;
            else 
                this.gvMain.ContextMenuStrip = this.gvMenuStrip;

        }

        private void lblSpr_Click(object sender, EventArgs e)
        {
            // After the modal Spr dialog closes, groups are reloaded and the grid is refreshed,
            // because the dialog may have changed them.
            Spr spr = new Spr();
            spr.ShowDialog();
            this.группыTableAdapter.Fill(this.baseDataSet.Группы);
            this.cbxChoice_SelectedIndexChanged(sender , e);

        }

        private void label6_Click(object sender, EventArgs e)
        {
            // The "x" beside tbxUser clears the typed recipient, and tbxUser_TextChanged then
            // re-enables the combo.
            this.tbxUser.Text = "";
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.cbxChoice_SelectedIndexChanged(sender, e);
        }

        private void редактироватьАлиасToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gvMain.SelectedRows.Count > 0)
            {
                Aliases f = new Aliases();
                // The selected row's group code is looked up by column name; its group name is
                // fetched from the groups adapter, and both are passed to the Aliases dialog.
                string grpName = this.группыTableAdapter.GetOtdelName((int)this.gvMain.SelectedRows[0].Cells["кодГруппыDataGridViewTextBoxColumn"].Value);
                f.ShowDialog(Convert.ToInt32(this.gvMain.SelectedRows[0].Cells["кодГруппыDataGridViewTextBoxColumn"].Value), grpName);
                this.cbxChoice_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Type-to-find on the Алиас column: each key press selects the next row, after the
        /// previous match, whose alias starts with e.KeyCode.ToString(), such as "A" for Keys.A or
        /// "D1" for the 1 key. The comparison is case-sensitive, so only aliases starting with an
        /// uppercase Latin letter match letter keys.
        /// </summary>
        private void gvMain_KeyDown(object sender, KeyEventArgs e)
        {
            for (int i = this.index; i < this.gvMain.Rows.Count; i++)
            {
                if (this.gvMain.Rows[i].Cells["Алиас"].Value.ToString().StartsWith(e.KeyCode.ToString(),
                   StringComparison.CurrentCulture))
                {
                    this.gvMain.Rows[i].Selected = true;
                    this.gvMain.FirstDisplayedScrollingRowIndex = i;
                    this.index = i + 1;
                    return;
                }

            }
            // Wraps around once. For aliases "Alpha", "Beta", "Anna", pressing A selects rows 0
            // and 2, and a third press finds nothing from row 3, resets to 0 and selects row 0.
            // The second call starts at 0, so the recursion stops.
            if (this.index > 0)
            {
                this.index = 0;
                this.gvMain_KeyDown(sender, e);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // help.pdf is looked up relative to the current working directory, not the startup
            // folder.
            if (File.Exists("help.pdf"))
            {
                try
                {
                    // Mono сам не отдаёт документ программе просмотра: открываем через xdg-open
                    if (Environment.OSVersion.Platform == PlatformID.Unix)
                        Process.Start("xdg-open", "help.pdf");
                    else
                        Process.Start("help.pdf");
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Не удалось открыть файл справки help.pdf.\nПричина: " + exc.Message);
                }
            }
            else
            {
                MessageBox.Show("Не удалось открыть файл справки help.pdf.");
            }
        }

        
        
    }
}
