namespace sam3_api
{
    partial class cont_registro
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;

        /// <summary>The boxes and buttons are laid out by the constructor from the field list.</summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            ShowInTaskbar = false;
            Load += new System.EventHandler(cont_registro_Load);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(cont_registro_FormClosed);
            KeyDown += new System.Windows.Forms.KeyEventHandler(cont_registro_KeyDown);
            ResumeLayout(false);
        }
    }
}
