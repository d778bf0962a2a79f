/*
 * Builds a read-only sales note viewer in code and fills it from the server. Ver_Crear, called
 * from a subclass's InitializeComponent, creates the labelled fields, the button row and the
 * detail grid, numbering tab stops through the shared m_tab and m_boton counters. It must
 * therefore run once before Transacc_Consultar writes into those fields. Transacc_Consultar sends
 * tipo, sucursal and numero to the srv_fact task named in the constructor, then copies the
 * returned head, lines and optional payments into the form. The Transacciones and Abonos buttons
 * pass the displayed key to the subclass, which can open a modal form through Dialogo.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Read-only view of one sales note: its head, its lines and, from buttons, its transactions and applied amounts.
    /// </summary>
    public abstract class fact_trans_notas_ver_base : Form
    {
        internal C1.Win.C1Input.C1TextBox txt_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1TextBox txt_doc_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_local;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_secuencial;
        internal C1.Win.C1Input.C1TextBox txt_autorizacion;
        internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;
        internal C1.Win.C1Input.C1TextBox txt_contacto;
        internal C1.Win.C1Input.C1NumericEdit txt_subtotal;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento;
        internal C1.Win.C1Input.C1NumericEdit txt_iva;
        internal C1.Win.C1Input.C1NumericEdit txt_total;
        internal C1.Win.C1Input.C1Label label_titulo;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;

        /// <summary>
        /// Set only when a response carries a cxc_pagos entry; otherwise it keeps its earlier
        /// value, which is null before any such response.
        /// </summary>
        protected DataTable dt_pagos;
        protected sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Task name sent to srv_fact with every query; fixed by the subclass constructor.
        /// </summary>
        private readonly string m_tarea;
        /// <summary>
        /// Tab indices 0 to 16 go to the seventeen Campo fields, so buttons start at 17; m_boton
        /// counts buttons so each one is placed 104 px right of the previous.
        /// </summary>
        private int m_tab = 17, m_boton = 0;

        protected fact_trans_notas_ver_base(string tarea)
        {
            m_tarea = tarea;
        }

        /// <summary>
        /// nombre and texto are read only when click is given; that extra button then sits between
        /// Cerrar and Transacciones. A second call would add a second set of controls.
        /// </summary>
        protected void Ver_Crear(string nombre = null, string texto = null, EventHandler click = null)
        {
            // Campo puts the caption at (x, y+3) and the input 95 px to its right, so this Tipo
            // box starts at (105, 48).
            txt_tipo = Campo(new C1.Win.C1Input.C1TextBox(), "txt_tipo", "Tipo:", 10, 48, 120, 0);
            txt_sucursal = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_sucursal", "Sucursal:", 456, 48, 90, 1);
            txt_numero = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_numero", "Numero:", 649, 48, 90, 2);
            txt_fecha = Campo(new C1.Win.C1Input.C1DateEdit(), "txt_fecha", "Fecha:", 10, 72, 95, 3);
            txt_cliente = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_cliente", "Cliente:", 363, 96, 90, 4);
            txt_cliente_nombre = Campo(new C1.Win.C1Input.C1TextBox(), "txt_cliente_nombre", "Cliente nombre:", 556, 96, 250, 5);
            txt_doc_tipo = Campo(new C1.Win.C1Input.C1TextBox(), "txt_doc_tipo", "Doc tipo:", 233, 48, 120, 6);
            txt_doc_estab = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_doc_estab", "Doc estab:", 208, 72, 90, 7);
            txt_doc_local = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_doc_local", "Doc local:", 401, 72, 90, 8);
            txt_doc_secuencial = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_doc_secuencial", "Doc secuencial:", 594, 72, 90, 9);
            txt_autorizacion = Campo(new C1.Win.C1Input.C1TextBox(), "txt_autorizacion", "Autorizacion:", 10, 96, 250, 10);
            txt_vendedor_nombre = Campo(new C1.Win.C1Input.C1TextBox(), "txt_vendedor_nombre", "Vendedor nombre:", 10, 120, 250, 11);
            txt_contacto = Campo(new C1.Win.C1Input.C1TextBox(), "txt_contacto", "Contacto:", 363, 120, 250, 12);
            txt_subtotal = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_subtotal", "Subtotal:", 10, 144, 90, 13);
            txt_descuento = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_descuento", "Descuento:", 203, 144, 90, 14);
            txt_iva = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_iva", "Iva:", 396, 144, 90, 15);
            txt_total = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_total", "Total:", 589, 144, 90, 16);
            label_titulo = new C1.Win.C1Input.C1Label() { Name = "label_titulo", Location = new Point(716, 120), Size = new Size(250, 20), Text = "Titulo" };
            Controls.Add(label_titulo);
            loadcircle = new tormerix.sam_spinner() { Name = "loadcircle", Location = new Point(960, 8), Size = new Size(32, 32) };
            Controls.Add(loadcircle);
            // Creation order fixes the layout: with one extra button, Cerrar, the extra one,
            // Transacciones and Abonos land at x 10, 114, 218 and 322 with tab indices 17 to 20;
            // without it, Transacciones moves to 114.
            cmd_cerrar = Boton("cmd_cerrar", "Cerrar", cmd_cerrar_Click);
            if (click != null)
            {
                Boton(nombre, texto, click);
            }
            Boton("cmd_transacciones", "Transacciones", cmd_transacciones_Click);
            Boton("cmd_abonos", "Abonos", cmd_abonos_Click);
            grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            grid_detalle.Name = "grid_detalle";
            grid_detalle.Location = new Point(10, 168);
            grid_detalle.Size = new Size(980, 446);
            grid_detalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The column layout is read from the resources of the concrete subclass, since
            // GetType() returns the runtime type, so each viewer's resources must hold
            // grid_detalle.ColumnInfo.
            grid_detalle.ColumnInfo = new System.ComponentModel.ComponentResourceManager(GetType()).GetString("grid_detalle.ColumnInfo");
            grid_detalle.TabIndex = m_tab;
            Controls.Add(grid_detalle);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 630);
            // Lets the form see Escape before the focused control does, which Ver_KeyDown needs.
            KeyPreview = true;
            Load += Ver_Load;
            FormClosed += Ver_FormClosed;
            KeyDown += Ver_KeyDown;
        }

        private T Campo<T>(T ctl, string nombre, string etiqueta, int x, int y, int ancho, int orden) where T : Control
        {
            Controls.Add(new Label() { Text = etiqueta, Location = new Point(x, y + 3), Size = new Size(90, 17) });
            ctl.Name = nombre;
            ctl.Location = new Point(x + 95, y);
            ctl.Size = new Size(ancho, 20);
            ctl.TabIndex = orden;
            Controls.Add(ctl);
            return ctl;
        }

        private tormerix.sam_button Boton(string nombre, string texto, EventHandler click)
        {
            // m_boton and m_tab are post-incremented, so the first button gets x 10 and tab 17,
            // and each call advances both counters by one.
            tormerix.sam_button cmd = new tormerix.sam_button() { Name = nombre, Location = new Point(10 + 104 * m_boton++, 8), Size = new Size(100, 32), Text = texto, TabIndex = m_tab++ };
            cmd.Click += click;
            Controls.Add(cmd);
            return cmd;
        }

        /// <summary>
        /// Only C1TextBox controls are made read-only here; numeric and date edits are left as they
        /// are. The position saved under this form's Name on close is restored, falling back to the
        /// current Left and Top.
        /// </summary>
        private void Ver_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            grid_detalle.AllowEditing = false;
            foreach (Control c in Controls)
            {
                if (c is C1.Win.C1Input.C1TextBox)
                {
                    ((C1.Win.C1Input.C1TextBox)c).ReadOnly = true;
                }
            }
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void Ver_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports an off-screen position, so saving it then would reopen
            // the form out of view.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void Ver_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape closes the form; with any modifier held the key passes through.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = e.SuppressKeyPress = true;
                // Going through the button keeps a single close path; SuppressKeyPress stops the
                // key from reaching the focused control.
                cmd_cerrar.PerformClick();
            }
        }

        /// <summary>
        /// async void, so callers cannot await it: the key fields fill at once and the rest when
        /// the response arrives, with the spinner running meanwhile. If the response is not valid,
        /// the other fields keep what they had.
        /// </summary>
        public async void Transacc_Consultar(string tipo, int sucursal, long numero)
        {
            txt_tipo.Text = tipo;
            txt_sucursal.Value = sucursal;
            txt_numero.Value = numero;
            loadcircle.Start();
            try
            {
                // For tipo "X", sucursal 2 and numero 150 this gives "tipo=X&suc=2&num=150".
                string _params = "tipo=" + tipo + "&suc=" + sucursal.ToString() + "&num=" + numero.ToString();
                mod_apiresp resp = await clscom.Api_Get("srv_fact", m_tarea, _params, true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Only the first element of fact_fact_head is used; a missing or empty array
                    // throws and is reported by the catch below.
                    var head = JsonConvert.DeserializeObject<SamServer.mod_fact_fact_head>(data["fact_fact_head"].First.ToString(), clscom.ApiSettingNullable());
                    txt_fecha.Value = head.facth_fecha;
                    txt_cliente.Value = head.facth_cliente;
                    txt_cliente_nombre.Text = head.facth_clientnombre;
                    txt_doc_tipo.Text = head.facth_tal_doc;
                    txt_doc_estab.Value = head.facth_tal_estab;
                    txt_doc_local.Value = head.facth_tal_local;
                    txt_doc_secuencial.Value = head.facth_talonario;
                    txt_autorizacion.Text = head.facth_autorizacion;
                    txt_vendedor_nombre.Text = head.empl_nombre_comp;
                    txt_contacto.Text = head.facth_contacto;
                    txt_subtotal.Value = head.facth_subtotal;
                    txt_descuento.Value = head.facth_descuento;
                    txt_iva.Value = head.facth_iva;
                    txt_total.Value = head.facth_totalfact;
                    // The title shows text only when facth_anulado is 1; otherwise it is cleared.
                    label_titulo.Text = head.facth_anulado == 1 ? "** Documento anulado **" : "";
                    label_titulo.ForeColor = System.Drawing.Color.Red;
                    // Each query binds a fresh DataTable, replacing the previous lines.
                    grid_detalle.DataSource = JsonConvert.DeserializeObject<DataTable>(data["fact_fact_det"].ToString(), clscom.ApiSettingNullable());
                    if (data["cxc_pagos"] != null)
                    {
                        dt_pagos = JsonConvert.DeserializeObject<DataTable>(data["cxc_pagos"].ToString(), clscom.ApiSettingNullable());
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Placed outside the try so the spinner stops both after success and after a reported
            // error.
            loadcircle.Stop();
        }

        /// <summary>
        /// Both hooks receive the values now shown in the key fields, converted by Mycls, not the
        /// arguments of the last Transacc_Consultar.
        /// </summary>
        protected abstract void Transacciones(string tipo, int sucursal, long numero);

        protected abstract void Abonos(string tipo, int sucursal, long numero);

        /// <summary>
        /// Creates the form, lets the caller load it, shows it modally and disposes it once it
        /// closes, so cargar must not keep the instance for later use.
        /// </summary>
        protected void Dialogo<T>(Action<T> cargar) where T : Form, new()
        {
            T dialogo = new T();
            cargar(dialogo);
            dialogo.ShowDialog();
            dialogo.Dispose();
        }

        private void cmd_transacciones_Click(object sender, EventArgs e)
        {
            Transacciones(txt_tipo.Text, Mycls.toint(txt_sucursal.Value), Mycls.tolng(txt_numero.Value));
        }

        private void cmd_abonos_Click(object sender, EventArgs e)
        {
            Abonos(txt_tipo.Text, Mycls.toint(txt_sucursal.Value), Mycls.tolng(txt_numero.Value));
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
