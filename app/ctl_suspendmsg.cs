using System;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Shows the account notice that the server sends when the company is suspended
    /// (suspendido = 2). The user can only read it and close it; the session stays open.
    /// </summary>
    public partial class ctl_suspendmsg : Form
    {
        public ctl_suspendmsg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the notice text and the window title; an empty title keeps "Mensaje".
        /// </summary>
        public void CargarMensaje(string msg, string titulo = "")
        {
            if (titulo != "")
            {
                this.Text = titulo;
            }
            label_mensaje.Text = msg ?? "";
        }

        private void ctl_suspendmsg_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter) && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_ok.PerformClick();
            }
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
