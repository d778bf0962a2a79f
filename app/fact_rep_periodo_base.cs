/*
 * Builds a period report form on the shared filter base: a derived form's designer setup calls
 * Crear with its name, caption and the cliente and vendedor flags for CrearFiltros. Showing the
 * form fills the printer box, and the print button sends the report name, the filter parameters,
 * the table and the period to the report calls.
 */
using System;
using System.Drawing.Printing;

namespace sam3_api
{
    /// <summary>
    /// Sales report of a period: the branch, period and filter boxes, the printer and the print button.
    /// </summary>
    public abstract class fact_rep_periodo_base : fact_filtro_periodo_base
    {
        internal C1.Win.C1List.C1Combo combo_impresora;
        private readonly string tabla;

        protected fact_rep_periodo_base(string tabla)
        {
            this.tabla = tabla;
        }

        protected void Crear(string name, string text, bool cliente, bool vendedor)
        {
            CrearFiltros(name, text, 620, 130, cliente, vendedor);
            Campo(combo_impresora = new C1.Win.C1List.C1Combo(), "combo_impresora", "Impresora:", 160, TabSiguiente());
            Boton("cmd_imprimir", "Imprimir", cmd_imprimir_Click);
            Terminar();
        }

        protected override void Mostrado()
        {
            combo_impresora.ClearItems();
            // Each item holds two semicolon-separated columns, a name and a code; printers get G.
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                combo_impresora.AddItem(printer + ";G");
            }
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            // Index 0 is always the preview entry, so preview is the default.
            combo_impresora.SelectedIndex = 0;
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            loadcircle.Start();
            try
            {
                clscom.Report_Init("srv_fact", Name, Parametros(), tabla);
                clscom.Report_Addparam("periodo", Mycls.todate(txt_fecha1.Value).ToString("dd/MM/yyyy") + " AL " + Mycls.todate(txt_fecha2.Value).ToString("dd/MM/yyyy"));
                // The destination passed is column 0 of the selected row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "");
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Runs after the catch, so it is reached on success and after a caught error.
            loadcircle.Stop();
        }
    }
}
