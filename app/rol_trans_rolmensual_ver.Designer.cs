// Designer code of rol_trans_rolmensual_ver: the slip's shared controls come from rol_trans_rolmensual_vista; here are its own.
namespace sam3_api
{
    partial class rol_trans_rolmensual_ver
    {
        private void InitializeComponent()
        {
            this.label_anulada = new C1.Win.C1Input.C1Label();
            this.txt_ing_enfermedadprc = new C1.Win.C1Input.C1TextBox();
            this.txt_egr_reduccemergprc = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.label_anulada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_enfermedadprc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_reduccemergprc)).BeginInit();
            this.SuspendLayout();
            // 
            // label_anulada
            // 
            this.label_anulada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_anulada.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label_anulada.ForeColor = System.Drawing.Color.Red;
            this.label_anulada.Visible = false;
            this.label_anulada.Location = new System.Drawing.Point(510, 10);
            this.label_anulada.Name = "label_anulada";
            this.label_anulada.Size = new System.Drawing.Size(120, 24);
            this.label_anulada.TabStop = false;
            this.label_anulada.Text = "ANULADO";
            // 
            // txt_ing_enfermedadprc
            // 
            this.txt_ing_enfermedadprc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ing_enfermedadprc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ing_enfermedadprc.Enabled = false;
            this.txt_ing_enfermedadprc.Location = new System.Drawing.Point(345, 248);
            this.txt_ing_enfermedadprc.Name = "txt_ing_enfermedadprc";
            this.txt_ing_enfermedadprc.Size = new System.Drawing.Size(45, 20);
            this.txt_ing_enfermedadprc.TabIndex = 23;
            // 
            // txt_egr_reduccemergprc
            // 
            this.txt_egr_reduccemergprc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_egr_reduccemergprc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_egr_reduccemergprc.Enabled = false;
            this.txt_egr_reduccemergprc.Location = new System.Drawing.Point(605, 222);
            this.txt_egr_reduccemergprc.Name = "txt_egr_reduccemergprc";
            this.txt_egr_reduccemergprc.Size = new System.Drawing.Size(45, 20);
            this.txt_egr_reduccemergprc.TabIndex = 31;
            // 
            // rol_trans_rolmensual_ver
            // 
            rol_trans_rolmensual_vista.Crear(this, false, this.label_anulada, this.txt_ing_enfermedadprc, this.txt_egr_reduccemergprc);
            this.cmd_veringresos.Click += this.cmd_veringresos_Click;
            this.cmd_veregresos.Click += this.cmd_veregresos_Click;
            this.cmd_jornalver.Click += this.cmd_jornalver_Click;
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            this.cmd_cancelar.TabIndex = 42;
            this.cmd_cancelar.Text = "Cerrar";
            this.Name = "rol_trans_rolmensual_ver";
            this.Text = "Nómina: Rol de pago mensual";
            this.Load += this.cate_mant_recetas_data_Load;
            this.FormClosing += this.cate_mant_recetas_data_FormClosing;
            this.FormClosed += this.cate_mant_recetas_data_FormClosed;
            this.KeyDown += this.cate_mant_recetas_data_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(this.label_anulada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_enfermedadprc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_reduccemergprc)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
