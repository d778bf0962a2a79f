/*
 * Lists cash accounts fetched from the "srv_caj" service and opens a balance view for the selected
 * account. Once the form is shown, it calls an init endpoint and then loads the list, with the
 * search text as a filter. Typing while the grid has focus builds that search text in the disabled
 * text box and clears the grid. Pressing Enter then reloads the list, and the `pendiente` flag
 * links those two steps. F5 or Consultar passes the selected account to a balance child form, F11
 * reloads the list, and the window position is saved per user.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using sam3_cont;
using brilevia;

namespace sam3_api {
    public partial class caj_cons_cajas : Form {
        public caj_cons_cajas() {
            InitializeComponent();
        }

        // ------------------------
        // Variables locales
        // ------------------------
        private sam3_apiclass clscom = new sam3_apiclass();
        public string m_permisos;
        /// <summary>
        /// True while the search text has changed since the last load. The grid is cleared only on
        /// the first edited key, and Enter reloads only while this is set.
        /// </summary>
        private bool pendiente = false;

        // ------------------------
        // Forma principal
        // ------------------------
        private void inv_cons_kardexstock_Load(object sender, EventArgs e) {
            // The spinner stays idle until the Shown handler starts a request.
            loadcircle.Stop();

            // Restores the position saved on close, passing the current position as the fallback
            // value.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private async void inv_cons_kardexstock_Shown(object sender, EventArgs e) {
            try {
                loadcircle.Start();
                mod_apiresp resp = await clscom.Api_Get("srv_caj", "caj_cons_general_init", "", true);
                if (resp.valido) {
                    var objcpv = JsonConvert.DeserializeObject<JObject>(resp.content);
                }
            } catch (Exception ex) {
                clscom.msgerror_ex(ex);
            }
            // Runs outside the try, so the list loads even when the init call fails or throws. It
            // is async void and is not awaited.
            GridLista_Cargar();
        }

        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e) {
            // A minimized window reports off-screen coordinates, so saving them then would restore
            // the form out of view.
            if (WindowState != FormWindowState.Minimized) {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape & !e.Control & !e.Alt & !e.Shift) {
                // While a cell editor is open, Escape is left to the editor instead of closing the
                // form.
                if (grid_lista.Editor == null) {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_close.PerformClick();
                }
            } else if (e.KeyCode == Keys.F11 & !e.Control & !e.Alt & !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_actualizar.PerformClick();
            }
        }


        // ------------------------
        // Combos
        // ------------------------
        private void combo_bodegas_RowChange(object sender, EventArgs e) {
            //se hace esto para que limpie los datos que se mostraban de otras bodegas
            grid_lista.DataSource = new DataTable();
        }


        // ------------------------
        // Grid parámetros
        // ------------------------

        private async void GridLista_Cargar() {
            try {
                loadcircle.Start();
                string qry_todo = "isrep=0";
                // Typing "AB" gives "isrep=0&buscar=AB". Escaping keeps spaces or an "&" in the
                // text from breaking the query string.
                qry_todo = qry_todo + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                mod_apiresp resp = await clscom.Api_Get("srv_caj", "caj_cons_cajas_lista", qry_todo);
                if (resp.valido) {
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(resp.content);
                    grid_lista.DataSource = ds.Tables["caja_cuentas"];
                    // The count includes the header row, so a value above 1 means at least one
                    // data row came back.
                    if (grid_lista.Rows.Count > 1) grid_lista.Col = 0;
                }
            } catch (Exception ex) {

                clscom.msgerror_ex(ex, "Cargando data");
            }
            // Placed after the try, so the spinner stops on both success and error.
            loadcircle.Stop();
        }

        private void cmd_close_Click(object sender, EventArgs e) {
            Close();
        }

        private void grid_lista_Click(object sender, EventArgs e) {

        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e) {
            Int32 tecla;

            // Example: typing "a" clears the grid and sets the text to "A". Backspace then empties
            // it, and Enter reloads with the current filter and resets the flag.
            tecla = e.KeyChar;

            if (tecla == (int)Keys.Back) { // backspace
                if (!pendiente) {
                    grid_lista.DataSource = new DataTable();
                }
                pendiente = true;

                // A one-character text becomes empty, and empty text is left as it is.
                if ((txt_buscar.Text.Length) > 1) {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, (txt_buscar.Text.Length - 1));
                } else if (txt_buscar.Text.Length == 1) {
                    txt_buscar.Text = "";
                }

                e.Handled = true;
                return;
            } else if (tecla == (int)Keys.Enter & pendiente) {
                GridLista_Cargar();
                pendiente = false;
                e.Handled = true;
                return;
            } else if (tecla == (int)Keys.Escape) {
                cmd_close.PerformClick();
                e.Handled = true;
                return;
            }

            // Any other character is appended in upper case, matching the text box's upper casing.
            if (tecla != (int)Keys.Enter) {
                if (!pendiente) {
                    grid_lista.DataSource = new DataTable();
                }

                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
                e.Handled = true;
                return;
            }
        }

        private void grid_Lista_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F5 & !e.Control & !e.Alt & !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            } else if (e.KeyCode == Keys.Insert & e.Control & !e.Alt & !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Row 0 is the header, and empty cell values are not copied to the clipboard.
                if (grid_lista.Row > 0) {
                    object valor = grid_lista[grid_lista.Row, grid_lista.Col];
                    if (valor != null && valor.ToString().Length > 0) {
                        Clipboard.SetText(valor.ToString());
                    }
                }
            }
        }

        private void grid_Lista_AfterRowColChange(object sender, RangeEventArgs e) {

        }

        // ------------------------
        // Varios
        // ------------------------
        private void cmd_consultar_Click(object sender, EventArgs e) {
            if (grid_lista.Row > 0) {
                // Requires a "caja_cuenta" column in the bound table. An open balance form found
                // by name is reused; otherwise a new one is parented to the main MDI form.
                string caja_cuenta = grid_lista[grid_lista.Row, "caja_cuenta"].ToString();
                caj_cons_cajas_saldo mdiChild;
                mdiChild = (caj_cons_cajas_saldo)sam3_core.FormaGetObj("caj_cons_cajas_saldo");
                if (mdiChild == null) {
                    mdiChild = new caj_cons_cajas_saldo();
                    mdiChild.MdiParent = sam3_core.m_mainform;
                }
                mdiChild.CargarSaldo(caja_cuenta);
                mdiChild.Show();
                mdiChild.Focus();
            } else {
                // Beeps when only the header row is current.
                sam3_styles.Beep();
            }
        }

        private void cmd_listar_Click(object sender, EventArgs e) {
            this.GridLista_Cargar();
            this.grid_lista.Focus();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e) {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void combo_bodegas_Enter(object sender, EventArgs e) {
            //si se regresa aqui, limpiar el grid
            grid_lista.DataSource = new DataTable();
        }

        private void grid_series_movs_Click(object sender, EventArgs e) {

        }

        private void grid_lista_SetupEditor(object sender, RowColEventArgs e) {
            if (grid_lista.Editor is TextBox editor) {
                // Cells can be entered and browsed but not changed.
                editor.ReadOnly = true;
            }
        }

        private void cmd_actualizar_Click(object sender, EventArgs e) {
            // Focus moves to the grid first, so later typed keys reach the grid's search handler.
            this.grid_lista.Focus();
            GridLista_Cargar();
        }
    }
}
