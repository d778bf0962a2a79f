namespace sam3_api
{
    partial class cont_lista_base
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
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal System.Windows.Forms.Label label_fecha1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal System.Windows.Forms.Label label_periodo;
        internal C1.Win.C1List.C1Combo combo_periodo;
        internal System.Windows.Forms.Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_actualizar;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_anular;
        internal tormerix.sam_button cmd_imprimir;
        internal tormerix.sam_button cmd_close;

        private void InitializeComponent()
        {
            SuspendLayout();
            ban_ui.Etiqueta(this, "Buscar:", 12, 12, 60);
            txt_buscar = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 75, 12, 200, false);
            txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            label_fecha1 = ban_ui.Etiqueta(this, "Fechas:", 290, 12, 60);
            txt_fecha1 = ban_ui.Campo(this, new C1.Win.C1Input.C1DateEdit(), 353, 12, 90, false);
            txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            txt_fecha2 = ban_ui.Campo(this, new C1.Win.C1Input.C1DateEdit(), 446, 12, 90, false);
            txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            label_periodo = ban_ui.Etiqueta(this, "Periodo:", 290, 12, 60);
            combo_periodo = new C1.Win.C1List.C1Combo { Location = new System.Drawing.Point(353, 12), Size = new System.Drawing.Size(183, 20) };
            combo_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            Controls.Add(combo_periodo);
            cmd_actualizar = ban_ui.Boton(this, tormerix.SamIcon.refresh, "Actualizar", "F11", 550, 6, new System.EventHandler(cmd_actualizar_Click));
            label_registros = new System.Windows.Forms.Label { Location = new System.Drawing.Point(660, 14), Size = new System.Drawing.Size(90, 20), TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            Controls.Add(label_registros);
            grid_lista = ban_ui.Grilla(this, 1, "", 12, 44, 738, 380);
            grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_lista_SetupEditor);
            loadcircle = ban_ui.Espera(this, 12, 432);
            cmd_nuevo = ban_ui.Boton(this, tormerix.SamIcon.add, "Nuevo", "F4", 54, 432, new System.EventHandler(cmd_nuevo_Click), 95);
            cmd_modificar = ban_ui.Boton(this, tormerix.SamIcon.pencil, "Modificar", "F6", 152, 432, new System.EventHandler(cmd_modificar_Click), 95);
            cmd_consultar = ban_ui.Boton(this, tormerix.SamIcon.search, "Consultar", "F5", 250, 432, new System.EventHandler(cmd_consultar_Click), 95);
            cmd_anular = ban_ui.Boton(this, tormerix.SamIcon.block, "Anular", "F3", 348, 432, new System.EventHandler(cmd_anular_Click), 95);
            cmd_imprimir = ban_ui.Boton(this, tormerix.SamIcon.printer, "Imprimir", "Ctrl+P", 446, 432, new System.EventHandler(cmd_imprimir_Click), 95);
            cmd_close = ban_ui.Boton(this, tormerix.SamIcon.salir, "Cerrar", "Esc", 655, 432, new System.EventHandler(cmd_close_Click), 95);
            ban_ui.Forma(this, "cont_lista_base", "Listado", 762, 476);
            Load += new System.EventHandler(cont_lista_base_Load);
            Shown += new System.EventHandler(cont_lista_base_Shown);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(cont_lista_base_FormClosed);
            KeyDown += new System.Windows.Forms.KeyEventHandler(cont_lista_base_KeyDown);
            ResumeLayout(false);
        }
    }
}
