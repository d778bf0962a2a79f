namespace sam3_api
{
    partial class fact_trans_proformas
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Lista_Crear();
            this.Name = "fact_trans_proformas";
            this.Text = "Proformas";
            this.ResumeLayout(false);
        }
    }
}
