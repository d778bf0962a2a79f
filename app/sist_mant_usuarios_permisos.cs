/*
 * Edits one user's access rights per branch in a grid and sends them to the srv_app API.
 * Transacc_CargarPermisos starts it: it fills the module filter, then requests branch 0, which
 * fills both the branch combo and the grid. Picking another branch, or copying another user's
 * rights, reloads the grid through the same sist_mant_permisos_get request. Each row holds six
 * action values and six show flags: InitGridPermisos hides cells whose flag is 0, the edit handler
 * refuses changes to them, and cmd_grabar_Click sends them as 0. m_edited tracks unsaved changes
 * for the close prompt, and m_loading keeps combo_modulo_RowChange idle while CargarModulos fills
 * the module combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;

namespace sam3_api
{
    /// <summary>
    /// Modal editor for one user's rights; the user comes only from Transacc_CargarPermisos, and
    /// txt_usuario is read-only, so the user cannot change it here.
    /// </summary>
    public class sist_mant_usuarios_permisos : System.Windows.Forms.Form
    {
        /// <summary>
        /// API and message helper; every server request and the close confirmation go through it.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Set while code fills a combo, so its RowChange handler skips work that is meant for user
        /// selections.
        /// </summary>
        private bool m_loading = false;
        /// <summary>
        /// True while the grid holds changes not yet accepted by the server; FormClosing reads it
        /// to decide whether to ask before closing.
        /// </summary>
        private bool m_edited = false;

#region  Form irc_referencias_data

        public sist_mant_usuarios_permisos()
        {
            // Creates the controls and hooks every handler; nothing in this class may touch a
            // control before this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Restores the position saved for this user on close. The current position is the default
        /// when none is stored.
        /// </summary>
        private void sist_compania_data_Load(object sender, System.EventArgs e)
        {
            // Settings are keyed by the form's Name, so every instance of this form shares one
            // stored position per user.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Asks for confirmation only when there are changes, the user is closing, and the dialog
        /// was not closed with OK. Answering no cancels the close.
        /// </summary>
        private void sist_compania_data_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing through Cerrar or Esc also arrives here as UserClosing, so every user path
            // out of the form is checked.
            if (m_edited & e.CloseReason == CloseReason.UserClosing & DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                if (!clscom.msgyesno("Desea perder los cambios realizados al registro?", ""))
                {
                    e.Cancel = true;
                }
            }
        }

        private void sist_compania_data_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Runs only after a close that was not cancelled, so answering no to the prompt stores
            // nothing.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control. They
        /// fire only with no modifier keys held.
        /// </summary>
        private void sist_compania_data_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape & !e.Alt & !e.Shift & !e.Control)
            {
                // SuppressKeyPress keeps the key from also reaching the focused control after the
                // form has handled it.
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_cancelar.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F8 & !e.Alt & !e.Shift & !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F6 and F7 are not handled here, so with KeyPreview they pass on to
                // grid_permisos_KeyDown, and only while the grid has focus.
                cmd_copiarpermisos.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F10 & !e.Alt & !e.Shift & !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_grabar.PerformClick();
            }
        }

        private void sist_compania_data_Shown(object sender, System.EventArgs e)
        {
        }

#endregion

#region Acciones de tabla


        /// <summary>
        /// Entry point. The first request uses branch 0 and also returns the branch list that fills
        /// the branch combo.
        /// </summary>
        public async void Transacc_CargarPermisos(string usuario)
        {
            // Set first because the branch reload and the save both read the user from this box,
            // not from the parameter.
            txt_usuario.Text = usuario;
            // The module combo is filled before any data arrives, so its blank first entry is
            // selected and every row is shown once the grid loads.
            CargarModulos();

            // cargar los permisos
            var sJson = await clscom.Api_Get("srv_app", "sist_mant_permisos_get", "usuario=" + usuario + "&sucursal=0");
            // When the request fails, the grid and the branch combo stay as they were and no error
            // is handled here.
            if (sJson.valido)
            {
                JObject joe = JsonConvert.DeserializeObject<JObject>(sJson.content);
                // The branch list comes only with this first load; later branch changes and copies
                // reuse the combo as filled here.
                clscom.App_CargarSucursales((JArray)joe["mant_sucursales"], combo_sucursalperm, false);
                // The mant_permisos array becomes a DataTable; Newtonsoft.Json infers each
                // column's type from the rows it reads.
                grid_permisos.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(joe["mant_permisos"].ToString());
                // Styles are set cell by cell, so they must be applied after the new DataSource is
                // bound, not before.
                InitGridPermisos();
            }

            // por ultimo, coloco foco en control
            grid_permisos.Col = 3;
            grid_permisos.Focus();
            // Set last, so that loading the data is not counted as an edit and closing right away
            // does not ask.
            m_edited = false;
        }

        /// <summary>
        /// Cargar el combo de los modulos
        /// </summary>
        private void CargarModulos()
        {
            // Held true so that setting SelectedIndex below does not run the module filter over
            // the grid.
            m_loading = true;
            combo_modulo.ClearItems();
            // Each item is "name;code": the text before the semicolon goes in column 0 and the
            // code in column 1, so ";" adds a row whose name and code are both empty.
            combo_modulo.AddItem(";");
            combo_modulo.AddItem("CAJA/BANCOS;CA");
            combo_modulo.AddItem("CONTABILIDAD;CO");
            combo_modulo.AddItem("CLIENTES;CL");
            combo_modulo.AddItem("COMPRAS;CM");
            combo_modulo.AddItem("FACTURACION;FA");
            combo_modulo.AddItem("INVENTARIOS;IN");
            combo_modulo.AddItem("PROVEEDORES;PR");
            combo_modulo.AddItem("RRHH;RO");
            combo_modulo.AddItem("PROCESOS;CP");
            // Hides the code column, so the list shows only names while column 1 still supplies
            // the code to combo_modulo_RowChange.
            combo_modulo.Splits[0].DisplayColumns[1].Visible = false;
            combo_modulo.SelectedIndex = 0;
            m_loading = false;
        }

        /// <summary>
        /// Hides the checkbox of each action whose show flag is 0 and bolds the description of rows
        /// whose permit_numero is 1. It runs after every reload because styles are set per cell.
        /// </summary>
        private void InitGridPermisos()
        {
            // coloco el estilo para las celdas que estan ocultas
            CellStyle style = grid_permisos.Styles.Add("HiddenStyle");
            // DisplayEnum.None draws nothing in the cell, so the checkbox of an action the option
            // does not offer disappears.
            style.Display = DisplayEnum.None;

            CellStyle style2 = grid_permisos.Styles.Add("BoldStyle");
            // Takes the name and size from the style's current font and changes only the weight.
            Font drawFont3 = new Font(style2.Font.Name, style2.Font.Size, System.Drawing.FontStyle.Bold);
            style2.Font = drawFont3;

            // recorro todas las celdsd para des-habilitar las que estan en cero
            for (int f = 1; f <= grid_permisos.Rows.Count - 1; f++)
            {
                // Row 0 is the header, so data starts at row 1; with three options Rows.Count is 4
                // and f runs 1 to 3.
                if (Mycls.toint(grid_permisos[f, "permit_numero"]) == 1)
                {
                    grid_permisos.SetCellStyle(f, "permit_descripcion", style2);
                }

                if (Mycls.toint(grid_permisos[f, "permit_show_ejec"]) == 0)
                {
                    grid_permisos.SetCellStyle(f, grid_permisos.Cols["permit_ejec"].Index, style);
                }

                if (Mycls.toint(grid_permisos[f, "permit_show_cons"]) == 0)
                {
                    grid_permisos.SetCellStyle(f, grid_permisos.Cols["permit_cons"].Index, style);
                }

                if (Mycls.toint(grid_permisos[f, "permit_show_mod"]) == 0)
                {
                    grid_permisos.SetCellStyle(f, grid_permisos.Cols["permit_mod"].Index, style);
                }

                if (Mycls.toint(grid_permisos[f, "permit_show_creat"]) == 0)
                {
                    grid_permisos.SetCellStyle(f, grid_permisos.Cols["permit_creat"].Index, style);
                }

                if (Mycls.toint(grid_permisos[f, "permit_show_print"]) == 0)
                {
                    grid_permisos.SetCellStyle(f, grid_permisos.Cols["permit_print"].Index, style);
                }

                if (Mycls.toint(grid_permisos[f, "permit_show_mant"]) == 0)
                {
                    grid_permisos.SetCellStyle(f, grid_permisos.Cols["permit_mant"].Index, style);
                }
            }
        }

#endregion

#region botonoes y eventos uno a uno

        private void cmd_cancelar_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds one record per grid row, starting at row 1 because row 0 is the header. Rows
        /// hidden by the module filter are included, so a save always sends every option of the
        /// branch, not just the visible ones.
        /// </summary>
        private async void cmd_grabar_Click(object sender, System.EventArgs e)
        {
            // One record per data row, so a grid with 40 options posts 40 records in a single
            // request.
            List<SamServer.mod_mant_permisos> rows = new List<SamServer.mod_mant_permisos>();
            for (int f = 1; f <= grid_permisos.Rows.Count - 1; f++)
            {
                var permiso = new SamServer.mod_mant_permisos();
                // Trimmed, so padding in the text box is not stored as part of the user name.
                permiso.permit_user = txt_usuario.Text.Trim();
                // Every record takes the branch selected in the combo at save time. The second
                // combo column holds the branch number.
                permiso.permit_sucursal = Mycls.toint(combo_sucursalperm.Columns[1].CellValue(combo_sucursalperm.SelectedIndex));
                permiso.permit_tipo = grid_permisos[f, "permit_tipo"].ToString();
                permiso.permit_numero = Mycls.toint(grid_permisos[f, "permit_numero"]);
                permiso.permit_descripcion = grid_permisos[f, "permit_descripcion"].ToString();
                // An action whose show flag is not 1 is sent as 0 whatever its cell holds. This
                // keeps hidden actions from being granted, for example through copied or
                // bulk-marked values.
                permiso.permit_ejec = Mycls.toint(grid_permisos[f, "permit_show_ejec"]) == 1 ? Mycls.toint(grid_permisos[f, "permit_ejec"]) : 0;
                permiso.permit_cons = Mycls.toint(grid_permisos[f, "permit_show_cons"]) == 1 ? Mycls.toint(grid_permisos[f, "permit_cons"]) : 0;
                permiso.permit_mod = Mycls.toint(grid_permisos[f, "permit_show_mod"]) == 1 ? Mycls.toint(grid_permisos[f, "permit_mod"]) : 0;
                permiso.permit_creat = Mycls.toint(grid_permisos[f, "permit_show_creat"]) == 1 ? Mycls.toint(grid_permisos[f, "permit_creat"]) : 0;
                permiso.permit_print = Mycls.toint(grid_permisos[f, "permit_show_print"]) == 1 ? Mycls.toint(grid_permisos[f, "permit_print"]) : 0;
                permiso.permit_mant = Mycls.toint(grid_permisos[f, "permit_show_mant"]) == 1 ? Mycls.toint(grid_permisos[f, "permit_mant"]) : 0;
                // Example: a row with permit_show_cons 0 and permit_cons 1 is added with
                // permit_cons 0, while permit_ejec keeps its cell value when permit_show_ejec is
                // 1.
                rows.Add(permiso);
            }
            // guardar los permisos
            var sJson = await clscom.Api_Post(rows, "srv_app", "sist_mant_permisos_save");
            // The save button is only disabled and the edited flag cleared when the server accepts
            // the save. On failure both stay as they were, so the changes can be saved again.
            if (sJson.valido)
            {
                // Focus moves to the branch combo, ready for the user to pick the next branch to
                // edit.
                combo_sucursalperm.Focus();
                m_edited = false;
                cmd_grabar.Enabled = false;
            }
            else
            {
                // The edited flag stays true, so closing after a failed save still asks before the
                // changes are lost.
                txt_usuario.Focus();
            }
        }

        private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Skipped while m_loading is set, so filling the combo does not trigger a server request.
        /// </summary>
        private async void combo_sucursalperm_RowChange(object sender, System.EventArgs e)
        {
            if (!m_loading)
            {
                // Empties the grid first, so a failed request leaves no rights from the previous
                // branch on screen.
                grid_permisos.DataSource = new DataTable();
                // The new data arrives with every row visible, so the module filter is reset to
                // the blank entry to match.
                combo_modulo.SelectedIndex = 0;
                // Reads the branch number from hidden column 1 of the selected row, the same
                // column the save uses.
                int sucursal = Mycls.toint(combo_sucursalperm.Columns[1].CellValue(combo_sucursalperm.SelectedIndex));
                var sJson = await clscom.Api_Get("srv_app", "sist_mant_permisos_get", "usuario=" + txt_usuario.Text + "&sucursal=" + sucursal.ToString());
                if (sJson.valido)
                {
                    JObject joe = JsonConvert.DeserializeObject<JObject>(sJson.content);
                    // On failure the grid stays on the empty table set above, and InitGridPermisos
                    // then finds no data rows to style.
                    grid_permisos.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(joe["mant_permisos"].ToString());
                }

                // formato de la grilla
                InitGridPermisos();
                grid_permisos.Col = 3;
                grid_permisos.Focus();
                // Freshly loaded rights match the server, so there is nothing to lose on close.
                m_edited = false;
            }
        }

        /// <summary>
        /// Sets each action to its show flag, so only actions the option offers become 1 and hidden
        /// ones stay 0.
        /// </summary>
        private void cmd_marcartodos_Click(object sender, System.EventArgs e)
        {
            grid_permisos.Focus();
            for (int f = 1; f <= grid_permisos.Rows.Count - 1; f++)
            {
                // Example: with show flags ejec 1 and cons 0, the row gets permit_ejec 1 and
                // permit_cons 0, so no hidden action is marked.
                grid_permisos[f, "permit_ejec"] = Mycls.toint(grid_permisos[f, "permit_show_ejec"]);
                grid_permisos[f, "permit_cons"] = Mycls.toint(grid_permisos[f, "permit_show_cons"]);
                grid_permisos[f, "permit_mod"] = Mycls.toint(grid_permisos[f, "permit_show_mod"]);
                grid_permisos[f, "permit_creat"] = Mycls.toint(grid_permisos[f, "permit_show_creat"]);
                grid_permisos[f, "permit_print"] = Mycls.toint(grid_permisos[f, "permit_show_print"]);
                grid_permisos[f, "permit_mant"] = Mycls.toint(grid_permisos[f, "permit_show_mant"]);
            }

            // Bulk marking counts as an edit, which enables Grabar and makes closing ask first.
            m_edited = true;
            cmd_grabar.Enabled = true;
        }

        /// <summary>
        /// Clears all six actions on every row, including rows hidden by the module filter.
        /// </summary>
        private void cmd_desmarcartodos_Click(object sender, System.EventArgs e)
        {
            grid_permisos.Focus();
            for (int f = 1; f <= grid_permisos.Rows.Count - 1; f++)
            {
                grid_permisos[f, "permit_ejec"] = 0;
                grid_permisos[f, "permit_cons"] = 0;
                grid_permisos[f, "permit_mod"] = 0;
                grid_permisos[f, "permit_creat"] = 0;
                grid_permisos[f, "permit_print"] = 0;
                grid_permisos[f, "permit_mant"] = 0;
            }

            // The result is only on screen until Grabar posts it; clearing alone removes nothing
            // on the server.
            m_edited = true;
            cmd_grabar.Enabled = true;
        }

        /// <summary>
        /// Loads another user's rights for a chosen branch into the grid. Saving stores them under
        /// the user in txt_usuario and the branch in the combo, not under the user they were copied
        /// from.
        /// </summary>
        private async void cmd_copiarpermisos_Click(object sender, System.EventArgs e)
        {
            sist_mant_usuarios_copiar usrfrm = new sist_mant_usuarios_copiar();
            // The copy request runs only when the dialog returns OK, and it reads the chosen user
            // and branch from the dialog's two public fields.
            if (usrfrm.ShowDialog() == DialogResult.OK)
            {
                string usuario = usrfrm.m_return_usuario;
                int sucursal = usrfrm.m_return_sucursal;
                // cargar los permisos
                var sJson = await clscom.Api_Get("srv_app", "sist_mant_permisos_get", "usuario=" + usuario + "&sucursal=" + sucursal.ToString());
                if (sJson.valido)
                {
                    JObject joe = JsonConvert.DeserializeObject<JObject>(sJson.content);
                    // The copied rows replace the grid contents; on failure the current rows stay.
                    grid_permisos.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(joe["mant_permisos"].ToString());
                }

                // formato de la grilla
                InitGridPermisos();
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // after its fields have been read.
            usrfrm.Dispose();

            // por ultimo, coloco foco en control
            grid_permisos.Col = 3;
            grid_permisos.Focus();
            // The copied rights are not stored for this user yet, so the form counts as edited.
            // Closing will then ask before discarding them.
            m_edited = true;
            cmd_grabar.Enabled = true;
        }

        private void grid_permisos_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // The columns only exist once a DataSource has been bound. Before that, Cols returns
            // null.
            if (grid_permisos.Cols["permit_numero"] != null)
            {
                // no permito que se seleccion estas dos columnas
                if (e.NewRange.c1 == grid_permisos.Cols["permit_numero"].Index || e.NewRange.c1 == grid_permisos.Cols["permit_descripcion"].Index)
                {
                    // Moves the cursor to the first action column, so number and description cells
                    // cannot be selected.
                    grid_permisos.Col = grid_permisos.Cols["permit_ejec"].Index;
                    e.Cancel = true;
                }
            }
        }

        private void grid_permisos_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Col == grid_permisos.Cols["permit_numero"].Index || e.Col == grid_permisos.Cols["permit_descripcion"].Index)
            {
                // Editing is refused for the number and description, and the cursor moves to the
                // first action column instead.
                grid_permisos.Col = grid_permisos.Cols["permit_ejec"].Index;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Accepts the edit only when the edited column is one of the six action columns and that
        /// row's show flag for it is 1. Any other edit is cancelled and does not mark the form as
        /// edited.
        /// </summary>
        private void grid_permisos_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Stays false unless the edited column matches one action and that row's matching show
            // flag is 1.
            bool puede_editar = false;
            if (e.Col == grid_permisos.Cols["permit_ejec"].Index && Mycls.toint(grid_permisos[e.Row, "permit_show_ejec"]) == 1)
            {
                puede_editar = true;
            }

            if (e.Col == grid_permisos.Cols["permit_cons"].Index && Mycls.toint(grid_permisos[e.Row, "permit_show_cons"]) == 1)
            {
                puede_editar = true;
            }

            if (e.Col == grid_permisos.Cols["permit_mod"].Index && Mycls.toint(grid_permisos[e.Row, "permit_show_mod"]) == 1)
            {
                puede_editar = true;
            }

            if (e.Col == grid_permisos.Cols["permit_creat"].Index && Mycls.toint(grid_permisos[e.Row, "permit_show_creat"]) == 1)
            {
                puede_editar = true;
            }

            if (e.Col == grid_permisos.Cols["permit_print"].Index && Mycls.toint(grid_permisos[e.Row, "permit_show_print"]) == 1)
            {
                puede_editar = true;
            }

            if (e.Col == grid_permisos.Cols["permit_mant"].Index && Mycls.toint(grid_permisos[e.Row, "permit_show_mant"]) == 1)
            {
                puede_editar = true;
            }

            // Example: editing permit_cons on a row with permit_show_cons 0 matches none of the
            // six checks, so the edit is cancelled and Grabar is not enabled.
            if (puede_editar)
            {
                cmd_grabar.Enabled = true;
                m_edited = true;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void grid_permisos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Handled in the grid's own KeyDown, so these shortcuts work only while the grid has
            // focus.
            if (e.KeyCode == Keys.F6 & e.Control == false & e.Alt == false & e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_marcartodos.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F7 & e.Control == false & e.Alt == false & e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_desmarcartodos.PerformClick();
            }
        }

        /// <summary>
        /// Shows only the rows whose permit_tipo matches the selected module code. The blank first
        /// entry has an empty code and shows every row.
        /// </summary>
        private void combo_modulo_RowChange(object sender, System.EventArgs e)
        {
            if (!m_loading)
            {
                grid_permisos.Focus();
                // Column 1 holds the module code; the blank first entry gives "".
                string tipo = combo_modulo.Columns[1].CellValue(combo_modulo.SelectedIndex).ToString();
                // filtro los datos del grid por este modulo
                for (int f = 1; f <= grid_permisos.Rows.Count - 1; f++)
                {
                    // Example: choosing "FACTURACION" gives "FA", so only rows whose permit_tipo
                    // is "FA" stay visible. Hidden rows are still saved and still changed by the
                    // marking buttons.
                    grid_permisos.Rows[f].Visible = tipo == "" || tipo == grid_permisos[f, "permit_tipo"].ToString();
                }
            }
        }

#endregion

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        internal tormerix.sam_button cmd_cancelar;
        /// <summary>
        /// Starts disabled and is enabled only by an accepted edit, a bulk marking or a copy, so an
        /// unchanged load cannot be saved.
        /// </summary>
        internal tormerix.sam_button cmd_grabar;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal C1.Win.C1Input.C1Label C1Label2;
        internal C1.Win.C1Input.C1Label C1Label1;
        /// <summary>
        /// Its columns come from the ColumnInfo resource with AutoGenerateColumns off, and the
        /// handlers find them by name such as permit_ejec and permit_show_ejec.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_permisos;
        internal System.Windows.Forms.Button cmd_copiarpermisos;
        internal System.Windows.Forms.Button cmd_desmarcartodos;
        internal System.Windows.Forms.Button cmd_marcartodos;
        /// <summary>
        /// Filled in AddItem mode by CargarModulos; its selection filters the visible grid rows by
        /// permit_tipo.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_modulo;
        /// <summary>
        /// Filled from the branch list of the first load; column 1 of each row holds the branch
        /// number used for reloads and for the save.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_sucursalperm;
        /// <summary>
        /// Read-only, at most 15 characters and upper case; it holds the user whose rights are
        /// loaded and saved.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_usuario;
        internal C1.Win.C1Input.C1Label label_numero;

        /// <summary>
        /// Builds the controls and wires all handlers. KeyPreview is on for the form shortcuts,
        /// Cerrar is the CancelButton, and the grid starts with only its header row.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sist_mant_usuarios_permisos));
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.C1Label2 = new C1.Win.C1Input.C1Label();
            this.C1Label1 = new C1.Win.C1Input.C1Label();
            this.cmd_copiarpermisos = new System.Windows.Forms.Button();
            this.cmd_desmarcartodos = new System.Windows.Forms.Button();
            this.cmd_marcartodos = new System.Windows.Forms.Button();
            this.combo_modulo = new C1.Win.C1List.C1Combo();
            this.combo_sucursalperm = new C1.Win.C1List.C1Combo();
            this.txt_usuario = new C1.Win.C1Input.C1TextBox();
            this.label_numero = new C1.Win.C1Input.C1Label();
            this.grid_permisos = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_modulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursalperm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_usuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_permisos)).BeginInit();
            this.SuspendLayout();
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.arrowleft;
            this.cmd_cancelar.Location = new System.Drawing.Point(262, 463);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 8;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(102, 463);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 7;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // C1Label2
            // 
            this.C1Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.C1Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.C1Label2.Location = new System.Drawing.Point(5, 28);
            this.C1Label2.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label2.Name = "C1Label2";
            this.C1Label2.Size = new System.Drawing.Size(77, 21);
            this.C1Label2.TabIndex = 111;
            this.C1Label2.Tag = null;
            this.C1Label2.Text = "Módulo";
            this.C1Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.C1Label2.TextDetached = true;
            // 
            // C1Label1
            // 
            this.C1Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.C1Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.C1Label1.Location = new System.Drawing.Point(5, 6);
            this.C1Label1.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label1.Name = "C1Label1";
            this.C1Label1.Size = new System.Drawing.Size(77, 21);
            this.C1Label1.TabIndex = 110;
            this.C1Label1.Tag = null;
            this.C1Label1.Text = "Sucursal";
            this.C1Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.C1Label1.TextDetached = true;
            // 
            // cmd_copiarpermisos
            // 
            this.cmd_copiarpermisos.Location = new System.Drawing.Point(274, 429);
            this.cmd_copiarpermisos.Name = "cmd_copiarpermisos";
            this.cmd_copiarpermisos.Size = new System.Drawing.Size(142, 24);
            this.cmd_copiarpermisos.TabIndex = 6;
            this.cmd_copiarpermisos.TabStop = false;
            this.cmd_copiarpermisos.Text = "[F8] Copiar permisos";
            this.cmd_copiarpermisos.UseVisualStyleBackColor = true;
            this.cmd_copiarpermisos.Click += new System.EventHandler(this.cmd_copiarpermisos_Click);
            // 
            // cmd_desmarcartodos
            // 
            this.cmd_desmarcartodos.Location = new System.Drawing.Point(160, 429);
            this.cmd_desmarcartodos.Name = "cmd_desmarcartodos";
            this.cmd_desmarcartodos.Size = new System.Drawing.Size(99, 24);
            this.cmd_desmarcartodos.TabIndex = 5;
            this.cmd_desmarcartodos.TabStop = false;
            this.cmd_desmarcartodos.Text = "[F7] Des-marcar";
            this.cmd_desmarcartodos.UseVisualStyleBackColor = true;
            this.cmd_desmarcartodos.Click += new System.EventHandler(this.cmd_desmarcartodos_Click);
            // 
            // cmd_marcartodos
            // 
            this.cmd_marcartodos.Location = new System.Drawing.Point(45, 429);
            this.cmd_marcartodos.Name = "cmd_marcartodos";
            this.cmd_marcartodos.Size = new System.Drawing.Size(91, 24);
            this.cmd_marcartodos.TabIndex = 4;
            this.cmd_marcartodos.TabStop = false;
            this.cmd_marcartodos.Text = "[F6] Marcar ";
            this.cmd_marcartodos.UseVisualStyleBackColor = true;
            this.cmd_marcartodos.Click += new System.EventHandler(this.cmd_marcartodos_Click);
            // 
            // combo_modulo
            // 
            this.combo_modulo.AllowColMove = false;
            this.combo_modulo.AllowSort = false;
            this.combo_modulo.AutoCompletion = true;
            this.combo_modulo.AutoDropDown = true;
            this.combo_modulo.AutoSize = false;
            this.combo_modulo.Caption = "";
            this.combo_modulo.CaptionHeight = 17;
            this.combo_modulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_modulo.ColumnCaptionHeight = 17;
            this.combo_modulo.ColumnFooterHeight = 17;
            this.combo_modulo.ColumnHeaders = false;
            this.combo_modulo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_modulo.ContentHeight = 14;
            this.combo_modulo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_modulo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_modulo.ExtendRightColumn = true;
            this.combo_modulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.combo_modulo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_modulo.Images"))));
            this.combo_modulo.LimitToList = true;
            this.combo_modulo.Location = new System.Drawing.Point(86, 30);
            this.combo_modulo.MatchEntryTimeout = ((long)(2000));
            this.combo_modulo.MaxDropDownItems = ((short)(10));
            this.combo_modulo.MaxLength = 32767;
            this.combo_modulo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_modulo.Name = "combo_modulo";
            this.combo_modulo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_modulo.Size = new System.Drawing.Size(206, 20);
            this.combo_modulo.SuperBack = true;
            this.combo_modulo.TabIndex = 1;
            this.combo_modulo.RowChange += new System.EventHandler(this.combo_modulo_RowChange);
            this.combo_modulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_modulo.PropBag = resources.GetString("combo_modulo.PropBag");
            // 
            // combo_sucursalperm
            // 
            this.combo_sucursalperm.AllowColMove = false;
            this.combo_sucursalperm.AllowSort = false;
            this.combo_sucursalperm.AutoCompletion = true;
            this.combo_sucursalperm.AutoDropDown = true;
            this.combo_sucursalperm.AutoSize = false;
            this.combo_sucursalperm.Caption = "";
            this.combo_sucursalperm.CaptionHeight = 17;
            this.combo_sucursalperm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_sucursalperm.ColumnCaptionHeight = 17;
            this.combo_sucursalperm.ColumnFooterHeight = 17;
            this.combo_sucursalperm.ColumnHeaders = false;
            this.combo_sucursalperm.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_sucursalperm.ContentHeight = 14;
            this.combo_sucursalperm.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sucursalperm.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sucursalperm.ExtendRightColumn = true;
            this.combo_sucursalperm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.combo_sucursalperm.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursalperm.Images"))));
            this.combo_sucursalperm.LimitToList = true;
            this.combo_sucursalperm.Location = new System.Drawing.Point(86, 6);
            this.combo_sucursalperm.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursalperm.MaxDropDownItems = ((short)(10));
            this.combo_sucursalperm.MaxLength = 32767;
            this.combo_sucursalperm.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursalperm.Name = "combo_sucursalperm";
            this.combo_sucursalperm.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursalperm.Size = new System.Drawing.Size(206, 20);
            this.combo_sucursalperm.SuperBack = true;
            this.combo_sucursalperm.TabIndex = 0;
            this.combo_sucursalperm.RowChange += new System.EventHandler(this.combo_sucursalperm_RowChange);
            this.combo_sucursalperm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_sucursalperm.PropBag = resources.GetString("combo_sucursalperm.PropBag");
            // 
            // txt_usuario
            // 
            this.txt_usuario.AcceptsEscape = false;
            this.txt_usuario.AutoSize = false;
            this.txt_usuario.BackColor = System.Drawing.Color.White;
            this.txt_usuario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_usuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_usuario.Location = new System.Drawing.Point(314, 30);
            this.txt_usuario.Margin = new System.Windows.Forms.Padding(1);
            this.txt_usuario.MaxLength = 15;
            this.txt_usuario.Name = "txt_usuario";
            this.txt_usuario.NumericInput = false;
            this.txt_usuario.ReadOnly = true;
            this.txt_usuario.Size = new System.Drawing.Size(155, 20);
            this.txt_usuario.TabIndex = 2;
            this.txt_usuario.TabStop = false;
            this.txt_usuario.Tag = null;
            this.txt_usuario.TextDetached = true;
            this.txt_usuario.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_usuario.WordWrap = false;
            this.txt_usuario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label_numero
            // 
            this.label_numero.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label_numero.Location = new System.Drawing.Point(314, 6);
            this.label_numero.Margin = new System.Windows.Forms.Padding(1);
            this.label_numero.Name = "label_numero";
            this.label_numero.Size = new System.Drawing.Size(88, 21);
            this.label_numero.TabIndex = 104;
            this.label_numero.Tag = null;
            this.label_numero.Text = "Usuario";
            this.label_numero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_numero.TextDetached = true;
            // 
            // grid_permisos
            // 
            this.grid_permisos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_permisos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_permisos.AutoClipboard = true;
            this.grid_permisos.AutoGenerateColumns = false;
            this.grid_permisos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grid_permisos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_permisos.ColumnInfo = resources.GetString("grid_permisos.ColumnInfo");
            this.grid_permisos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_permisos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.grid_permisos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_permisos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_permisos.Location = new System.Drawing.Point(5, 55);
            this.grid_permisos.Name = "grid_permisos";
            this.grid_permisos.Rows.Count = 1;
            this.grid_permisos.Rows.DefaultSize = 19;
            this.grid_permisos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_permisos.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_permisos.Size = new System.Drawing.Size(466, 368);
            this.grid_permisos.StyleInfo = resources.GetString("grid_permisos.StyleInfo");
            this.grid_permisos.TabIndex = 3;
            this.grid_permisos.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_permisos_AfterRowColChange);
            this.grid_permisos.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_permisos_StartEdit);
            this.grid_permisos.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_permisos_AfterEdit);
            this.grid_permisos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_permisos_KeyDown);
            // 
            // sist_mant_usuarios_permisos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(475, 503);
            this.Controls.Add(this.C1Label2);
            this.Controls.Add(this.C1Label1);
            this.Controls.Add(this.grid_permisos);
            this.Controls.Add(this.cmd_copiarpermisos);
            this.Controls.Add(this.cmd_desmarcartodos);
            this.Controls.Add(this.cmd_marcartodos);
            this.Controls.Add(this.combo_modulo);
            this.Controls.Add(this.combo_sucursalperm);
            this.Controls.Add(this.txt_usuario);
            this.Controls.Add(this.label_numero);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sist_mant_usuarios_permisos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Permisos del usuario";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sist_compania_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_compania_data_FormClosed);
            this.Load += new System.EventHandler(this.sist_compania_data_Load);
            this.Shown += new System.EventHandler(this.sist_compania_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sist_compania_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_modulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursalperm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_usuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_permisos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
