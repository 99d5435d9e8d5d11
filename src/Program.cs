using System;
using System.Drawing;
using System.Windows.Forms;

namespace Xenon.Text.YokonagaEditor
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Form form = new Form();
            form.Text = "YokonagaEditor";
            form.ClientSize = new Size(800, 600);
            Uc_Main uc_Main = new Uc_Main();
            form.Controls.Add(uc_Main);
            // Docked once the form is shown, so Uc_Main_Resize lays out with the labels' real widths.
            form.Shown += delegate (object sender, EventArgs e)
            {
                uc_Main.Dock = DockStyle.Fill;
            };
            Application.Run(form);
        }
    }
}
