/*
 * Shows a read-only list of order lines for one product, fetched from a server endpoint. On load
 * the form restores its saved screen position and sets up the grid's seven named columns. The
 * caller then calls VerData, which fills the two header boxes, sends the request and binds the
 * returned "comp_ordendet" table to the grid. The grid does not auto-generate columns, so
 * InitGrid's column names decide which fields appear. Closing the form saves its position again.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using Newtonsoft.Json;
using tormerix;
using sam3_resources.Properties;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class comp_cons_estad_analisisrot_verord : Form
    {
        /// <summary>
        /// API client for the single GET request made in VerData.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public comp_cons_estad_analisisrot_verord()
        {
            InitializeComponent();
        }

        private void comp_cons_estad_analisisrot_verord_Load(object sender, EventArgs e)
        {
            // Stops the spinner so it only turns while VerData is waiting on a request.
            loadcircle.Stop();

            //Mantiene configuración de la ventana
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            // Position is read from per-user settings keyed by the form's Name, falling back to
            // the current Left/Top when nothing is stored; FormClosed writes both values back.
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            //Inica grilla
            InitGrid();


        }

        private void comp_cons_estad_analisisrot_verord_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Configuración de la ventana
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);


        }


        /// <summary>
        /// async void, so callers cannot await it: control returns to the caller at the first
        /// await, with the spinner running and the counter showing "...".
        /// </summary>
        public async void VerData(string producto,string descripcion, string id)
        {
            txt_producto.Text = producto;
            txt_descripcion.Text = descripcion;

            loadcircle.Start();
            label_registros.Text = "...";


            // For example, producto "A1" and id "7" give "producto=A1&id=7".
            string Param = "producto=" + producto+ "&id=" + id;

            mod_apiresp respuesta = await clscom.Api_Get("srv_comp", "comp_cons_estad_analisisrot_verord", Param, true, e_servidor.local);
            // When the response is not valid, the grid keeps whatever it showed before; the lines
            // after this block still run, so the counter reads "OK" in both cases.
            if (respuesta.valido)
            {
                DataSet ds = new DataSet();
                // The content is a JSON-serialized DataSet, and only its "comp_ordendet" table is
                // used; if that table is absent, Tables returns null and the grid is bound to
                // nothing.
                ds = JsonConvert.DeserializeObject<DataSet>(respuesta.content);
                Grid_Lista .DataSource = ds.Tables["comp_ordendet"];
             }

            label_registros.Text = "OK";

            loadcircle.Stop();
        }

        #region Grilla de detalle



        //Inicia la carga de la grilla de sefinido
        private void InitGrid()
        {


            Grid_Lista.Rows.DefaultSize = 19;
            Grid_Lista.Rows.MinSize = 19;
            Grid_Lista.Cols.Count = 7;


            //Tipos de columnas
            Grid_Lista.Cols[0].Name = "ordend_numero"; ;
            Grid_Lista.Cols[1].Name = "ordend_fecha";
            Grid_Lista.Cols[2].Name = "ordenh_fllegada";
            Grid_Lista.Cols[3].Name = "ordenh_prov_nombre";
            Grid_Lista.Cols[4].Name = "ordend_cantidad";
            Grid_Lista.Cols[5].Name = "ordend_cant_entreg";
            Grid_Lista.Cols[6].Name = "pendiente";




            Grid_Lista.Cols["ordend_numero"].Caption = "#";
            Grid_Lista.Cols["ordend_fecha"].Caption = "Fecha";
            Grid_Lista.Cols["ordenh_fllegada"].Caption = "LLegada";
            Grid_Lista.Cols["ordenh_prov_nombre"].Caption = "Proveedor";
            Grid_Lista.Cols["ordend_cantidad"].Caption = "Cantidad";
            Grid_Lista.Cols["ordend_cant_entreg"].Caption = "Entregado";
            Grid_Lista.Cols["pendiente"].Caption = "Pendtiente";
 
            
            Grid_Lista.Cols["ordend_numero"].TextAlignFixed = TextAlignEnum.LeftCenter;
            Grid_Lista.Cols["ordend_numero"].TextAlign = TextAlignEnum.LeftCenter;

            Grid_Lista.Cols["ordend_cantidad"].TextAlignFixed = TextAlignEnum.RightCenter;
            Grid_Lista.Cols["ordend_cantidad"].TextAlign = TextAlignEnum.RightCenter;

            Grid_Lista.Cols["ordend_cant_entreg"].TextAlignFixed = TextAlignEnum.RightCenter;
            Grid_Lista.Cols["ordend_cant_entreg"].TextAlign = TextAlignEnum.RightCenter;

            Grid_Lista.Cols["pendiente"].TextAlignFixed = TextAlignEnum.RightCenter;
            Grid_Lista.Cols["pendiente"].TextAlign = TextAlignEnum.RightCenter;

            Grid_Lista.Cols["ordend_cantidad"].DataType = typeof(System.Decimal);
            Grid_Lista.Cols["ordend_cant_entreg"].DataType = typeof(System.Decimal);
            Grid_Lista.Cols["pendiente"].DataType = typeof(System.Decimal);

            // The three sections are positive, negative and zero: 1234.5 shows as "1,234.50", -2
            // as "-2.00", and 0 as a blank space.
            Grid_Lista.Cols["ordend_cantidad"].Format = "#,##0.00;-#,##0.00; ";
            Grid_Lista.Cols["ordend_cant_entreg"].Format = "#,##0.00;-#,##0.00; ";
            Grid_Lista.Cols["pendiente"].Format = "#,##0.00;-#,##0.00; ";
        

            //Tamaño de las columnas
            Grid_Lista.Cols["ordend_numero"].Width = 70;
            Grid_Lista.Cols["ordend_fecha"].Width = 70;
            Grid_Lista.Cols["ordenh_fllegada"].Width = 70;
            Grid_Lista.Cols["ordend_cantidad"].Width = 70;
            Grid_Lista.Cols["ordend_cant_entreg"].Width = 70;
            Grid_Lista.Cols["pendiente"].Width = 70;


            sam3_core.GridSeteaColumnas(3, this.Grid_Lista);
            // Editing is switched off again after the shared helper, so the grid stays read-only
            // whatever that call sets.
            this.Grid_Lista.AllowEditing = false;
         }



        #endregion

        /// <summary>
        /// The button's DialogResult is Cancel, which already closes a modal dialog; Close() also
        /// covers the form when it is shown non-modally.
        /// </summary>
        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
