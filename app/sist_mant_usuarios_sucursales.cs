 /*
  * Loads one user's access rows for sucursales, bodegas and cajas from the API into three grids,
  * lets only the activo and default columns be changed, and posts every row back in one save.
  * Transacc_CargarDatos must be called after construction with the user name; it fills the grids
  * and clears m_edited. Each grid's AfterEdit keeps default and activo consistent, then enables
  * Grabar and sets m_edited. A successful save clears m_edited and sets m_cambiado, which
  * FormClosing turns into DialogResult.OK so the caller of the dialog can tell that data was
  * written.
  */
 using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    public partial class sist_mant_usuarios_sucursales
    {
        /// <summary>
        /// API client and message helper shared by loading, saving, the discard prompt on closing
        /// and error display.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Set to true only after a successful save and never reset in this form, so closing still
        /// returns DialogResult.OK even if later edits are discarded.
        /// </summary>
        private bool m_cambiado;
        /// <summary>
        /// True while there are grid edits not yet saved; cleared by a load and by a successful
        /// save, and it decides whether closing asks before losing changes.
        /// </summary>
        private bool m_edited;

        public sist_mant_usuarios_sucursales()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the window position that FormClosed stored under this form's name; the current
        /// Left and Top are the defaults when nothing has been saved.
        /// </summary>
        private void sist_compania_data_Load(object sender, EventArgs e)
        {
            // Configuracion de la pantalla
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
 

            // Seleccionar primer control
            tab_sucursales.Select();
        }

        /// <summary>
        /// Only a user-initiated close with unsaved edits, and not already ending with OK, shows
        /// the prompt. Answering yes closes, and returns OK if an earlier save happened; answering
        /// no cancels the close. Every other close just returns OK when m_cambiado is set.
        /// </summary>
        private void sist_compania_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Validar si desea perder cambios realizados
            if (m_edited && e.CloseReason == CloseReason.UserClosing)
            {
                if (DialogResult != DialogResult.OK)
                {
                    if (clscom.msgyesno("Desea perder los cambios realizados al registro?"))
                    {
                        // Setting DialogResult while closing changes the value the caller
                        // receives, so an earlier successful save stays visible even though the
                        // newer edits are thrown away.
                        if (m_cambiado)
                            this.DialogResult = DialogResult.OK;
                    }
                    else
                        e.Cancel = true;
                }
            }
            else
            {
                if (m_cambiado)
                    this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Stores the position under the form's name so the next Load can restore it.
        /// </summary>
        private void sist_compania_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Guarda la configuracion de la pantalla
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
              
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused grid. Only bare Esc and F10,
        /// with no Alt, Shift or Control, are mapped to the two buttons; suppressing the key keeps
        /// the focused control from also receiving it.
        /// </summary>
        private void sist_compania_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_grabar.PerformClick();
            }
        }

        private void sist_compania_data_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Async void, so the caller cannot await it: the method returns at the API call and the
        /// grids fill later. txt_usuario is set first because saving reads the user key back from
        /// it. If the call is not valid, the grids keep whatever they had before, and the rest
        /// still runs. m_edited is cleared at the end so that freshly loaded data does not trigger
        /// the discard prompt.
        /// </summary>
        public async void Transacc_CargarDatos(string usuario)
        {
            // Reasigna valor
            txt_usuario.Text = usuario;

      
            // Busca datos
            var result = await clscom.Api_Get("srv_app", "sist_mant_usuariossucs_get", "usuario=" + usuario);

            //Validar si hubo resultados
            if (result.valido == true)
            {
                // The response is one JSON object holding three arrays, mant_sucursales,
                // mant_bodegas and mant_cajas, each turned into a DataTable bound to its grid.
                JObject jsonres = JsonConvert.DeserializeObject<JObject>(result.content);
                grid_sucursales.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonres["mant_sucursales"].ToString());
                grid_bodegas.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonres["mant_bodegas"].ToString());
                grid_cajas.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonres["mant_cajas"].ToString());
            }

            // Si existen datos, desplazar a ultima celda
            if (grid_sucursales.Rows.Count > 1)
                grid_sucursales.Col = 2;
            // Row 0 is the fixed header, so a count above 1 means at least one data row exists
            // before the cursor is moved to column index 2.
            if (grid_bodegas.Rows.Count > 1)
                grid_bodegas.Col = 2;

          
            // Poner el foco en el grid
            grid_sucursales.Focus();

            // Ya no ha sido editada esta pantalla
            m_edited = false;
        }

        /// <summary>
        /// Close runs FormClosing, which may ask before discarding edits or cancel the close.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sends every row of all three grids, not only the changed ones. Sucursal and bodega rows
        /// share one list and are told apart by usrdata_tipo "S" or "B"; cajas go in their own
        /// list, keyed by the caj_cuenta text. Each loop starts at 1 to skip the header: with
        /// Rows.Count 4 it reads rows 1, 2 and 3. On an invalid result or an exception, both flags
        /// stay as they were and Grabar stays enabled, so the user can retry.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            try
            {
                var x = new grp_mant_usuarios_data();
                x.mant_usuarios_data = new List<mod_mant_usuarios_data>();
                x.mant_usuarios_cajas = new List<mod_mant_usuarios_cajas>(); 

                // Recorrer grid_sucursales
                for (var r = 1; r <= grid_sucursales.Rows.Count - 1; r++)
                {
                    var grw = new mod_mant_usuarios_data();
                    grw.usrdata_usuario = txt_usuario.Text.Trim();
                    grw.usrdata_tipo = "S";
                    grw.usrdata_numero = Mycls.toint(grid_sucursales[r, "suc_numero"]);
                    grw.usrdata_activo =  Mycls.toint(grid_sucursales[r, "suc_activo"]);
                    grw.usrdata_default =  Mycls.toint( grid_sucursales[r, "suc_default"]);
                        x.mant_usuarios_data.Add(grw);
                }

                // Recorrer grid_bodegas
                for (var r = 1; r <= grid_bodegas.Rows.Count - 1; r++)
                {
                    var grw = new mod_mant_usuarios_data();
                    grw.usrdata_usuario = txt_usuario.Text.Trim();
                    grw.usrdata_tipo = "B";
                    grw.usrdata_numero = Mycls.toint(grid_bodegas[r, "bod_numero"]);
                    grw.usrdata_activo =  Mycls.toint(grid_bodegas[r, "bod_activo"]);
                    grw.usrdata_default =  Mycls.toint(grid_bodegas[r, "bod_default"]);
                        x.mant_usuarios_data.Add(grw);
                }

                // Recorrer grid_cajas
                for (var r = 1; r <= grid_cajas.Rows.Count - 1; r++)
                {
                    var grw = new mod_mant_usuarios_cajas();
                    grw.usrcaja_usuario = txt_usuario.Text.Trim();
                    grw.usrcaja_caja =      grid_cajas[r, "caj_cuenta"].ToString();
                    grw.usrcaja_activo =    Mycls.toint(grid_cajas[r, "caj_activo"]);
                    grw.usrcaja_default =   Mycls.toint(grid_cajas[r, "caj_default"]);
                    x.mant_usuarios_cajas.Add(grw);

                }

                // Grabar Datos
                var result = await clscom.Api_Post(x, "srv_app", "sist_mant_usuariossuc_save", "usuario=" + txt_usuario.Text.Trim());

                // On success, closing no longer prompts, Grabar stays disabled until the next
                // edit, and m_cambiado makes the dialog return OK.
                if (result.valido == true)
                {
                    m_edited = false;
                    cmd_grabar.Enabled = false;
                    m_cambiado = true;
                }
                else
                {
                    txt_usuario.Focus();
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        #region  Eventos del grid sucursales

        /// <summary>
        /// Keeps the cursor off the suc_numero and suc_descripcion columns by moving it to
        /// suc_activo. The null check skips this when the grid has no suc_numero column.
        /// </summary>
        private void grid_sucursales_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (grid_sucursales.Cols["suc_numero"] != null)
            {
                if (e.NewRange.c1 == grid_sucursales.Cols["suc_numero"].Index || e.NewRange.c1 == grid_sucursales.Cols["suc_descripcion"].Index)
                {
                    grid_sucursales.Col = grid_sucursales.Cols["suc_activo"].Index;
                    e.Cancel = true;
                }
            }
         }

        /// <summary>
        /// Blocks editing of the number and description, so the suc_numero value sent as
        /// usrdata_numero on save cannot be typed over.
        /// </summary>
        private void grid_sucursales_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Col == grid_sucursales.Cols["suc_numero"].Index || e.Col == grid_sucursales.Cols["suc_descripcion"].Index)
            {
                grid_sucursales.Col= grid_sucursales.Cols["suc_activo"].Index;
                    e.Cancel = true;
            } 
           
        }

        /// <summary>
        /// Turning activo off clears that row's default. Turning default on clears default on every
        /// other row and forces activo on. For example, with default on row 2, ticking default on
        /// row 3 sets rows 1 and 2 to 0 and sets row 3's activo to 1 if it was 0. Any edit,
        /// including unticking default, enables saving.
        /// </summary>
        private void grid_sucursales_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Marcar sucursal inactiva
            if (e.Col == grid_sucursales.Cols["suc_activo"].Index)
            {
                // Marcar como inactivo
                if (Mycls.toint(grid_sucursales[e.Row, "suc_activo"]) == 0)
                    grid_sucursales[e.Row, "suc_default"] = 0;
            }
            else if (e.Col == grid_sucursales.Cols["suc_default"].Index)
            {
                // Marcar el resto como no default y como activo
                if (Mycls.toint(grid_sucursales[e.Row, "suc_default"]) == 1)
                {
                    // Starts at 1 to leave the header alone and skips the edited row, so only that
                    // row keeps default 1.
                    for (var r = 1; r <= grid_sucursales.Rows.Count - 1; r++)
                    {
                        if (r != e.Row)
                            grid_sucursales[r, "suc_default"] = 0;
                    }

                    // Mantener el activo encendido
                    if (Mycls.toint(grid_sucursales[e.Row, "suc_activo"]) == 0)
                        grid_sucursales[e.Row, "suc_activo"] = 1;
                }

            }

            // Activar boton para grabar registro
            cmd_grabar.Enabled = true;
            m_edited = true;
        }



        #endregion
        
        #region  Eventos del grid bodegas

        /// <summary>
        /// Same redirect as the sucursales grid, away from bod_numero and bod_descripcion onto
        /// bod_activo.
        /// </summary>
        private void grid_bodegas_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (grid_bodegas.Cols["bod_numero"] != null)
            {
                if (e.NewRange.c1 == grid_bodegas.Cols["bod_numero"].Index || e.NewRange.c1 == grid_bodegas.Cols["bod_descripcion"].Index)
                {
                    grid_bodegas.Col = grid_bodegas.Cols["bod_activo"].Index;
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Protects bod_numero, which is sent as usrdata_numero with tipo "B".
        /// </summary>
        private void grid_bodegas_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Col == grid_bodegas.Cols["bod_numero"].Index || e.Col == grid_bodegas.Cols["bod_descripcion"].Index)
            {
                grid_bodegas.Col = grid_bodegas.Cols["bod_activo"].Index;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same default and activo rules as sucursales, applied to the bod_ columns.
        /// </summary>
        private void grid_bodegas_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Marcar bodega inactiva
            if (e.Col == grid_bodegas.Cols["bod_activo"].Index)
            {
                // Marcar como inactivo
                if (Mycls.toint(grid_bodegas[e.Row, "bod_activo"])  == 0)
                    grid_bodegas[e.Row, "bod_default"] = 0;
            }
            else if (e.Col == grid_bodegas.Cols["bod_default"].Index)
            {
                // Marcar el resto como no default y como activo
                if (Mycls.toint(grid_bodegas[e.Row, "bod_default"]) == 1)
                {
                    for (var r = 1; r <= grid_bodegas.Rows.Count - 1; r++)
                    {
                        if (r != e.Row)
                            grid_bodegas[r, "bod_default"] = 0;
                    }
                    // Mantener el activo encendido
                    if (Mycls.toint(grid_bodegas[e.Row, "bod_activo"]) == 0)
                        grid_bodegas[e.Row, "bod_activo"] = 1;
                }
        
            }

            // Activar boton para grabar registro
            cmd_grabar.Enabled = true;
            m_edited = true;
        }
        #endregion

        #region  Eventos del grid cajas

        /// <summary>
        /// Redirects from caj_cuenta and caj_descripcion to caj_activo; caj_cuenta is the key sent
        /// as usrcaja_caja.
        /// </summary>
        private void grid_cajas_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (grid_cajas.Cols["caj_cuenta"] != null)
            {
                if (e.NewRange.c1 == grid_cajas.Cols["caj_cuenta"].Index || e.NewRange.c1 == grid_cajas.Cols["caj_descripcion"].Index)
                {
                    grid_cajas.Col = grid_cajas.Cols["caj_activo"].Index;
                    e.Cancel = true;
                }
            }
        }


        /// <summary>
        /// Blocks editing of caj_cuenta and caj_descripcion.
        /// </summary>
        private void grid_cajas_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Col == grid_cajas.Cols["caj_cuenta"].Index || e.Col == grid_cajas.Cols["caj_descripcion"].Index)
            {
                grid_cajas.Col = grid_cajas.Cols["caj_activo"].Index;
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Same rules for cajas: turning off caj_activo clears caj_default, and setting caj_default
        /// clears it on every other row and turns on caj_activo.
        /// </summary>
        private void grid_cajas_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Marcar caja  inactiva
            if (e.Col == grid_cajas.Cols["caj_activo"].Index)
            {
                // Marcar como inactivo
                if (Mycls.toint(grid_cajas[e.Row, "caj_activo"]) == 0)
                    grid_cajas[e.Row, "caj_default"] = 0;
            }
            else if (e.Col == grid_cajas.Cols["caj_default"].Index)
            {
                // Marcar el resto como no default y como activo
                if (Mycls.toint(grid_cajas[e.Row, "caj_default"]) == 1)
                {
                    for (var r = 1; r <= grid_cajas.Rows.Count - 1; r++)
                    {
                        if (r != e.Row)
                            grid_cajas[r, "caj_default"] = 0;
                    }
                    // Mantener el activo encendido
                    if (Mycls.toint(grid_cajas[e.Row, "caj_activo"]) == 0)
                        grid_cajas[e.Row, "caj_activo"] = 1;
                }

            }

            // Activar boton para grabar registro
            cmd_grabar.Enabled = true;
            m_edited = true;
        }
        #endregion
    }
}
