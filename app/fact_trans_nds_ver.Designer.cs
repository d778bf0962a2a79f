namespace sam3_api
{
    partial class fact_trans_nds_ver
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Ver_Crear();
            this.Name = "fact_trans_nds_ver";
            this.Text = "Consulta de nota de débito";
            this.ResumeLayout(false);
        }
    }
}
