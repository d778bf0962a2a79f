/*
 * Shows the receivable balances of one customer. CargarSaldos reads the filters on screen (balance
 * type, branch, date range) and sends them to the server as a query string. From the JSON reply it
 * fills the grid, the totals and the credit fields, then colours the visible rows by document
 * type. A first call must pass inicial = 1, which sets the default range, fills the balance-type
 * list and loads the branches; later reloads keep whatever filters the user picked. Buttons act on
 * the current grid row, opening the matching document viewer or the payment history, and reuse an
 * already open window.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace sam3_api
{
	/// <summary>
	/// The customer id is kept only in txt_cliente, so both list buttons reload whatever customer
	/// the last CargarSaldos call put there.
	/// </summary>
	public class cxc_cons_clientes_saldos : Form
	{
        private IContainer components;
        internal C1.Win.C1Input.C1Label C1Label1;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_abonos;
        internal tormerix.sam_button cmd_cons_mov;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal Label label_credito;
        internal C1.Win.C1Input.C1NumericEdit txt_credito;
        internal tormerix.sam_button cmd_vermovs;
        internal Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fechacierre;
        internal C1.Win.C1Input.C1TextBox txt_nombre;
        internal Label Label4;
        internal Label Label5;
        internal Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fechadesde;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal tormerix.sam_button cmd_close;
        internal C1.Win.C1Input.C1NumericEdit txt_total_valor;
        internal C1.Win.C1Input.C1NumericEdit txt_total_abonos;
        internal Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_total_saldo;
        internal C1.Win.C1List.C1Combo combo_tiposaldo;
        internal Label label1;
        internal Label label_saldocredito;
        internal C1.Win.C1Input.C1NumericEdit txt_saldocredito;
        internal C1.Win.C1Input.C1DateEdit txt_fechahasta;
        internal Label label7;
        internal Label label_mensaje;
        /// <summary>
        /// Shared helper used here for the server call, for loading the branch combo and for
        /// showing caught errors.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass(); public cxc_cons_clientes_saldos()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The current Left and Top are passed as the fallback to the per-user setting lookup,
		/// keyed by the form name, and the spinner is stopped so it runs only while a query is
		/// pending.
		/// </summary>
		private void inv_cons_kardexstock_Load(object sender, System.EventArgs e)
		{
			loadcircle.Stop();
			this.Left = sam3_core.GetSettingUsrInt(this.Name.ToString() , "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name.ToString() , "top", this.Top);
			// This is the same colour CargarSaldos gives the reference column of the grid.
			txt_credito.BackColor = sam3_styles.ColorBackClientes1;
		}
		private void inv_cons_kardexstock_Shown(object sender, System.EventArgs e)
		{

       }

        /// <summary>
        /// Each entry is "display text;code". The first entry has an empty code, which the server
        /// and CargarSaldos treat as the unified view.
        /// </summary>
        private void CargarListas()
        {
            // Clearing first keeps a repeated initial load from adding the six entries twice.
            combo_tiposaldo.ClearItems(); combo_tiposaldo.AddItem("[UNIFICADO];");
            combo_tiposaldo.AddItem("SALDOS CARTERA;CXC");
            combo_tiposaldo.AddItem("ANTICIPOS;ANT");
            combo_tiposaldo.AddItem("VALORES X DEP.;CHE");
            combo_tiposaldo.AddItem("NOTAS DE CREDITO;N/C");
            combo_tiposaldo.AddItem("VOUCHERS;TCR");

            // Only the display column is shown; the code column stays hidden.
            combo_tiposaldo.Splits[0].DisplayColumns[0].Width = 100; combo_tiposaldo.Splits[0].DisplayColumns[1].Visible = false;
            // Index 0 makes the unified view, with its empty code, the default filter.
            combo_tiposaldo.SelectedIndex = 0;
        }
		private void inv_cons_kardexstock_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// A minimised form has no useful position, so the last saved one is kept.
			if (WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(Name.ToString(), "left", this.Left);
				sam3_core.SaveSettingUsrInt(Name.ToString(), "top", this.Top);
			}
		}

		/// <summary>
		/// KeyPreview is on, so these keys reach the form before the focused control; Escape closes
		/// the form unless the grid is editing, F6 opens the payment history, and F7 and Ctrl+P are
		/// swallowed so no control receives them.
		/// </summary>
		private void inv_cons_kardexstock_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			// While a cell editor is open, Escape is left to the grid so it closes the editor
			// rather than the form.
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift) {
                if(grid_lista.Editor==null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_close.PerformClick();
                }
                
			} else if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				if (grid_lista.Focused) {
					combo_sucursal.Focus();
				} else {
					cmd_close.PerformClick();
				}
			} else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_abonos.PerformClick();
			} else if (e.KeyCode == Keys.F7 && !e.Control && !e.Alt && !e.Shift) {
				e.Handled = true;
				e.SuppressKeyPress = true;
			} else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift) {
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
		}
		private void cmd_vermovs_Click(object sender, System.EventArgs e)
		{
            // With inicial = 0 the date argument is never read, so DateTime.MinValue only fills
            // the slot; the branch list is not asked for again and the filters on screen are kept.
            CargarSaldos(Mycls.tolng(txt_cliente.Value), 0, DateTime.MinValue);
		}


        /// <summary>
        /// Loads the balances of one customer. With inicial set to 1 it also sets the date range,
        /// fills the balance-type list and asks the server for the branch list as well; any other
        /// value keeps the filters already on screen. A fechacorte that is not a valid date makes
        /// today the end of the range.
        /// </summary>
        public async void CargarSaldos(long cliente, int inicial, DateTime fechacorte)
        {
            // Being async void, the method returns to its caller at the first await; a failure
            // before or after that point ends in the catch below rather than in the caller.
            try
            {
                txt_cliente.Value = cliente;
                if (inicial == 1)
                {
                    // The range starts on the first day of the month that was 180 days ago.
                    txt_fechadesde.Value = Mycls.datebeginofmonth(DateTime.Now.Date.AddDays(-180)); //6 mes a atras 
                    if (Mycls.isdatevalid(fechacorte) == true)
                    {
                        txt_fechahasta.Value = fechacorte;
                    }
                    else
                    {
                        txt_fechahasta.Value = DateTime.Now.Date;
                    }
                    // The balance-type list has to be filled before its selected value is read
                    // below, so a first call must pass inicial = 1.
                    CargarListas();

                }
                // The spinner is started here and stopped after the try/catch, so it spins only
                // for the duration of the request.
                loadcircle.Start();
                // The start time is kept for the timing line written to label_mensaje once the
                // reply arrives.
                DateTime m_inicio = DateTime.Now;

                // The branch id comes from the hidden second column of the branch combo; while
                // that combo is still empty, branch 0 is sent.
                label_mensaje.Text = ""; int id_sucursal = 0; if (combo_sucursal.ListCount > 0) {id_sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));     }
                // The code sent as tiposaldo is the hidden second column of the selected entry,
                // not the visible text.
                string tiposaldo = combo_tiposaldo.Columns[1].CellValue(combo_tiposaldo.SelectedIndex).ToString();
                // The dates are read back from the controls rather than from the values just
                // assigned, so a range edited by the user is what gets sent.
                DateTime desde = Mycls.todate(txt_fechadesde.Value);
                DateTime hasta = Mycls.todate(txt_fechahasta.Value);
                
                // Dates go out as yyyy-MM-dd whatever the culture of the user.
                string param = "cliente=" + txt_cliente.Value.ToString() + "&suc=" + id_sucursal + "&tiposaldo=" + tiposaldo  +"&getsucs=" + inicial+ "&desde=" + desde.ToString("yyyy-MM-dd") + "&hasta=" + hasta.ToString("yyyy-MM-dd") ;
                // When r.valido is false nothing below runs, so the grid and totals keep their
                // previous contents and only the message label has been cleared.
                var r = await clscom.Api_Get("srv_cxc", "cxc_cons_clientes_saldos", param,true,e_servidor.local);
                if (r.valido == true) {
                    // The response must carry both "config" (with at least one row) and
                    // "tmp_cxc_cartera"; "mant_sucursales" is read only on the first load, when
                    // getsucs=1.
                    JObject data_de_vuelta = JsonConvert.DeserializeObject<JObject>(r.content);
                    // The branch combo is filled only on the first load; a later reload sends
                    // getsucs=0 and keeps the branch the user chose.
                    if (inicial == 1) clscom.App_CargarSucursales((JArray)data_de_vuelta["mant_sucursales"], combo_sucursal,true);

                    // The grid is bound straight to the JSON array; AutoGenerateColumns is off, so
                    // only the columns defined in the designer resources are shown.
                    this.grid_lista.DataSource = data_de_vuelta["tmp_cxc_cartera"];
                    

                    // Elapsed time is the seconds between m_inicio and now, e.g. a query sent at
                    // 10:00:05 and answered at 10:00:08 shows TIEMPO: 3s.
                    label_mensaje.Text = "CONSULTA: " + m_inicio.ToString("HH:mm:ss") + "   RESPUESTA: " + DateTime.Now.ToString("HH:mm:ss") + "   TIEMPO: " + Mycls.datediff("S", m_inicio, DateTime.Now) + "s";

                    // All header values come from the first row of "config"; a missing property or
                    // an empty array throws and ends in the catch.
                    this.txt_nombre.Text = data_de_vuelta["config"].First["cliente_nombre"].ToString();
                    this.txt_fechacierre.Value = Mycls.todate(data_de_vuelta["config"].First["fechacierre"]);
                    this.txt_total_valor.Value = Mycls.todec(data_de_vuelta["config"].First["tcartera_valor"]);
                    this.txt_total_abonos.Value = Mycls.todec(data_de_vuelta["config"].First["tcartera_abonos"]);
                    this.txt_total_saldo.Value = Mycls.todec(data_de_vuelta["config"].First["tcartera_saldo"]);

                    // The credit limit and remaining credit only mean something for the unified
                    // view, whose code is the empty string; for any single balance type they are
                    // hidden.
                    if (tiposaldo == "")   {
                        label_credito.Visible = true; label_saldocredito.Visible = true; txt_credito.Visible = true; txt_saldocredito.Visible = true;
                        this.txt_credito.Value = Mycls.todec(data_de_vuelta["config"].First["cliente_credito"]);
                        // Remaining credit is the credit limit minus the total balance just shown,
                        // e.g. a limit of 5,000.00 with a balance of 3,200.00 leaves 1,800.00, and
                        // a balance above the limit gives a negative figure.
                        this.txt_saldocredito.Value = Mycls.todec(data_de_vuelta["config"].First["cliente_credito"]) - Mycls.todec(txt_total_saldo.Value);
                    }
                    else
                    {
                        label_credito.Visible =false; label_saldocredito.Visible = false; txt_credito.Visible = false; txt_saldocredito.Visible = false; 
                    }

                    // Row 0 is the header, so a count above 1 means there is at least one data
                    // row.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                        // The reference column takes the same background as the credit field set
                        // in the Load handler.
                        grid_lista.Cols["carttmp_ref"].Style.BackColor = sam3_styles.ColorBackClientes1;
                        // Only the rows in view are coloured, so the colouring runs once here and
                        // again on every scroll.
                        AfterScroll();
                        this.grid_lista.Focus();
                    }
                    else
                    {
                        // With only the header row, focus returns to the balance-type filter so
                        // another selection can be tried.
                        combo_tiposaldo.Focus();
                    }
                }
            }
            catch (System.Exception ex)
            {
               // The context text "Cargando data" is passed along with the exception to the shared
               // error display.
               clscom.msgerror_ex(ex,"Cargando data");
            }
            // Runs after both success and a caught error, so the spinner always stops.
            loadcircle.Stop();
        }

        private void combo_bodegas_RowChange(object sender, EventArgs e)
		{
			// Binding a new empty DataTable empties the grid, so no rows remain on screen after
			// the selection changes.
			grid_lista.DataSource = new System.Data.DataTable(); 
		}

		private void grid_lista_Click(object sender, EventArgs e)
		{

		}

		private void grid_Lista_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 is swallowed here and does nothing more, while Ctrl+Insert copies the text of the
			// current cell.
			if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift) {
				e.Handled = true;
				e.SuppressKeyPress = true;
			} else if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				// Row 0 is the header, so only data rows are copied.
				if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col]))) {
					Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
				}
			}
		}

		private void grid_Lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{

		}

		private void cmd_consultar_Click(object sender, System.EventArgs e)
		{
            try
            {
            // Focus moves to the grid either way; a beep signals that no data row is selected.
            grid_lista.Focus(); if (grid_lista.Row < 1) { sam3_styles.Beep(); }
            }
            catch (System.Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
		}

		private void cmd_listar_Click(object sender, EventArgs e)
		{
            // The grid is focused right after the call, before the server replies, because
            // CargarSaldos returns at its first await.
            CargarSaldos(Mycls.tolng(txt_cliente.Value), 0, DateTime.MinValue);
            grid_lista.Focus();
		}

		private void grid_movimientos_KeyDown(object sender, KeyEventArgs e)
		{

			// This is the handler the designer attaches to the grid; F5 opens the viewer for the
			// current row through cmd_cons_mov.
			if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_cons_mov.PerformClick();
			} else if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				// Convert.ToString turns a null cell into an empty string, so empty and null cells
				// leave the clipboard unchanged.
				if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col]))) {
					Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
				}
			}
		}

		/// <summary>
		/// Opens the viewer that matches the document type of the current row (FAC, PAG or DEV) and
		/// reuses an already open instance when there is one. Other types do nothing.
		/// </summary>
		private void cmd_cons_mov_Click(object sender, EventArgs e)
		{
            // Row 0 is the header, so a beep signals that no data row is selected.
            if (grid_lista.Row>0)
            {
                // The type, branch and document number read from the current row together identify
                // the transaction passed to the viewer.
                string tipodoc = grid_lista[grid_lista.Row, "carttmp_tipo"].ToString();
                int suc = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_suc"]);
                long pedido = Mycls.tolng(grid_lista[grid_lista.Row, "carttmp_doc"]);
                if (tipodoc == "FAC")
                {

                    // FormaGetObj is looked up by form name; a null result means none is open, so
                    // a new viewer is created as a child of the main window.
                    fact_trans_facturas_ver ff = (fact_trans_facturas_ver)sam3_core.FormaGetObj("fact_trans_facturas_ver");
                    if (object.ReferenceEquals(ff, null))
                    {
                        ff = new fact_trans_facturas_ver(); ff.MdiParent = sam3_core.m_mainform; 
                    }
                    // The invoice viewer is shown before it is loaded, while the other two viewers
                    // are loaded first and then shown.
                    ff.Show(); ff.Transacc_Consultar(tipodoc,suc, pedido);                     ff.Focus(); 
                }
                // These are separate ifs rather than else-ifs, but since each compares tipodoc to
                // a different literal, at most one viewer opens.
                if (tipodoc == "PAG")
                {

                    cxc_trans_cobros_ver cc = (cxc_trans_cobros_ver)sam3_core.FormaGetObj("cxc_trans_cobros_ver");
                    if (object.ReferenceEquals(cc, null))
                    {
                        cc = new cxc_trans_cobros_ver(); cc.MdiParent = sam3_core.m_mainform;
                    }
                    cc.Transacc_Consultar(tipodoc, suc, pedido);
                    cc.Show(); cc.Focus();
                }
                if ((tipodoc == "DEV"))
                {
                    fact_trans_ncs_ver nn = (fact_trans_ncs_ver)sam3_core.FormaGetObj("fact_trans_ncs_ver");
                    if (object.ReferenceEquals(nn, null))
                    {
                        nn = new fact_trans_ncs_ver(); nn.MdiParent = sam3_core.m_mainform;
                    }
                    nn.Transacc_Consultar(tipodoc, suc, pedido); 
                    nn.Show(); nn.Focus();
                }
            }
            else
            {
                sam3_styles.Beep();
            }
		}

		/// <summary>
		/// The date fields and both combos share this handler, which hands key handling to the
		/// shared routine in sam3_core.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		private void combo_bodegas_Enter(object sender, EventArgs e)
		{
			grid_lista.DataSource = new System.Data.DataTable();
		}

		private void grid_series_movs_Click(object sender, EventArgs e)
		{
		}

		private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// Any text editor the grid opens is made read-only, so a cell's text can be selected
			// but not changed.
			if (grid_lista.Editor is TextBox) {
				(grid_lista.Editor as TextBox).ReadOnly = true;
			}
		}



		private void cmd_close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			// Scrolling brings new rows into view, and only visible rows are coloured, so the pass
			// is repeated on every scroll.
			AfterScroll();
		}
		/// <summary>
		/// Colours the visible rows by document type: advances and returns in green, debit rows in
		/// purple. A row keeps a colour already set on it, since no branch here resets it.
		/// </summary>
		private void AfterScroll()
		{
			// An empty grid has no visible data rows, so nothing is coloured.
			if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0) {
				// Both ends are inclusive, so a view showing rows 1 to 20 colours all 20.
				for (int i = grid_lista.TopRow; i <= grid_lista.BottomRow; i++) {
					// Anticipos are found by the reference text while returns are found by type;
					// green takes precedence over purple when both tests could apply.
					if ((grid_lista[i, "carttmp_ref"].ToString() == "ANTICIPO" || grid_lista[i, "carttmp_tipo"].ToString() == "DEV")) {
						grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 128, 0);
					} else if (grid_lista[i, "carttmp_tipo"].ToString() == "DEB") {
						grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(128, 0, 128);
					}

				}
			}
		}

		/// <summary>
		/// Opens the payment history for the current row and passes the reference, type, branch,
		/// document and line that identify the entry.
		/// </summary>
		private void cmd_abonos_Click(object sender, EventArgs e)
		{
			if (grid_lista.Row > 0) {
				// The history is keyed by carttmp_ref2, not the carttmp_ref column that is tinted
				// in the grid.
				string refer = grid_lista[grid_lista.Row, "carttmp_ref2"].ToString();
				string tipodoc = grid_lista[grid_lista.Row, "carttmp_tipo"].ToString();
				int suc = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_suc"]);
				long pedido = Mycls.tolng(grid_lista[grid_lista.Row, "carttmp_doc"]);
				int linea = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_linea"]);
				// As with the viewers, the open instance is reused when FormaGetObj finds one by
				// name.
				cxc_cons_clientes_abonos dd = (cxc_cons_clientes_abonos)sam3_core.FormaGetObj("cxc_cons_clientes_abonos");
				if (object.ReferenceEquals(dd, null)) {
					dd = new cxc_cons_clientes_abonos(); dd.MdiParent = sam3_core.m_mainform;
				}
				// The history is loaded before the window is shown, so it appears with its data
				// already filled in.
				dd.CargarAbonos(refer, tipodoc, suc, pedido, linea); 
				dd.Show(); dd.Focus();
			} else {
				sam3_styles.Beep();
			}
		}
		#region " Windows Form Designer generated code "
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so this null check is what lets
			// Dispose skip the container.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// The grid's columns and styles come from resource strings, and the code looks up
		/// carttmp_tipo, carttmp_ref, carttmp_ref2, carttmp_suc, carttmp_doc and carttmp_linea by
		/// name, so those columns have to exist there; the grid starts with only its header row.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_cons_clientes_saldos));
            this.C1Label1 = new C1.Win.C1Input.C1Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_abonos = new tormerix.sam_button();
            this.cmd_cons_mov = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label_credito = new Label();
            this.txt_credito = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_vermovs = new tormerix.sam_button();
            this.Label6 = new Label();
            this.txt_fechacierre = new C1.Win.C1Input.C1DateEdit();
            this.txt_nombre = new C1.Win.C1Input.C1TextBox();
            this.Label4 = new Label();
            this.Label5 = new Label();
            this.Label3 = new Label();
            this.txt_fechadesde = new C1.Win.C1Input.C1DateEdit();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.cmd_close = new tormerix.sam_button();
            this.txt_total_valor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_total_abonos = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new Label();
            this.txt_total_saldo = new C1.Win.C1Input.C1NumericEdit();
            this.combo_tiposaldo = new C1.Win.C1List.C1Combo();
            this.label1 = new Label();
            this.label_saldocredito = new Label();
            this.txt_saldocredito = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fechahasta = new C1.Win.C1Input.C1DateEdit();
            this.label7 = new Label();
            this.label_mensaje = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_credito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechacierre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechadesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_abonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_saldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tiposaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldocredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechahasta)).BeginInit();
            this.SuspendLayout();
            // 
            // C1Label1
            // 
            this.C1Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label1.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label1.Location = new System.Drawing.Point(665, 1);
            this.C1Label1.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label1.Name = "C1Label1";
            this.C1Label1.Size = new System.Drawing.Size(263, 24);
            this.C1Label1.TabIndex = 355;
            this.C1Label1.Tag = null;
            this.C1Label1.Text = "** Consulta de saldos **";
            this.C1Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label1.TextDetached = true;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.loadcircle.Location = new System.Drawing.Point(871, 4);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(57, 52);
            this.loadcircle.TabIndex = 348;
            this.loadcircle.TabStop = false;
            // 
            // cmd_abonos
            // 
            this.cmd_abonos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_abonos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_abonos.ImageIcon = ((tormerix.SamIcon)(tormerix.SamIcon.files));
            this.cmd_abonos.Text = "Ver abonos";
            this.cmd_abonos.ShortCut = "F6";
            this.cmd_abonos.Location = new System.Drawing.Point(103, 452);
            this.cmd_abonos.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_abonos.Name = "cmd_abonos";
            this.cmd_abonos.Size = new System.Drawing.Size(92, 32);
            this.cmd_abonos.TabIndex = 338;
            this.cmd_abonos.TabStop = false;
            this.cmd_abonos.Click += new System.EventHandler(this.cmd_abonos_Click);
            // 
            // cmd_cons_mov
            // 
            this.cmd_cons_mov.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cons_mov.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cons_mov.ImageIcon = ((tormerix.SamIcon)(tormerix.SamIcon.search));
            this.cmd_cons_mov.Text = "Consultar";
            this.cmd_cons_mov.ShortCut = "F5";
            this.cmd_cons_mov.Location = new System.Drawing.Point(7, 452);
            this.cmd_cons_mov.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cons_mov.Name = "cmd_cons_mov";
            this.cmd_cons_mov.Size = new System.Drawing.Size(92, 32);
            this.cmd_cons_mov.TabIndex = 337;
            this.cmd_cons_mov.TabStop = false;
            this.cmd_cons_mov.Click += new System.EventHandler(this.cmd_cons_mov_Click);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 55);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
            this.grid_lista.Size = new System.Drawing.Size(919, 378);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_movimientos_KeyDown);
            // 
            // label_credito
            // 
            this.label_credito.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_credito.Location = new System.Drawing.Point(514, 462);
            this.label_credito.Margin = new System.Windows.Forms.Padding(2);
            this.label_credito.Name = "label_credito";
            this.label_credito.Size = new System.Drawing.Size(91, 20);
            this.label_credito.TabIndex = 335;
            this.label_credito.Text = "Cupo del cliente:";
            this.label_credito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_credito
            // 
            this.txt_credito.AcceptsEscape = false;
            this.txt_credito.AutoSize = false;
            this.txt_credito.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_credito.CustomFormat = "0.00";
            this.txt_credito.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_credito.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_credito.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_credito.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EditorNullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.ButtonsAlign)
            | C1.Win.C1Input.FormatInfoInheritFlags.Localizable)));
            this.txt_credito.EditFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
            this.txt_credito.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_credito.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EditorNullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.ButtonsAlign)
            | C1.Win.C1Input.FormatInfoInheritFlags.Localizable)));
            this.txt_credito.Enabled = false;
            this.txt_credito.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_credito.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_credito.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_credito.Location = new System.Drawing.Point(610, 462);
            this.txt_credito.Margin = new System.Windows.Forms.Padding(2);
            this.txt_credito.Name = "txt_credito";
            this.txt_credito.NullText = "0";
            this.txt_credito.ReadOnly = true;
            this.txt_credito.Size = new System.Drawing.Size(100, 20);
            this.txt_credito.TabIndex = 334;
            this.txt_credito.TabStop = false;
            this.txt_credito.Tag = null;
            this.txt_credito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_credito.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_credito.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_credito.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmd_vermovs
            // 
            this.cmd_vermovs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_vermovs.ImageIcon = ((tormerix.SamIcon)(tormerix.SamIcon.search));
            this.cmd_vermovs.Text = "Ver/Listar";
            this.cmd_vermovs.ShortCut = "";
            this.cmd_vermovs.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_vermovs.Location = new System.Drawing.Point(776, 29);
            this.cmd_vermovs.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_vermovs.Name = "cmd_vermovs";
            this.cmd_vermovs.Size = new System.Drawing.Size(92, 22);
            this.cmd_vermovs.TabIndex = 5;
            this.cmd_vermovs.Click += new System.EventHandler(this.cmd_vermovs_Click);
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(510, 5);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(57, 20);
            this.Label6.TabIndex = 330;
            this.Label6.Text = "Ult.Cierre:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fechacierre
            // 
            this.txt_fechacierre.AutoSize = false;
            this.txt_fechacierre.BackColor = System.Drawing.SystemColors.Control;
            this.txt_fechacierre.Calendar.DayNameLength = 1;
            this.txt_fechacierre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fechacierre.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechacierre.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EditorNullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.ButtonsAlign)
            | C1.Win.C1Input.FormatInfoInheritFlags.Localizable)));
            this.txt_fechacierre.EditMask = "##/##/####";
            this.txt_fechacierre.Enabled = false;
            this.txt_fechacierre.ExitOnLastChar = true;
            this.txt_fechacierre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_fechacierre.FormatType = C1.Win.C1Input.FormatTypeEnum.DateTimeCustom;
            this.txt_fechacierre.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechacierre.Location = new System.Drawing.Point(570, 5);
            this.txt_fechacierre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechacierre.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechacierre.Name = "txt_fechacierre";
            this.txt_fechacierre.Size = new System.Drawing.Size(88, 20);
            this.txt_fechacierre.TabIndex = 329;
            this.txt_fechacierre.Tag = null;
            this.txt_fechacierre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fechacierre.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txt_nombre
            // 
            this.txt_nombre.AcceptsEscape = false;
            this.txt_nombre.AutoSize = false;
            this.txt_nombre.BackColor = System.Drawing.SystemColors.Control;
            this.txt_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nombre.DateTimeInput = false;
            this.txt_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_nombre.Enabled = false;
            this.txt_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_nombre.Location = new System.Drawing.Point(142, 5);
            this.txt_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_nombre.MaxLength = 240;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.NumericInput = false;
            this.txt_nombre.ReadOnly = true;
            this.txt_nombre.Size = new System.Drawing.Size(355, 20);
            this.txt_nombre.TabIndex = 327;
            this.txt_nombre.TabStop = false;
            this.txt_nombre.Tag = null;
            this.txt_nombre.TextDetached = true;
            this.txt_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_nombre.WordWrap = false;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(6, 5);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(66, 20);
            this.Label4.TabIndex = 326;
            this.Label4.Text = "Cliente:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(525, 30);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(60, 20);
            this.Label5.TabIndex = 325;
            this.Label5.Text = "Sucursal:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(212, 30);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(60, 20);
            this.Label3.TabIndex = 324;
            this.Label3.Text = "Ver desde:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fechadesde
            // 
            this.txt_fechadesde.AutoSize = false;
            this.txt_fechadesde.BackColor = System.Drawing.Color.White;
            this.txt_fechadesde.Calendar.DayNameLength = 1;
            this.txt_fechadesde.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechadesde.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EditorNullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.ButtonsAlign)
            | C1.Win.C1Input.FormatInfoInheritFlags.Localizable)));
            this.txt_fechadesde.EditMask = "##/##/####";
            this.txt_fechadesde.ExitOnLastChar = true;
            this.txt_fechadesde.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_fechadesde.FormatType = C1.Win.C1Input.FormatTypeEnum.DateTimeCustom;
            this.txt_fechadesde.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechadesde.Location = new System.Drawing.Point(275, 30);
            this.txt_fechadesde.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechadesde.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechadesde.Name = "txt_fechadesde";
            this.txt_fechadesde.Size = new System.Drawing.Size(88, 20);
            this.txt_fechadesde.TabIndex = 2;
            this.txt_fechadesde.Tag = null;
            this.txt_fechadesde.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fechadesde.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechadesde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.SystemColors.Control;
            this.txt_cliente.CustomFormat = "0.00";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EditorNullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.ButtonsAlign)
            | C1.Win.C1Input.FormatInfoInheritFlags.Localizable)));
            this.txt_cliente.EditFormat.CustomFormat = "0";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EditorNullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.ButtonsAlign)
            | C1.Win.C1Input.FormatInfoInheritFlags.Localizable)));
            this.txt_cliente.Enabled = false;
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(77, 5);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.ReadOnly = true;
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 356;
            this.txt_cliente.TabStop = false;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // combo_sucursal
            // 
            this.combo_sucursal.AllowColMove = false;
            this.combo_sucursal.AllowSort = false;
            this.combo_sucursal.AutoCompletion = true;
            this.combo_sucursal.AutoDropDown = true;
            this.combo_sucursal.AutoSize = false;
            this.combo_sucursal.Caption = "";
            this.combo_sucursal.CaptionHeight = 17;
            this.combo_sucursal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_sucursal.ColumnCaptionHeight = 17;
            this.combo_sucursal.ColumnFooterHeight = 17;
            this.combo_sucursal.ColumnHeaders = false;
            this.combo_sucursal.ContentHeight = 14;
            this.combo_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sucursal.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(589, 30);
            this.combo_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new System.Drawing.Size(184, 20);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 4;
            this.combo_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.ImageIcon = ((tormerix.SamIcon)(tormerix.SamIcon.salir));
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(199, 452);
            this.cmd_close.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 357;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // txt_total_valor
            // 
            this.txt_total_valor.AcceptsEscape = false;
            this.txt_total_valor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total_valor.AutoSize = false;
            this.txt_total_valor.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_total_valor.CustomFormat = "0.00";
            this.txt_total_valor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_valor.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_total_valor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_valor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EditorNullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.ButtonsAlign)
            | C1.Win.C1Input.FormatInfoInheritFlags.Localizable)));
            this.txt_total_valor.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_valor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EditorNullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.ButtonsAlign)
            | C1.Win.C1Input.FormatInfoInheritFlags.Localizable)));
            this.txt_total_valor.Enabled = false;
            this.txt_total_valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_total_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_valor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_valor.Location = new System.Drawing.Point(610, 438);
            this.txt_total_valor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_valor.Name = "txt_total_valor";
            this.txt_total_valor.NullText = "0";
            this.txt_total_valor.ReadOnly = true;
            this.txt_total_valor.Size = new System.Drawing.Size(100, 20);
            this.txt_total_valor.TabIndex = 365;
            this.txt_total_valor.TabStop = false;
            this.txt_total_valor.Tag = null;
            this.txt_total_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_valor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_total_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_total_abonos
            // 
            this.txt_total_abonos.AcceptsEscape = false;
            this.txt_total_abonos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total_abonos.AutoSize = false;
            this.txt_total_abonos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_total_abonos.CustomFormat = "0.00";
            this.txt_total_abonos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_abonos.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_total_abonos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_abonos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EditorNullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.ButtonsAlign)
            | C1.Win.C1Input.FormatInfoInheritFlags.Localizable)));
            this.txt_total_abonos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_abonos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_abonos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EditorNullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.ButtonsAlign)
            | C1.Win.C1Input.FormatInfoInheritFlags.Localizable)));
            this.txt_total_abonos.Enabled = false;
            this.txt_total_abonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_total_abonos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_abonos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_abonos.Location = new System.Drawing.Point(714, 438);
            this.txt_total_abonos.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_abonos.Name = "txt_total_abonos";
            this.txt_total_abonos.NullText = "0";
            this.txt_total_abonos.ReadOnly = true;
            this.txt_total_abonos.Size = new System.Drawing.Size(100, 20);
            this.txt_total_abonos.TabIndex = 364;
            this.txt_total_abonos.TabStop = false;
            this.txt_total_abonos.Tag = null;
            this.txt_total_abonos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_abonos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total_abonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_total_abonos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(514, 438);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 20);
            this.label2.TabIndex = 363;
            this.label2.Text = "Saldo total:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_total_saldo
            // 
            this.txt_total_saldo.AcceptsEscape = false;
            this.txt_total_saldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total_saldo.AutoSize = false;
            this.txt_total_saldo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_total_saldo.CustomFormat = "0.00";
            this.txt_total_saldo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_saldo.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_total_saldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_saldo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EditorNullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.ButtonsAlign)
            | C1.Win.C1Input.FormatInfoInheritFlags.Localizable)));
            this.txt_total_saldo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_saldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_saldo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EditorNullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.ButtonsAlign)
            | C1.Win.C1Input.FormatInfoInheritFlags.Localizable)));
            this.txt_total_saldo.Enabled = false;
            this.txt_total_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_saldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_saldo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_saldo.Location = new System.Drawing.Point(819, 438);
            this.txt_total_saldo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_saldo.Name = "txt_total_saldo";
            this.txt_total_saldo.NullText = "0";
            this.txt_total_saldo.ReadOnly = true;
            this.txt_total_saldo.Size = new System.Drawing.Size(100, 20);
            this.txt_total_saldo.TabIndex = 362;
            this.txt_total_saldo.TabStop = false;
            this.txt_total_saldo.Tag = null;
            this.txt_total_saldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_saldo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total_saldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_total_saldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // combo_tiposaldo
            // 
            this.combo_tiposaldo.AllowColMove = false;
            this.combo_tiposaldo.AllowSort = false;
            this.combo_tiposaldo.AutoCompletion = true;
            this.combo_tiposaldo.AutoDropDown = true;
            this.combo_tiposaldo.AutoSize = false;
            this.combo_tiposaldo.Caption = "";
            this.combo_tiposaldo.CaptionHeight = 17;
            this.combo_tiposaldo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tiposaldo.ColumnCaptionHeight = 17;
            this.combo_tiposaldo.ColumnFooterHeight = 17;
            this.combo_tiposaldo.ColumnHeaders = false;
            this.combo_tiposaldo.ContentHeight = 14;
            this.combo_tiposaldo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tiposaldo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tiposaldo.ExtendRightColumn = true;
            this.combo_tiposaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.combo_tiposaldo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tiposaldo.Images"))));
            this.combo_tiposaldo.LimitToList = true;
            this.combo_tiposaldo.Location = new System.Drawing.Point(77, 30);
            this.combo_tiposaldo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tiposaldo.MatchEntryTimeout = ((long)(2000));
            this.combo_tiposaldo.MaxDropDownItems = ((short)(10));
            this.combo_tiposaldo.MaxLength = 32767;
            this.combo_tiposaldo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tiposaldo.Name = "combo_tiposaldo";
            this.combo_tiposaldo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tiposaldo.Size = new System.Drawing.Size(118, 20);
            this.combo_tiposaldo.SuperBack = true;
            this.combo_tiposaldo.TabIndex = 1;
            this.combo_tiposaldo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tiposaldo.PropBag = resources.GetString("combo_tiposaldo.PropBag");
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(5, 30);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 20);
            this.label1.TabIndex = 367;
            this.label1.Text = "Tipo saldo:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_saldocredito
            // 
            this.label_saldocredito.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_saldocredito.Location = new System.Drawing.Point(714, 462);
            this.label_saldocredito.Margin = new System.Windows.Forms.Padding(2);
            this.label_saldocredito.Name = "label_saldocredito";
            this.label_saldocredito.Size = new System.Drawing.Size(100, 20);
            this.label_saldocredito.TabIndex = 369;
            this.label_saldocredito.Text = "Saldo del cupo:";
            this.label_saldocredito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldocredito
            // 
            this.txt_saldocredito.AcceptsEscape = false;
            this.txt_saldocredito.AutoSize = false;
            this.txt_saldocredito.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_saldocredito.CustomFormat = "0.00";
            this.txt_saldocredito.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldocredito.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldocredito.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldocredito.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EditorNullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.ButtonsAlign)
            | C1.Win.C1Input.FormatInfoInheritFlags.Localizable)));
            this.txt_saldocredito.EditFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
            this.txt_saldocredito.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldocredito.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EditorNullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.ButtonsAlign)
            | C1.Win.C1Input.FormatInfoInheritFlags.Localizable)));
            this.txt_saldocredito.Enabled = false;
            this.txt_saldocredito.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldocredito.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldocredito.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldocredito.Location = new System.Drawing.Point(819, 462);
            this.txt_saldocredito.Margin = new System.Windows.Forms.Padding(2);
            this.txt_saldocredito.Name = "txt_saldocredito";
            this.txt_saldocredito.NullText = "0";
            this.txt_saldocredito.ReadOnly = true;
            this.txt_saldocredito.Size = new System.Drawing.Size(100, 20);
            this.txt_saldocredito.TabIndex = 368;
            this.txt_saldocredito.TabStop = false;
            this.txt_saldocredito.Tag = null;
            this.txt_saldocredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldocredito.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_saldocredito.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_saldocredito.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_fechahasta
            // 
            this.txt_fechahasta.AutoSize = false;
            this.txt_fechahasta.BackColor = System.Drawing.Color.White;
            this.txt_fechahasta.Calendar.DayNameLength = 1;
            this.txt_fechahasta.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechahasta.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EditorNullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.ButtonsAlign)
            | C1.Win.C1Input.FormatInfoInheritFlags.Localizable)));
            this.txt_fechahasta.EditMask = "##/##/####";
            this.txt_fechahasta.ExitOnLastChar = true;
            this.txt_fechahasta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_fechahasta.FormatType = C1.Win.C1Input.FormatTypeEnum.DateTimeCustom;
            this.txt_fechahasta.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechahasta.Location = new System.Drawing.Point(416, 30);
            this.txt_fechahasta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechahasta.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechahasta.Name = "txt_fechahasta";
            this.txt_fechahasta.Size = new System.Drawing.Size(88, 20);
            this.txt_fechahasta.TabIndex = 3;
            this.txt_fechahasta.Tag = null;
            this.txt_fechahasta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fechahasta.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechahasta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(370, 30);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 20);
            this.label7.TabIndex = 371;
            this.label7.Text = "Hasta:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_mensaje
            // 
            this.label_mensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label_mensaje.Location = new System.Drawing.Point(8, 435);
            this.label_mensaje.Margin = new System.Windows.Forms.Padding(2);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(502, 14);
            this.label_mensaje.TabIndex = 444;
            this.label_mensaje.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cxc_cons_clientes_saldos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 490);
            this.Controls.Add(this.label_mensaje);
            this.Controls.Add(this.txt_fechahasta);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_saldocredito);
            this.Controls.Add(this.txt_saldocredito);
            this.Controls.Add(this.combo_tiposaldo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_total_valor);
            this.Controls.Add(this.txt_total_abonos);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_total_saldo);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.C1Label1);
            this.Controls.Add(this.txt_fechadesde);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txt_nombre);
            this.Controls.Add(this.txt_fechacierre);
            this.Controls.Add(this.cmd_abonos);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.cmd_cons_mov);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.label_credito);
            this.Controls.Add(this.cmd_vermovs);
            this.Controls.Add(this.txt_credito);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxc_cons_clientes_saldos";
            this.Text = "Clientes: Consulta de saldos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_cons_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_cons_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_cons_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_cons_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_credito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechacierre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechadesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_abonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_saldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tiposaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldocredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechahasta)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion

	}
}
