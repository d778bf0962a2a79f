using System.Windows.Forms;

namespace sam3_api
{
	public partial class comp_trans_compras : Form
	{
		//Required by the Windows Form Designer

		private System.ComponentModel.IContainer components;

		internal Label label_rango;
		internal Label Label4;
		internal Label label_buscar;
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1Input.C1Label label_registros;
		internal C1.Win.C1Input.C1TextBox txt_buscar;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		internal C1.Win.C1Input.C1DateEdit txt_fecha2;
		internal C1.Win.C1Input.C1DateEdit txt_fecha1;
		internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
		internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
		internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal Label Label9;
        internal Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_diario;
        private PictureBox pictureBox1;
        internal C1.Win.C1List.C1Combo combo_rango;
        internal C1.Win.C1Input.C1NumericEdit txt_numero1;
        internal C1.Win.C1Input.C1NumericEdit txt_numero2;
        internal C1.Win.C1Input.C1TextBox txt_factura;
        private tormerix.sam_button cmd_transacciones;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_anular;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_salir;
        private tormerix.sam_button cmd_docelectr;
        private tormerix.sam_button cmd_abonos;
        private tormerix.sam_button cmd_actualizar;
    }
}
