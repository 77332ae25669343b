/*
 * Entry point: builds a session over fresh default settings, shows the settings form as a modal
 * dialog, then disposes it.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var session = new AppSession("YalwaComPe", "yalwa.com.pe", new AppSettings());
            using (var form = new FrmYalwaComPeSetting(session))
            {
                form.ShowDialog();
            }
        }
    }
}
