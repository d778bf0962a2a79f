namespace sam3_api {
    partial class rol_cons_empleados {
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_cons_empleados));
            this.SuspendLayout();
            // 
            // grid_lista
            // 
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            // 
            // rol_cons_empleados
            // 
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "rol_cons_empleados";
            this.Text = "Nómina: Consulta de movimientos y saldos de empleados";
            this.ResumeLayout(false);

        }
    }
}
