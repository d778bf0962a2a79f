using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Shows the delivery certificates (actas) that an invoice consumed, as the invoice view
    /// received them.
    /// </summary>
    public partial class fact_trans_facturas_ver_actas : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_cerrar;

        public fact_trans_facturas_ver_actas()
        {
            InitializeComponent();
        }

        public void CargarActas(DataTable actas)
        {
            grid_lista.DataSource = actas;
            grid_lista.AllowEditing = false;
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
