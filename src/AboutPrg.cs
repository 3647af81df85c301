/*
 * Shows the about box, filling the version label from the running assembly's version at
 * construction.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace NetSend7
{
    public partial class AboutPrg : Form
    {
        public AboutPrg()
        {
            InitializeComponent();
            this.lblVersion.Text = "Версия " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
