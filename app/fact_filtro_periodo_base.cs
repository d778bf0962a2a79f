/*
 * Builds a sales filter window at run time. It has a branch combo, optional customer and seller
 * boxes, two dates, a spinner and a row of buttons. A subclass calls CrearFiltros, adds its own
 * buttons through Boton, then calls Terminar. The first button added becomes the F10 action, and
 * Terminar adds Cancelar and resumes layout. When the window is shown, branches and the current
 * date load from fact_rep_general_init, then Mostrado runs. Parametros turns the chosen values
 * into the query string. The window position is kept per user.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Sales screen filtered by branch, period and an optional customer or seller: the window, its boxes and their query.
    /// </summary>
    public abstract class fact_filtro_periodo_base : Form
    {
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1NumericEdit txt_vendedor;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_f10;
        private tormerix.sam_button cmd_cancelar;
        protected sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Layout cursors: campo_x and campo_y give the next field position, and boton_x gives the
        /// next button x. Tab starts at 2 because the two date boxes take 0 and 1.
        /// </summary>
        private int campo_x = 10, campo_y = 48, tab = 2, boton_x = 10;

        protected void CrearFiltros(string name, string text, int ancho, int alto, bool cliente, bool vendedor)
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(ancho, alto);
            // The branch takes tab 2, the customer 3 and the seller 4 when they are present. The
            // dates are placed after them on screen but have tab 0 and 1, so they come first when
            // tabbing.
            Campo(combo_sucursal = new C1.Win.C1List.C1Combo(), "combo_sucursal", "Sucursal:", 160, tab++);
            if (cliente) Campo(txt_cliente = new C1.Win.C1Input.C1NumericEdit(), "txt_cliente", "Cliente:", 90, tab++);
            if (vendedor) Campo(txt_vendedor = new C1.Win.C1Input.C1NumericEdit(), "txt_vendedor", "Vendedor:", 90, tab++);
            Campo(txt_fecha1 = new C1.Win.C1Input.C1DateEdit(), "txt_fecha1", "Fecha1:", 95, 0);
            Campo(txt_fecha2 = new C1.Win.C1Input.C1DateEdit(), "txt_fecha2", "Fecha2:", 95, 1);
            // The spinner sits 40 px from the right edge, in the button row.
            loadcircle = new tormerix.sam_spinner() { Name = "loadcircle", Location = new Point(ancho - 40, 8), Size = new Size(32, 32) };
            Controls.Add(loadcircle);
            KeyPreview = true;
            Name = name;
            Text = text;
            // Handlers are attached only here, so a subclass that skips CrearFiltros gets no load,
            // key or shown behaviour.
            Load += fact_filtro_periodo_base_Load;
            FormClosed += fact_filtro_periodo_base_FormClosed;
            KeyDown += fact_filtro_periodo_base_KeyDown;
            Shown += fact_filtro_periodo_base_Shown;
        }

        /// <summary>
        /// Fields flow left to right and wrap to a new row 24 px lower when the 95 px label space
        /// plus the box would pass the client width. For example, with width 300 the 160-wide
        /// branch combo fits (10+95+160=265), and the next x becomes 273. A 90-wide customer box
        /// then wraps (273+95+90=458), so it goes to x 10, y 72.
        /// </summary>
        protected void Campo(Control c, string nombre, string etiqueta, int ancho, int tabindex)
        {
            if (campo_x + 95 + ancho > ClientSize.Width)
            {
                campo_x = 10;
                campo_y += 24;
            }
            Controls.Add(new Label() { Text = etiqueta, Location = new Point(campo_x, campo_y + 3), Size = new Size(90, 17) });
            c.Name = nombre;
            c.Location = new Point(campo_x + 95, campo_y);
            c.Size = new Size(ancho, 20);
            c.TabIndex = tabindex;
            c.KeyDown += EventoSimple_KeyDown;
            Controls.Add(c);
            // 103 is the 95 px label offset plus an 8 px gap.
            campo_x += ancho + 103;
        }

        /// <summary>
        /// The y position of the row below the last field, for controls a subclass adds itself.
        /// </summary>
        protected int FilaSiguiente => campo_y + 24;

        /// <summary>
        /// Returns the current tab index, then advances it.
        /// </summary>
        protected int TabSiguiente() => tab++;

        protected tormerix.sam_button Boton(string nombre, string texto, EventHandler click)
        {
            tormerix.sam_button b = new tormerix.sam_button() { Name = nombre, Text = texto, Location = new Point(boton_x, 8), Size = new Size(100, 32), TabIndex = tab++ };
            b.Click += click;
            Controls.Add(b);
            boton_x += 104;
            // Only the first button created takes F10. Cancelar comes last, from Terminar, so it
            // gets F10 only when the subclass added no button.
            cmd_f10 ??= b;
            return b;
        }

        /// <summary>
        /// Must be the last layout call: Cancelar goes after the subclass buttons, and the layout
        /// suspended in CrearFiltros is resumed here.
        /// </summary>
        protected void Terminar()
        {
            cmd_cancelar = Boton("cmd_cancelar", "Cancelar", cmd_cancelar_Click);
            ResumeLayout(false);
        }

        private void fact_filtro_periodo_base_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void fact_filtro_periodo_base_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void fact_filtro_periodo_base_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys with Alt, Shift or Control pass through unhandled.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_f10.PerformClick();
            }
        }

        private async void fact_filtro_periodo_base_Shown(object sender, EventArgs e)
        {
            combo_sucursal.ClearItems();
            // An item with empty text and value 0 is always first and is selected below.
            // Parametros therefore sends suc=0 unless a branch is picked.
            combo_sucursal.AddItem(";0");
            mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=0");
            if (x.valido)
            {
                JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                foreach (JToken s in (JArray)data["mant_sucursales"])
                {
                    // Each item is "text;value". For example, branch 3 named Central becomes "03 -
                    // Central;3".
                    combo_sucursal.AddItem(Mycls.toint(s["suc_numero"]).ToString("00") + " - " + s["suc_descripcion"] + ";" + s["suc_numero"]);
                }
                // If the call fails, fecha1 keeps its value and fecha2 still copies it below.
                txt_fecha1.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
            }
            txt_fecha2.Value = txt_fecha1.Value;
            // Column 1 holds the branch number. It is hidden here but still read by Parametros.
            combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
            combo_sucursal.SelectedIndex = 0;
            // Called last, so subclasses can rely on the filled combo and dates.
            Mostrado();
        }

        protected virtual void Mostrado()
        {
        }

        /// <summary>
        /// The query parameters shared by every action: period, branch and the optional filter.
        /// </summary>
        protected string Parametros()
        {
            // For example, branch 3 and customer 120 give "suc=3&fecha1=…&fecha2=…&cliente=120".
            // Dates are sent as yyyy-MM-dd.
            string p = "suc=" + Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex)).ToString();
            p += "&fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
            // A box that was never created is left out of the query rather than sent as 0.
            if (txt_cliente != null) p += "&cliente=" + Mycls.tolng(txt_cliente.Value).ToString();
            if (txt_vendedor != null) p += "&vend=" + Mycls.tolng(txt_vendedor.Value).ToString();
            return p;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
