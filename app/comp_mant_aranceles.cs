namespace sam3_api
{
    /// <summary>
    /// Tariff headings of the imports (mod_comp_aranceles, tasks comp_mant_aranceles_*); see
    /// comp_mant_catalogo.
    /// </summary>
    public class comp_mant_aranceles : comp_mant_catalogo
    {
        public comp_mant_aranceles()
        {
            m_task = "comp_mant_aranceles";
            m_tabla = "comp_aranceles";
            m_campos = new[] { "arancel_numero:Partida:S:100", "arancel_desc_corta:Descripción corta:S:180", "arancel_desc_larga:Descripción:S:290" };
            Name = "comp_mant_aranceles";
            Text = "Compras: Partidas arancelarias";
        }
    }
}
