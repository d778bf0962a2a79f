namespace sam3_api
{
    /// <summary>
    /// Maintenance of the bank institutions that employee accounts refer to (rol_instituciones),
    /// through the editable list of rol_mant_tiposgrupo.
    /// </summary>
    public class rol_mant_instbancarias : rol_mant_tiposgrupo
    {
        public rol_mant_instbancarias()
        {
            this.Name = "rol_mant_instbancarias";
            this.Text = "Nómina: Instituciones bancarias";
            m_tarea = "rol_mant_instbancarias";
            m_lista = "rol_instituciones";
            grid_lista.ColumnInfo = "4,1,1,1,0,95,Columns:0{Width:14;}\t1{Name:\"inst_id\";Caption:\"Código\";DataType:System.Int32;Width:70;}\t2{Name:\"inst_nombre\";Caption:\"Nombre\";DataType:System.String;Width:330;}\t3{Name:\"inst_grupo\";Caption:\"Grupo\";DataType:System.String;Width:80;}";
        }
    }
}
