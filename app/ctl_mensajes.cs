/*
 * Builds a modal message box whose icon, title, text and buttons are set by one Cargar method
 * before the form is shown. Each button handler stores the matching DialogResult and closes the
 * form, so the caller reads the choice from ShowDialog. The form starts with the info icon and
 * only Aceptar visible. The Cargar methods switch some controls on or off without resetting the
 * rest, so each instance should be set up once. Because KeyPreview is on, ctl_mensajes_KeyDown
 * receives keys first and maps them onto whichever buttons are visible.
 */
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class ctl_mensajes : Form
    {
        public ctl_mensajes()
        {
            // Creates the controls in their default state: the info icon and the Aceptar button
            // are visible, and the other icons and buttons are hidden.
            InitializeComponent();
        }

        private void ctl_ingresar_Load(object sender, EventArgs e)
        {

        }

        private void ctl_ingresar_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void ctl_ingresar_Shown(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Escape is always consumed, then presses the first visible button in the order No,
        /// Cancelar, Aceptar. A Yes/No box therefore answers No, and an OK/Cancel box answers
        /// Cancel. S and N are consumed only while Si or No is visible; otherwise the key passes
        /// on.
        /// </summary>
        private void ctl_mensajes_KeyDown(object sender, KeyEventArgs e)
        {
            // ========================================
            // ESC = Cancelar / No
            // ========================================
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (cmd_no.Visible)
                    cmd_no.PerformClick();
                else if (cmd_cancel.Visible)
                    cmd_cancel.PerformClick();
                else if (cmd_ok.Visible)
                    cmd_ok.PerformClick();
            }

            // ========================================
            // S = Si
            // ========================================
            else if (e.KeyCode == Keys.S)
            {
                if (cmd_si.Visible)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_si.PerformClick();
                }
            }

            // ========================================
            // N = No
            // ========================================
            else if (e.KeyCode == Keys.N)
            {
                if (cmd_no.Visible)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_no.PerformClick();
                }
            }
        }


        #region MÉTODOS PÚBLICOS

        /// <summary>
        /// Configura ventana tipo Yes/No con ícono de pregunta
        /// </summary>
        public void CargarYesNo(string msg, string titulo = "")
        {
            // Configurar visibilidad de botones
            cmd_ok.Visible = false;
            // In Yes/No mode, Si and No replace Aceptar, and No takes the spot at x 311 that
            // Cancelar would use.
            cmd_si.Visible = true;
            cmd_no.Visible = true;

            // Configurar ícono
            pic_info.Visible = false;
            pic_question.Visible = true;

            // Configurar título
            if (titulo == "")
            {
                // Only an exactly empty title selects the default text; any other value, null
                // included, is assigned as given.
                this.Text = "Confirmación";
            }
            else
            {
                this.Text = titulo;
            }

            // Configurar mensaje
            label_mensaje.Text = msg;
        }

        /// <summary>
        /// Configura ventana tipo OK/Cancel con ícono de pregunta
        /// </summary>
        public void CargarOkCancel(string msg, string titulo = "")
        {
            // Ajustar posición del botón OK (movido a la izquierda)
            cmd_ok.Left = cmd_si.Left;

            // Configurar visibilidad de botones
            cmd_ok.Visible = true;
            // With Aceptar moved to Si's x of 132, it spans 132 to 224, leaving Cancelar at 311 to
            // its right.
            cmd_cancel.Visible = true;
            cmd_si.Visible = false;
            cmd_no.Visible = false;

            // Configurar ícono
            pic_info.Visible = false;
            pic_question.Visible = true;

            // Configurar título
            if (titulo == "")
            {
                this.Text = "Confirmación";
            }
            else
            {
                this.Text = titulo;
            }

            // Configurar mensaje
            label_mensaje.Text = msg;
        }

        /// <summary>
        /// Configura ventana tipo Información (ícono de info)
        /// </summary>
        public void CargarInfo(string msg, string titulo = "")
        {
            // Ícono ya está visible por defecto (pic_info)

            // Configurar título
            if (titulo == "")
            {
                // This method changes no icons or buttons, so it relies on the defaults: the info
                // icon with a single Aceptar button.
                this.Text = "Información";
            }
            else
            {
                this.Text = titulo;
            }

            // Configurar mensaje
            label_mensaje.Text = msg;
        }

        /// <summary>
        /// Configura ventana tipo Advertencia
        /// </summary>
        public void CargarExclamation(string msg, string titulo = "")
        {
            // Configurar ícono
            pic_info.Visible = false;
            // Buttons are left alone, so the default single Aceptar button remains.
            pic_exclamation.Visible = true;

            // Configurar título
            if (titulo == "")
            {
                this.Text = "Advertencia";
            }
            else
            {
                this.Text = titulo;
            }

            // Configurar mensaje
            label_mensaje.Text = msg;
        }

        /// <summary>
        /// Configura ventana tipo Error
        /// </summary>
        public void CargarError(string msg, string titulo = "")
        {
            // Configurar ícono
            pic_info.Visible = false;
            // As in the warning case, only the icon changes, and Aceptar stays the only button.
            pic_error.Visible = true;

            // Configurar título
            if (titulo == "")
            {
                this.Text = "Error";
            }
            else
            {
                this.Text = titulo;
            }

            // Configurar mensaje
            label_mensaje.Text = msg;
        }

        #endregion

        #region EVENTOS DE BOTONES

        /// <summary>
        /// Each handler sets the result that ShowDialog returns to the caller, then closes the
        /// form.
        /// </summary>
        private void cmd_no_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        private void cmd_si_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmd_cancel_Click(object sender, EventArgs e)
        {
            // Cancelar reports DialogResult.Cancel, unlike No, which reports DialogResult.No.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion
    }
}
