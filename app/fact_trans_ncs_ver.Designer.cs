namespace sam3_api
{
    partial class fact_trans_ncs_ver
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Ver_Crear("cmd_pagos", "Pagos", this.cmd_pagos_Click);
            this.Name = "fact_trans_ncs_ver";
            this.Text = "Consulta de devolución";
            this.ResumeLayout(false);
        }
    }
}
