/*
 * Shows one issued electronic document read-only. The field definitions and the server task go to
 * the inherited record form, and Transacc_Consultar builds the key query from the document's type,
 * branch and number.
 */
namespace sam3_api
{
    /// <summary>One issued electronic document (efact_documentos) as the system sent it: its
    /// number, access key, buyer, totals and the authority's answer.</summary>
    public class efact_trans_docsemitidos_data : cont_registro
    {
        /// <summary>
        /// Each entry holds four pipe-separated parts: field name, caption, a one-letter kind and a
        /// number.
        /// </summary>
        private static readonly string[] m_def = { "efdoc_sam_tipo|Documento|T|50", "efdoc_sam_sucursal|Sucursal|E|50", "efdoc_sam_numero|Número|E|100",
            "efdoc_estab|Establecimiento|E|50", "efdoc_ptoemi|Punto de emisión|E|50", "efdoc_secuencial|Secuencial|E|100", "efdoc_fechaemision|Fecha emisión|F|90",
            "efdoc_claveacceso|Clave de acceso|T|300", "efdoc_idcomprador|Identificación|T|130", "efdoc_razonsoccomp|Comprador|T|300",
            "efdoc_totalsimimpuestos|Total sin impuestos|N|100", "efdoc_totaldescuentos|Descuentos|N|100", "efdoc_importetotal|Importe total|N|100",
            "efdoc_estado|Estado|T|150", "efdoc_autorizacion|Autorización|T|300", "efdoc_autor_fecha|Fecha autorización|F|90", "efdoc_mensaje|Mensaje|T|300" };

        public efact_trans_docsemitidos_data() : base("efact_trans_docsemitidos_data", "eFact: Documento emitido", "srv_efact", "efact_trans_docsemitidos_get", "", m_def)
        {
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }

        public void Transacc_Consultar(string tipo, int sucursal, long numero)
        {
            // The branch prints with two digits. Tipo FAC, sucursal 3 and numero 1542 give a title
            // ending in FAC 03-1542 and the query tipo=FAC&suc=3&num=1542.
            Text = "eFact: Documento emitido " + tipo + " " + sucursal.ToString("00") + "-" + numero.ToString();
            Transacc_Consultar("tipo=" + tipo + "&suc=" + sucursal.ToString() + "&num=" + numero.ToString());
        }
    }
}
