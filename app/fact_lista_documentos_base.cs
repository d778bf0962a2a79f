/*
 * A base window for one branch's sales documents shows them between two dates in a grid, filtered
 * by search text. A subclass supplies four constructor strings (a task name, a permission key, a
 * table name and a column prefix) and the new, view and void actions, and must call Lista_Crear to
 * build the controls. When the window is first shown, an init request returns the permission
 * string, the current date and the default branch, and then the list loads. Each command button
 * checks that permission string, then passes the selected row's branch and number to the subclass.
 * Every grid column is read through Fila with the prefix added.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// List of one branch's sales documents between two dates, filtered by search text, with new, view, void and print on the selected row.
    /// </summary>
    public abstract class fact_lista_documentos_base : Form
    {
        /// <summary>
        /// These controls are created in Lista_Crear, not in the constructor, so they stay null
        /// until Lista_Crear runs.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1Input.C1Label label_registros;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_anular;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_actualizar;
        private tormerix.sam_button cmd_salir;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;

        /// <summary>
        /// The branch sent as suc in every list request; it stays 0 until the init reply provides
        /// SUCURSALDEFAULT.
        /// </summary>
        private int m_txt_sucursal;
        /// <summary>
        /// The permission string read from the init reply under the subclass's key; each command
        /// button checks it, and it stays empty if init fails.
        /// </summary>
        private string m_permiso = "";
        protected sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// m_tarea prefixes the service task names (_init, _lista, _print), m_tabla names the table
        /// in the list reply, and m_prefijo is put before every column name read from the grid.
        /// </summary>
        private readonly string m_tarea, m_clave_permiso, m_tabla, m_prefijo;

        protected fact_lista_documentos_base(string tarea, string clave_permiso, string tabla, string prefijo)
        {
            m_tarea = tarea;
            m_clave_permiso = clave_permiso;
            m_tabla = tabla;
            m_prefijo = prefijo;
        }

        /// <summary>
        /// The Load, Shown and key handlers use these controls, so this must run before the form
        /// loads.
        /// </summary>
        protected void Lista_Crear()
        {
            // Campo puts the label at x and the field 95 px to its right; for example, fecha1 at
            // 10 gives a field from 105 to 200, and fecha2 starts at 208.
            txt_fecha1 = Campo(new C1.Win.C1Input.C1DateEdit(), "txt_fecha1", "Fecha1:", 10, 95, 0);
            txt_fecha2 = Campo(new C1.Win.C1Input.C1DateEdit(), "txt_fecha2", "Fecha2:", 208, 95, 1);
            txt_buscar = Campo(new C1.Win.C1Input.C1TextBox(), "txt_buscar", "Buscar:", 406, 120, 2);
            label_registros = new C1.Win.C1Input.C1Label() { Name = "label_registros", Location = new Point(629, 48), Size = new Size(250, 20), Text = "Registros" };
            Controls.Add(label_registros);
            loadcircle = new tormerix.sam_spinner() { Name = "loadcircle", Location = new Point(960, 8), Size = new Size(32, 32) };
            Controls.Add(loadcircle);
            cmd_nuevo = Boton("cmd_nuevo", "Nuevo", 0, cmd_nuevo_Click);
            cmd_consultar = Boton("cmd_consultar", "Consultar", 1, cmd_consultar_Click);
            cmd_anular = Boton("cmd_anular", "Anular", 2, cmd_anular_Click);
            cmd_imprimir = Boton("cmd_imprimir", "Imprimir", 3, cmd_imprimir_Click);
            cmd_actualizar = Boton("cmd_actualizar", "Actualizar", 4, cmd_actualizar_Click);
            cmd_salir = Boton("cmd_salir", "Salir", 5, cmd_salir_Click);
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            grid_lista.Name = "grid_lista";
            grid_lista.Location = new Point(10, 72);
            grid_lista.Size = new Size(980, 542);
            grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // GetType() is the runtime type, so the column layout comes from the derived form's
            // resources.
            grid_lista.ColumnInfo = new System.ComponentModel.ComponentResourceManager(GetType()).GetString("grid_lista.ColumnInfo");
            grid_lista.TabIndex = 9;
            Controls.Add(grid_lista);
            // Both dates load the list, and Load also restores the saved position.
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 630);
            KeyPreview = true;
            Load += Lista_Load;
            Shown += Lista_Shown;
            FormClosed += Lista_FormClosed;
            KeyDown += Lista_KeyDown;
        }

        private T Campo<T>(T ctl, string nombre, string etiqueta, int x, int ancho, int orden) where T : Control
        {
            Controls.Add(new Label() { Text = etiqueta, Location = new Point(x, 51), Size = new Size(90, 17) });
            ctl.Name = nombre;
            ctl.Location = new Point(x + 95, 48);
            ctl.Size = new Size(ancho, 20);
            ctl.TabIndex = orden;
            ctl.KeyDown += EventoSimple_KeyDown;
            Controls.Add(ctl);
            return ctl;
        }

        private tormerix.sam_button Boton(string nombre, string texto, int orden, EventHandler click)
        {
            // Buttons are 104 px apart, so order 2 sits at x = 218; TabIndex 3 + orden puts them
            // after the three fields (0 to 2) and before the grid (9).
            tormerix.sam_button cmd = new tormerix.sam_button() { Name = nombre, Location = new Point(10 + 104 * orden, 8), Size = new Size(100, 32), Text = texto, TabIndex = 3 + orden };
            cmd.Click += click;
            Controls.Add(cmd);
            return cmd;
        }

        private void Lista_Load(object sender, EventArgs e)
        {
            // The spinner starts stopped and runs only while a request is waiting.
            loadcircle.Stop();
            // The saved position is stored under the form's Name, so each derived form keeps its
            // own.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.AllowEditing = false;
        }

        private async void Lista_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            mod_apiresp x = await clscom.Api_Get("srv_fact", m_tarea + "_init");
            if (x.valido)
            {
                JObject jsonres = JsonConvert.DeserializeObject<JObject>(x.content);
                // config is an array, and only its first element is read.
                m_permiso = jsonres["config"].First[m_clave_permiso].ToString();
                txt_fecha1.Value = Mycls.todate(jsonres["config"].First["FECHAACTUAL"]);
                m_txt_sucursal = Mycls.toint(jsonres["config"].First["SUCURSALDEFAULT"]);
            }
            loadcircle.Stop();
            // The second date copies the first, so the first list covers one day, or the default
            // date if init failed.
            txt_fecha2.Value = txt_fecha1.Value;
            Lista_Cargar(false);
        }

        private void Lista_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is not saved while minimized, so the minimized coordinates are not
            // reused.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void Lista_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts act only when no modifier key is held.
            if (e.Control || e.Alt || e.Shift)
            {
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_salir.PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_anular.PerformClick();
            }
            else if (e.KeyCode == Keys.F11)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_actualizar.PerformClick();
            }
        }

        /// <summary>
        /// Reloads the grid; with recordarrow true the previous selected row is kept when it still
        /// exists.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                // The row is captured before the new DataSource replaces the grid contents.
                int lastrow = grid_lista.Row;
                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Dates go as yyyy-MM-dd, and the trimmed search text goes through
                // apiparamsendclean before it is added.
                string url = "suc=" + m_txt_sucursal.ToString() + "&fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
                url += "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text.Trim());
                mod_apiresp x = await clscom.Api_Get("srv_fact", m_tarea + "_lista", url);
                if (x.valido)
                {
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(x.content);
                    grid_lista.DataSource = ds.Tables[m_tabla];
                    // The record count comes from the first row of the reply's config table, not
                    // from the grid.
                    label_registros.Text = ds.Tables["config"].Rows[0]["registros"].ToString();
                    // Row 0 is the header. A row past the new end is dropped: with row 12 kept and
                    // 10 data rows loaded (Rows.Count 11), the selection is not restored.
                    if (recordarrow && lastrow > 0 && lastrow < grid_lista.Rows.Count)
                    {
                        grid_lista.Row = lastrow;
                    }
                    // The loop starts at 1 to skip the header, and every row whose voided flag is
                    // 1 is painted pink.
                    for (int i = 1; i < grid_lista.Rows.Count; i++)
                    {
                        if (Mycls.toint(grid_lista[i, m_prefijo + "anulado"]) == 1)
                        {
                            grid_lista.Rows[i].StyleNew.BackColor = Color.Pink;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // These steps come after the try/catch, so the spinner stops and Refresh is enabled
            // again even when the request throws.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Reads a column of the selected row; callers check Row &gt; 0 first, except Tipo, which
        /// Anulacion reads.
        /// </summary>
        protected object Fila(string columna) => grid_lista[grid_lista.Row, m_prefijo + columna];

        protected virtual string Tipo => Fila("tipo").ToString();

        /// <summary>
        /// The query that names one document; Imprimir and Anulacion send it, and Tipo comes from
        /// the selected row.
        /// </summary>
        protected virtual string Clave(int suc, long num) => "tipo=" + Tipo + "&suc=" + suc.ToString() + "&num=" + num.ToString();

        protected abstract void Nuevo();

        protected abstract void Consultar(int suc, long num);

        protected abstract Task<bool> Anular(int suc, long num);

        protected virtual void Imprimir(int suc, long num)
        {
            // The print request sends the document table and a "totales" table; cmd_imprimir_Click
            // prints it afterwards.
            clscom.Report_Init("srv_fact", m_tarea + "_print", Clave(suc, num), m_tabla, "totales");
        }

        /// <summary>
        /// Any open form of type T found by its type name is closed first, so only one copy exists;
        /// the new one shares this window's MDI parent and is loaded by the caller before it is
        /// shown.
        /// </summary>
        protected void Ver<T>(Action<T> consultar) where T : Form, new()
        {
            T form = (T)sam3_core.FormaGetObj(typeof(T).Name);
            if (form != null)
            {
                form.Close();
            }
            form = new T();
            form.MdiParent = this.MdiParent;
            consultar(form);
            form.Show();
            form.Focus();
        }

        /// <summary>
        /// Returns true only when the user accepts the dialog and the post is valid; cliente and
        /// total name the grid columns shown for the customer name and the total.
        /// </summary>
        protected async Task<bool> Anulacion(string titulo, string tarea, int suc, long num, string cliente = "clientnombre", string total = "totalfact")
        {
            bool anulado = false;
            fact_trans_anulacion anulform = new fact_trans_anulacion();
            anulform.Text = titulo;
            anulform.txt_fact_tipo.Text = Tipo;
            anulform.txt_fact_sucursal.Value = suc;
            anulform.txt_fact_numero.Value = num;
            anulform.txt_cliente_nombre.Text = Fila(cliente).ToString();
            anulform.txt_fecha.Value = Mycls.todate(Fila("fecha"));
            anulform.txt_total.Value = Mycls.todec(Fila(total));
            anulform.txt_motivo.Text = "ANULACION";
            if (anulform.ShowDialog() == DialogResult.OK)
            {
                loadcircle.Start();
                // The reason text typed in the dialog is the body of the post.
                mod_apiresp resultado = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_fact", tarea, Clave(suc, num));
                loadcircle.Stop();
                anulado = resultado.valido;
            }
            // The dialog is disposed on both paths, because a form shown with ShowDialog is not
            // disposed when it closes.
            anulform.Dispose();
            return anulado;
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            Nuevo();
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                Consultar(Mycls.toint(Fila("sucursal")), Mycls.tolng(Fila("numero")));
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            // Voiding needs the maintenance permission, not a separate void permission.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                return;
            }
            // Rows already voided are refused before the subclass's Anular is asked.
            if (Mycls.toint(Fila("anulado")) == 1)
            {
                clscom.msgerror("Documento ya se encuentra anulado.");
                return;
            }
            // The row index is kept before the await, so the mark goes on the row that was voided
            // even if the selection moves meanwhile.
            int fila = grid_lista.Row;
            if (await Anular(Mycls.toint(Fila("sucursal")), Mycls.tolng(Fila("numero"))))
            {
                // On success the row is marked and painted locally, without reloading the list.
                grid_lista[fila, m_prefijo + "anulado"] = 1;
                grid_lista.Rows[fila].StyleNew.BackColor = Color.Pink;
            }
            grid_lista.Focus();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                // Imprimir only prepares the report request; the next call prints it.
                Imprimir(Mycls.toint(Fila("sucursal")), Mycls.tolng(Fila("numero")));
                clscom.Report_PrintExt2();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
