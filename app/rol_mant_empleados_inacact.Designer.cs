// Designer code of rol_mant_empleados_inacact, written for this screen from the code that uses it.
namespace sam3_api
{
    partial class rol_mant_empleados_inacact
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_numero = new System.Windows.Forms.Label();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.label_nombres = new System.Windows.Forms.Label();
            this.txt_nombre = new C1.Win.C1Input.C1TextBox();
            this.label_grupo = new System.Windows.Forms.Label();
            this.txt_estado = new C1.Win.C1Input.C1TextBox();
            this.label_observacion = new System.Windows.Forms.Label();
            this.txt_observacion = new C1.Win.C1Input.C1TextBox();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            this.SuspendLayout();
            // 
            // label_numero
            // 
            this.label_numero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_numero.Location = new System.Drawing.Point(10, 12);
            this.label_numero.Name = "label_numero";
            this.label_numero.Size = new System.Drawing.Size(90, 20);
            this.label_numero.TabStop = false;
            this.label_numero.Text = "Número";
            // 
            // txt_numero
            // 
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.NullText = "0";
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.Enabled = false;
            this.txt_numero.Location = new System.Drawing.Point(105, 12);
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.Size = new System.Drawing.Size(80, 20);
            this.txt_numero.TabIndex = 0;
            // 
            // label_nombres
            // 
            this.label_nombres.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_nombres.Location = new System.Drawing.Point(195, 12);
            this.label_nombres.Name = "label_nombres";
            this.label_nombres.Size = new System.Drawing.Size(50, 20);
            this.label_nombres.TabStop = false;
            this.label_nombres.Text = "Nombre";
            // 
            // txt_nombre
            // 
            this.txt_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nombre.Enabled = false;
            this.txt_nombre.Location = new System.Drawing.Point(250, 12);
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(350, 20);
            this.txt_nombre.TabIndex = 1;
            // 
            // label_grupo
            // 
            this.label_grupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_grupo.Location = new System.Drawing.Point(10, 38);
            this.label_grupo.Name = "label_grupo";
            this.label_grupo.Size = new System.Drawing.Size(90, 20);
            this.label_grupo.TabStop = false;
            this.label_grupo.Text = "Estado actual";
            // 
            // txt_estado
            // 
            this.txt_estado.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_estado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_estado.Enabled = false;
            this.txt_estado.Location = new System.Drawing.Point(105, 38);
            this.txt_estado.Name = "txt_estado";
            this.txt_estado.Size = new System.Drawing.Size(150, 20);
            this.txt_estado.TabIndex = 2;
            // 
            // label_observacion
            // 
            this.label_observacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_observacion.Location = new System.Drawing.Point(10, 64);
            this.label_observacion.Name = "label_observacion";
            this.label_observacion.Size = new System.Drawing.Size(90, 20);
            this.label_observacion.TabStop = false;
            this.label_observacion.Text = "Observación";
            // 
            // txt_observacion
            // 
            this.txt_observacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_observacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_observacion.MaxLength = 200;
            this.txt_observacion.Location = new System.Drawing.Point(105, 64);
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.Size = new System.Drawing.Size(495, 20);
            this.txt_observacion.TabIndex = 3;
            this.txt_observacion.KeyDown += this.txt_observacion_KeyDown;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(400, 95);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(100, 32);
            this.cmd_grabar.TabIndex = 4;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += this.cmd_grabar_Click;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.Location = new System.Drawing.Point(505, 95);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(95, 32);
            this.cmd_cancelar.TabIndex = 5;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            // 
            // rol_mant_empleados_inacact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 135);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.txt_observacion);
            this.Controls.Add(this.label_observacion);
            this.Controls.Add(this.txt_estado);
            this.Controls.Add(this.label_grupo);
            this.Controls.Add(this.txt_nombre);
            this.Controls.Add(this.label_nombres);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.label_numero);
            this.KeyPreview = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "rol_mant_empleados_inacact";
            this.Text = "Activar/Des-activar Empleado";
            this.Load += this.rol_mant_empleados_inacact_Load;
            this.FormClosed += this.rol_mant_empleados_inacact_FormClosed;
            this.KeyDown += this.rol_mant_empleados_inacact_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label label_numero;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal System.Windows.Forms.Label label_nombres;
        internal C1.Win.C1Input.C1TextBox txt_nombre;
        internal System.Windows.Forms.Label label_grupo;
        internal C1.Win.C1Input.C1TextBox txt_estado;
        internal System.Windows.Forms.Label label_observacion;
        internal C1.Win.C1Input.C1TextBox txt_observacion;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
    }
}
