namespace sam3_api
{
    /// <summary>
    /// Picks a stored weekly client menu to copy from: the list of cate_lista_menusdiarios, by
    /// week.
    /// </summary>
    public class cate_lista_menussemanal : cate_lista_menusdiarios
    {
        public cate_lista_menussemanal()
        {
            this.Name = "cate_lista_menussemanal";
            this.Text = "Catering: Menús semanales";
            m_tipo = "S";
        }
    }
}
