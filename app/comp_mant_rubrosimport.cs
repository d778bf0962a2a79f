namespace sam3_api
{
    /// <summary>
    /// Cost items of the imports (mod_comp_imprubros, tasks comp_mant_rubrosimport_*); see
    /// comp_mant_catalogo.
    /// </summary>
    public class comp_mant_rubrosimport : comp_mant_catalogo
    {
        public comp_mant_rubrosimport()
        {
            m_task = "comp_mant_rubrosimport";
            m_tabla = "comp_imprubros";
            m_campos = new[] { "rub_id:Código:S:70", "rub_nombre:Descripción:S:330", "rub_pos:Orden:N:60", "rub_tipo:Tipo:S:60" };
            Name = "comp_mant_rubrosimport";
            Text = "Compras: Rubros de importación";
        }
    }
}
