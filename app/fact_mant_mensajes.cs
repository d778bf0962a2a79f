namespace sam3_api
{
    /// <summary>
    /// Maintenance of the standard line messages of sales documents: the list, and the fields of the selected record for new, modify,
    /// delete and save.
    /// </summary>
    public partial class fact_mant_mensajes : fact_mant_tabla_base
    {
        public fact_mant_mensajes() : base("fact_mant_mensajes", "fact_mensajes")
        {
            InitializeComponent();
        }
    }
}
