// Designer code of rol_trans_rolmensual_data: the slip's shared controls come from rol_trans_rolmensual_vista; here are its own.
namespace sam3_api
{
    partial class rol_trans_rolmensual_data
    {
        private void InitializeComponent()
        {
            this.combo_ing_enfermedad = new C1.Win.C1List.C1Combo();
            this.combo_egr_reduccemerg = new C1.Win.C1List.C1Combo();
            this.cmd_jornalborrar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.combo_ing_enfermedad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_egr_reduccemerg)).BeginInit();
            this.SuspendLayout();
            // 
            // combo_ing_enfermedad
            // 
            this.combo_ing_enfermedad.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_ing_enfermedad.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_ing_enfermedad.ColumnHeaders = false;
            this.combo_ing_enfermedad.Location = new System.Drawing.Point(345, 248);
            this.combo_ing_enfermedad.Name = "combo_ing_enfermedad";
            this.combo_ing_enfermedad.Size = new System.Drawing.Size(45, 20);
            this.combo_ing_enfermedad.TabIndex = 23;
            this.combo_ing_enfermedad.RowChange += this.combo_ing_enfermedad_RowChange;
            this.combo_ing_enfermedad.KeyDown += this.EventoSimple_KeyDown;
            // 
            // combo_egr_reduccemerg
            // 
            this.combo_egr_reduccemerg.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_egr_reduccemerg.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_egr_reduccemerg.ColumnHeaders = false;
            this.combo_egr_reduccemerg.Location = new System.Drawing.Point(605, 222);
            this.combo_egr_reduccemerg.Name = "combo_egr_reduccemerg";
            this.combo_egr_reduccemerg.Size = new System.Drawing.Size(45, 20);
            this.combo_egr_reduccemerg.TabIndex = 31;
            this.combo_egr_reduccemerg.RowChange += this.combo_egr_reduccemerg_RowChange;
            this.combo_egr_reduccemerg.KeyDown += this.EventoSimple_KeyDown;
            // 
            // cmd_jornalborrar
            // 
            this.cmd_jornalborrar.ImageIcon = tormerix.SamIcon.minus;
            this.cmd_jornalborrar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_jornalborrar.Location = new System.Drawing.Point(385, 450);
            this.cmd_jornalborrar.Name = "cmd_jornalborrar";
            this.cmd_jornalborrar.Size = new System.Drawing.Size(120, 32);
            this.cmd_jornalborrar.TabIndex = 42;
            this.cmd_jornalborrar.Text = "Quitar jornal";
            this.cmd_jornalborrar.Click += this.cmd_jornalborrar_Click;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Location = new System.Drawing.Point(530, 450);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(100, 32);
            this.cmd_grabar.TabIndex = 43;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += this.cmd_grabar_Click;
            // 
            // rol_trans_rolmensual_data
            // 
            rol_trans_rolmensual_vista.Crear(this, true, this.combo_ing_enfermedad, this.combo_egr_reduccemerg, this.cmd_jornalborrar, this.cmd_grabar);
            this.txt_observacion.KeyDown += this.EventoSimple_KeyDown;
            this.txt_dias_faltados.KeyDown += this.EventoSimple_KeyDown;
            this.txt_dias_faltados.Validated += this.txt_dias_faltados_Validated;
            this.txt_dias_enfermedad.KeyDown += this.EventoSimple_KeyDown;
            this.txt_dias_enfermedad.Validated += this.txt_dias_enfermedad_Validated;
            this.txt_dias_vacaciones.KeyDown += this.EventoSimple_KeyDown;
            this.txt_dias_vacaciones.Validated += this.txt_dias_vacaciones_Validated;
            this.txt_dias_correccion.KeyDown += this.EventoSimple_KeyDown;
            this.txt_dias_correccion.Validated += this.txt_dias_correccion_Validated;
            this.txt_ing_horasext.KeyDown += this.EventoSimple_KeyDown;
            this.txt_ing_horasext.Validated += this.txt_ing_horasext_Validated;
            this.txt_egr_renta.KeyDown += this.EventoSimple_KeyDown;
            this.txt_egr_renta.Validated += this.txt_egr_renta_Validated;
            this.cmd_veringresos.Click += this.cmd_veringresos_Click;
            this.cmd_veregresos.Click += this.cmd_veregresos_Click;
            this.cmd_jornalver.Click += this.cmd_jornalver_Click;
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            this.Name = "rol_trans_rolmensual_data";
            this.Text = "Nómina: Rol de pago mensual";
            this.Load += this.cate_mant_recetas_data_Load;
            this.FormClosing += this.cate_mant_recetas_data_FormClosing;
            this.FormClosed += this.cate_mant_recetas_data_FormClosed;
            this.KeyDown += this.cate_mant_recetas_data_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(this.combo_ing_enfermedad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_egr_reduccemerg)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
