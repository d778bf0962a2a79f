namespace sam3_api
{
    partial class fact_trans_puntodev
    {

        private void txt_vendedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_vendedor.ReadOnly == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                var xselect = clscom.Lista_Empleados(true, false, 0);
                if (xselect.encontrado == 1)
                {
                    txt_vendedor.Tag = xselect.empl_numero;
                    txt_vendedor.Value = xselect.empl_numero;
                    txt_vendedor_nombre.Text = xselect.empl_nombre_comp;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }
        private async void txt_vendedor_Validated(object sender, System.EventArgs e)
        {
            if (Mycls.tolng(txt_vendedor.Value) == 0)
            {
                clscom.msgerror("Código de vendedor no es válido.", "");
                txt_vendedor.Value = 1;
                SamServer.mod_rol_empleados_mini xvalue = await clscom.Search_Empleado(txt_vendedor.Value, true, false, 0, true);
                txt_vendedor_nombre.Text = xvalue.empl_nombre_comp;
            }
            else if (Mycls.tolng(txt_vendedor.Tag) != Mycls.tolng(txt_vendedor.Value))
            {
                BuscarVendedor();
            }
            txt_vendedor.Tag = Mycls.tolng(txt_vendedor.Value);


        }
        private async void BuscarVendedor()
        {
            SamServer.mod_rol_empleados_mini x = await clscom.Search_Empleado(txt_vendedor.Value, true, false, 0, true);
            if (x.encontrado == 1)
            {
                txt_vendedor.Value = x.empl_numero;
                txt_vendedor_nombre.Text = x.empl_nombre_comp;
            }
            else
            {
                txt_vendedor.Value = 1;
                SamServer.mod_rol_empleados_mini x2 = await clscom.Search_Empleado(txt_vendedor.Value, true, false, 0, true);
                txt_vendedor_nombre.Text = x2.empl_nombre_comp;
            }
            txt_vendedor.Tag = Mycls.tolng(txt_vendedor.Value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
