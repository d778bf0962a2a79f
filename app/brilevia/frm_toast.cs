using System;
using System.Drawing;
using System.Windows.Forms;
using sam3_api;

namespace brilevia
{
    /// <summary>
    /// A small notice shown at the bottom right of the screen by sam3_core.notifmsg. It does not
    /// take the focus, closes itself after the delay (in milliseconds; zero or less keeps it until
    /// clicked) and closes when clicked. sam3_core keeps the open notices in m_toastsforms and
    /// moves them up when a new one comes, so each notice removes itself from there on closing.
    /// </summary>
    public partial class frm_toast : Form
    {
        public frm_toast(e_notiftype type, string title, string msg, int delay)
        {
            InitializeComponent();
            label_titulo.Text = title ?? "";
            label_mensaje.Text = msg ?? "";
            switch (type)
            {
                case e_notiftype.Success:
                    panel_color.BackColor = Color.FromArgb(76, 175, 80);
                    break;
                case e_notiftype.Warning:
                    panel_color.BackColor = Color.FromArgb(255, 152, 0);
                    break;
                case e_notiftype.Error:
                    panel_color.BackColor = Color.FromArgb(220, 53, 69);
                    break;
                default:
                    panel_color.BackColor = Color.FromArgb(56, 149, 221);
                    break;
            }
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(area.Right - this.Width - 10, area.Bottom - this.Height - 10);
            if (delay > 0)
            {
                timer_cierre.Interval = delay;
                timer_cierre.Start();
            }
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        private void timer_cierre_Tick(object sender, EventArgs e)
        {
            timer_cierre.Stop();
            this.Close();
        }

        private void toast_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_toast_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer_cierre.Stop();
            sam3_core.notifdispose(this);
        }
    }
}
