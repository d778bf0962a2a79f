namespace sam3_api
{
    partial class sri_trans_ventas_ver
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
        internal C1.Win.C1Input.C1TextBox txt_periodo;
        internal C1.Win.C1Input.C1TextBox txt_tipoid;
        internal C1.Win.C1Input.C1TextBox txt_identificacion;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1TextBox txt_comprobante;
        internal C1.Win.C1Input.C1TextBox txt_tipoemision;
        internal C1.Win.C1Input.C1TextBox txt_relacionado;
        internal C1.Win.C1Input.C1NumericEdit txt_cantidad;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimpnoobjiva;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimpcero;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimpmayorcero;
        internal C1.Win.C1Input.C1NumericEdit txt_montoiva;
        internal C1.Win.C1Input.C1NumericEdit txt_montoice;
        internal C1.Win.C1Input.C1NumericEdit txt_retiva;
        internal C1.Win.C1Input.C1NumericEdit txt_retfuente;
        internal C1.Win.C1Input.C1NumericEdit txt_compivamedele;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_cerrar;

        private void InitializeComponent()
        {
            SuspendLayout();
            ban_ui.Etiqueta(this, "Periodo:", 12, 12, 110);
            txt_periodo = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 125, 12, 100);
            ban_ui.Etiqueta(this, "Tipo ID:", 12, 36, 110);
            txt_tipoid = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 125, 36, 200);
            ban_ui.Etiqueta(this, "Identificación:", 12, 60, 110);
            txt_identificacion = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 125, 60, 130);
            ban_ui.Etiqueta(this, "Cliente:", 12, 84, 110);
            txt_cliente_nombre = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 125, 84, 360);
            ban_ui.Etiqueta(this, "Comprobante:", 12, 108, 110);
            txt_comprobante = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 125, 108, 360);
            ban_ui.Etiqueta(this, "Emisión:", 12, 132, 110);
            txt_tipoemision = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 125, 132, 100);
            ban_ui.Etiqueta(this, "Parte relac.:", 250, 132, 110);
            txt_relacionado = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 363, 132, 50);
            ban_ui.Etiqueta(this, "# Comprobantes:", 12, 162, 110);
            txt_cantidad = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 125, 162, 100, true, "0");
            ban_ui.Etiqueta(this, "Base no obj. IVA:", 12, 186, 110);
            txt_baseimpnoobjiva = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 125, 186, 100);
            ban_ui.Etiqueta(this, "Base 0%:", 12, 210, 110);
            txt_baseimpcero = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 125, 210, 100);
            ban_ui.Etiqueta(this, "Base gravada:", 12, 234, 110);
            txt_baseimpmayorcero = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 125, 234, 100);
            ban_ui.Etiqueta(this, "Monto IVA:", 12, 258, 110);
            txt_montoiva = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 125, 258, 100);
            ban_ui.Etiqueta(this, "Monto ICE:", 250, 162, 110);
            txt_montoice = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 363, 162, 100);
            ban_ui.Etiqueta(this, "Ret. IVA:", 250, 186, 110);
            txt_retiva = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 363, 186, 100);
            ban_ui.Etiqueta(this, "Ret. renta:", 250, 210, 110);
            txt_retfuente = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 363, 210, 100);
            ban_ui.Etiqueta(this, "Comp. IVA:", 250, 234, 110);
            txt_compivamedele = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 363, 234, 100);
            loadcircle = ban_ui.Espera(this, 20, 292);
            cmd_cerrar = ban_ui.Boton(this, tormerix.SamIcon.salir, "Cerrar", "Esc", 385, 292, new System.EventHandler(cmd_cerrar_Click));
            ban_ui.Forma(this, "sri_trans_ventas_ver", "Anexos: Venta local", 500, 336);
            Load += new System.EventHandler(sri_trans_ventas_ver_Load);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(sri_trans_ventas_ver_FormClosed);
            KeyDown += new System.Windows.Forms.KeyEventHandler(sri_trans_ventas_ver_KeyDown);
            ResumeLayout(false);
        }
    }
}
