/*
 * A read-only article detail dialog. CargarData takes an article code and asks the local API for
 * config, product fields and local stock. In branch mode it also asks the central API for stock
 * and merges the two into one grid. When images are enabled it loads the photo. The PDF button
 * downloads the article's PDF on demand into the temp folder and opens it. That button relies on
 * m_config_tipotransfer and txt_producto as set by the last CargarData. Load and FormClosed
 * restore and save the window position per user, keyed on the form's Name.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using SamServer;
using Newtonsoft.Json;

namespace sam3_api
{
	public class fact_cons_preciosexist_ver : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set from the config ART_IMAGENES column; only the value 1 shows the photo box and PDF
		/// button, and any other value leaves them as the designer set them.
		/// </summary>
		private int config_art_imagenes;
		private System.ComponentModel.IContainer components;
		internal tormerix.sam_spinner loadcircle;
		private tormerix.sam_button cmd_cerrar;
		internal System.Windows.Forms.Label Label1;
		internal C1.Win.C1Input.C1TextBox txt_cod_barra;
		internal System.Windows.Forms.Label Label7;
		internal C1.Win.C1Input.C1TextBox txt_unidad;
		internal System.Windows.Forms.Label Label6;
		internal C1.Win.C1Input.C1NumericEdit txt_pesoproducto;
		internal System.Windows.Forms.Label Label5;
		internal C1.Win.C1Input.C1NumericEdit txt_linea;
		internal System.Windows.Forms.Label Label4;
		internal C1.Win.C1Input.C1TextBox txt_producto;
		internal System.Windows.Forms.Label Label3;
		internal C1.Win.C1Input.C1TextBox txt_producto_desc;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.PictureBox pic_articulo;
		internal C1.Win.C1Input.C1TextBox txt_linea_desc;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_stock;
		internal C1.Win.C1Input.C1NumericEdit txt_marca;
		internal C1.Win.C1Input.C1TextBox txt_marca_desc;
		private tormerix.sam_button cmd_pdfver;
		internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
		internal System.Windows.Forms.Label label8;
		internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
		/// <summary>
		/// Full temp path of the PDF already written for the current article; CargarData clears it
		/// so a new article downloads its own file.
		/// </summary>
		private string m_pdfarchivocargado = "";
		/// <summary>
		/// TRANSFERENCIAS from the local config response; "SUCURSAL" sends stock, photo and PDF
		/// requests to the central server with the session company code.
		/// </summary>
		private string m_config_tipotransfer = "";
		/// <summary>
		/// Shared API client for every request here, and also the helper that shows error messages.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();
		public fact_cons_preciosexist_ver()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The spinner is stopped at once. Position is read under the same Name and keys that
		/// FormClosed writes, and the designer position is passed as the fallback value.
		/// </summary>
		private void fact_cons_preciosexist_ver_Load(System.Object sender, System.EventArgs e)
		{
			loadcircle.Stop();
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
		}
		private void fact_cons_preciosexist_ver_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Position is not saved while minimized, since Left and Top then hold off-screen
			// values that would be restored on next open.
			if (this.WindowState != FormWindowState.Minimized) {
				sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
				sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
			}
		}
		/// <summary>
		/// PerformClick routes Escape through cmd_cerrar_Click, so closing by key and by button
		/// take the same path.
		/// </summary>
		private void fact_cons_preciosexist_ver_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Escape closes only when no modifier is held; KeyPreview lets the form see the key
			// before the focused control.
			if ((e.KeyCode == Keys.Escape) & !e.Control & !e.Alt & !e.Shift) {
				cmd_cerrar.PerformClick();
			}
		}
		/// <summary>
		/// async void: callers cannot await this, and errors are shown to the user instead of
		/// propagating.
		/// </summary>
		public async void CargarData(string articulo, string configtipotransfer)
		{
			try {
				// Keeping only the header row clears stock from a previous product before the new
				// data arrives.
				grid_stock.Rows.Count = 1;
				// Both flags start at 0, so if the first call fails the photo and PDF stay off.
				int m_haspdf = 0;
				int m_hasfoto = 0;
				cmd_pdfver.Enabled = false;
				m_pdfarchivocargado = "";
				// The old photo and PDF button are reset first so a product without them never
				// shows the last one's.
				pic_articulo.BackgroundImage = null;
				txt_producto.Text = articulo;
				DataSet fact_cons_existencias = null;
				bool ejecutado = false;
				// The first call fills config, product and local stock tables; every later step
				// depends on ejecutado, so a failed call leaves the fields as they were and an
				// empty grid.
				var c = await clscom.Api_Get("srv_fact", "fact_cons_preciosexist_bod", "id=" + articulo, true, e_servidor.local);
				if (c.valido) {
					fact_cons_existencias = JsonConvert.DeserializeObject<DataSet>(c.content);
					ejecutado = true;
					// Only row 0 of config and productos is read; an empty table throws and the
					// catch below reports it.
					config_art_imagenes = Mycls.toint(fact_cons_existencias.Tables["config"].Rows[0]["ART_IMAGENES"]);
					m_config_tipotransfer = fact_cons_existencias.Tables["config"].Rows[0]["TRANSFERENCIAS"].ToString();
					//Articulo
					txt_producto_desc.Text = fact_cons_existencias.Tables["productos"].Rows[0]["art_descripcion"].ToString();
					txt_cod_barra.Text = fact_cons_existencias.Tables["productos"].Rows[0]["art_codfabr"].ToString();
					// The raw cell object is handed to the numeric control, unlike art_proveedor,
					// which is converted with tolng first.
					txt_linea.Value = fact_cons_existencias.Tables["productos"].Rows[0]["art_linea"];
					if (!(Mycls.isstrnullempty(fact_cons_existencias.Tables["productos"].Rows[0]["linea_nombre"]))) {
						txt_linea_desc.Text = fact_cons_existencias.Tables["productos"].Rows[0]["linea_nombre"].ToString();
					} else {
						txt_linea_desc.Text = "";
					}
					txt_marca.Value = fact_cons_existencias.Tables["productos"].Rows[0]["art_marca"];
					if (!(Mycls.isstrnullempty(fact_cons_existencias.Tables["productos"].Rows[0]["marca_desc"]))) {
						txt_marca_desc.Text = fact_cons_existencias.Tables["productos"].Rows[0]["marca_desc"].ToString();
					} else {
						txt_marca_desc.Text = "";
					}
					txt_proveedor.Value = Mycls.tolng(fact_cons_existencias.Tables["productos"].Rows[0]["art_proveedor"]);
					if (!(Mycls.isstrnullempty(fact_cons_existencias.Tables["productos"].Rows[0]["prov_nombre"]))) {
						txt_proveedor_nombre.Text = fact_cons_existencias.Tables["productos"].Rows[0]["prov_nombre"].ToString();
					} else {
						txt_proveedor_nombre.Text = "";
					}
					txt_unidad.Text = fact_cons_existencias.Tables["productos"].Rows[0]["art_unidad"].ToString();
					txt_pesoproducto.Value = fact_cons_existencias.Tables["productos"].Rows[0]["art_artxunid"];
					// Any positive value counts as having a photo or PDF; both are checked only
					// when config_art_imagenes is 1.
					m_hasfoto = Mycls.toint(fact_cons_existencias.Tables["productos"].Rows[0]["art_has_foto"]);
					m_haspdf = Mycls.toint(fact_cons_existencias.Tables["productos"].Rows[0]["art_has_pdf"]);
				}
				bool errordeapicentral = false;
				// Built fresh on each load with typed columns for bodega, name and quantity; this
				// table, not the server tables, becomes the grid source.
				var DTStock = new DataTable("stock");
				DTStock.Columns.Add("stock_bodega", Type.GetType("System.Int16"));
				DTStock.Columns.Add("bod_nombre");
				DTStock.Columns.Add("stock_cantidad", Type.GetType("System.Decimal"));
				// Branch mode reads m_config_tipotransfer from the local response just received,
				// so the configtipotransfer argument has no effect on which server is queried.
				if (m_config_tipotransfer == "SUCURSAL" & ejecutado) {
					// The central request adds cia from the user session so the shared server
					// returns this company's stock.
					c = await clscom.Api_Get("srv_noauthcls", "fact_cons_preciosexist_bod", "cia=" + sam3_core.m_usersession.compania + "&id=" + articulo, true, e_servidor.central);
					if (c.valido) {
						var dtcentral = default(DataSet);
						dtcentral = JsonConvert.DeserializeObject<DataSet>(c.content);
						// Example: central reports bodega 3 with 10 units. A local type L row for
						// bodega 3 with 5 units shows 5 under the local name. A local row with 0
						// units skips bodega 3. With no local match the central 10 and central
						// name are shown, unless the central quantity is 0.
						foreach (DataRow rowc in dtcentral.Tables["stock"].Rows) {
							// The local stock table decides what is shown for each central
							// warehouse: when a local row of type 'L' exists with the same
							// number, its quantity and name replace the central figures, and a
							// zero there hides the warehouse even if central reports stock. An
							// empty local table has no columns to select on, so then every central
							// row keeps its own figures.
							var d = fact_cons_existencias.Tables["stock"].Rows.Count > 0 ? fact_cons_existencias.Tables["stock"].Select("bod_numero=" + rowc["stock_bodega"] + " AND bod_tipo='L'") : new DataRow[0];
							if (d.Length > 0) {
								if (Mycls.todec(d[0]["stock_cantidad"]) == 0) { continue; }
								var dr = DTStock.NewRow();
								dr["stock_bodega"] = Mycls.toint(d[0]["stock_bodega"]);
								dr["bod_nombre"] = d[0]["bod_nombre"].ToString();
								dr["stock_cantidad"] = Mycls.todec(d[0]["stock_cantidad"]);
								DTStock.Rows.Add(dr);
							} else {
								if (Mycls.todec(rowc["stock_cantidad"]) == 0) { continue; }
								var dr = DTStock.NewRow();
								dr["stock_bodega"] = Mycls.toint(rowc["stock_bodega"]);
								dr["bod_nombre"] = rowc["bod_nombre"].ToString();
								dr["stock_cantidad"] = Mycls.todec(rowc["stock_cantidad"]);
								DTStock.Rows.Add(dr);
							}
						}
					} else {
						// Nothing was added to DTStock for the failed call, so the local loop
						// below fills it alone.
						errordeapicentral = true;
					}
				}
				// Local stock is the fallback when the central call fails, and the only source
				// outside branch mode. It runs only after the first call succeeded, because
				// fact_cons_existencias is null otherwise.
				if (((m_config_tipotransfer != "SUCURSAL") | errordeapicentral) && ejecutado) {
					foreach (DataRow row in fact_cons_existencias.Tables["stock"].Rows) {
						// Only exact zeros are dropped; negative quantities are still listed.
						if ((Mycls.todec(row["stock_cantidad"]) != 0)) {
							var dr = DTStock.NewRow();
							dr["stock_bodega"] = Mycls.toint(row["stock_bodega"]);
							dr["bod_nombre"] = row["bod_nombre"].ToString();
							dr["stock_cantidad"] = Mycls.todec(row["stock_cantidad"]);
							DTStock.Rows.Add(dr);
						}
					}
				}
				// Setting DataSource replaces the previous binding, so each call shows only this
				// article's stock.
				grid_stock.DataSource = DTStock;
				//Articulo CARGA PICTURE Y PDF
				if (config_art_imagenes == 1) {
					// Both controls are made visible even when the flags are 0; the PDF button
					// stays disabled from the reset above in that case.
					cmd_pdfver.Visible = true;
					pic_articulo.Visible = true;
					if ((m_haspdf > 0)) {
						cmd_pdfver.Enabled = true;
					}
					// Photo and PDF are fetched from the same server that supplied the stock:
					// central with the company code in branch mode, local otherwise.
					if ((m_hasfoto > 0)) {
						//ConsultarArchivoDBase
						if (m_config_tipotransfer != "SUCURSAL")
                        {
							c = await clscom.Api_Get("srv_inv", "inv_mant_productos_imagen", "art=" + txt_producto.Text + "&tipo=FOT", true, e_servidor.local);
						}
                        else
                        {
							c = await clscom.Api_Get("srv_noauthcls", "inv_mant_productos_imagen", "cia=" + sam3_core.m_usersession.compania + "&art=" + txt_producto.Text + "&tipo=FOT", true, e_servidor.central);
						}
						if ((c.valido)) {
							// Only valido equal to 1 loads an image; otherwise the picture stays
							// cleared from the start of the method.
							var p = JsonConvert.DeserializeObject<mod_imagen>(c.content);
							if ((p.valido == 1)) {
								// The image is decoded from base64 in the response; a malformed
								// string throws and is reported by the catch.
								MemoryStream ms = new MemoryStream(Convert.FromBase64String(p.imagen), false);
								// The MemoryStream is left open, as Image.FromStream needs its
								// stream for the image's lifetime.
								pic_articulo.BackgroundImage = System.Drawing.Image.FromStream(ms);
								pic_articulo.BackgroundImageLayout = ImageLayout.Zoom;
							}
						}
					}
				}
				// The grid takes focus last, after all awaits, so keyboard input starts in the
				// stock list.
				grid_stock.Focus();
			} catch (Exception ex) {
				clscom.msgerror_ex(ex);
			}
		}
		private async void cmd_pdfver_Click(System.Object sender, System.EventArgs e)
		{
			try {
				// The PDF is downloaded once per loaded article and reused from the temp file on later
				// clicks; an empty path means no valid file was obtained yet.
				if (m_pdfarchivocargado == "") {
					// Both branches assign c, so it is always set before it is read.
					mod_apiresp c;
					if (m_config_tipotransfer != "SUCURSAL")
                    {
						c = await clscom.Api_Get("srv_inv", "inv_mant_productos_imagen", "art=" + txt_producto.Text + "&tipo=PDF", true, e_servidor.local);
					}
                    else
                    {
						c = await clscom.Api_Get("srv_noauthcls", "inv_mant_productos_imagen", "cia=" + sam3_core.m_usersession.compania + "&art=" + txt_producto.Text + "&tipo=PDF", true, e_servidor.central);
					}
					if ((c.valido)) {
						var p = JsonConvert.DeserializeObject<mod_imagen>(c.content);
						if ((p.valido == 1)) {
							// The file name comes from the id returned by the server, written into
							// the user's temp folder with a .PDF extension so the shell opens it
							// with the default PDF viewer.
							File.WriteAllBytes((Path.GetTempPath() + p.id) + ".PDF", Convert.FromBase64String(p.imagen));
							// The path is stored only after WriteAllBytes succeeded; if the write
							// throws, the field stays empty and the next click tries the download
							// again.
							m_pdfarchivocargado = Path.GetTempPath() + p.id + ".PDF";
						}
					}
				}
				if ((m_pdfarchivocargado != "")) {
					// Process.Start opens the file through its associated application; any failure
					// ends in the catch.
					System.Diagnostics.Process.Start(m_pdfarchivocargado);
				} else {
					// Reached when the server call failed or returned valido other than 1, since
					// the path was never set.
					clscom.msgerror("Archivo PDF no válido");
				}
			} catch (Exception ex) {
				clscom.msgerror_ex(ex);
			}
		}
		/// <summary>
		/// Sets Enabled on the direct children of container only; controls nested inside them are
		/// reached only through their parent.
		/// </summary>
		private void EnableControls(Control container, bool enabled)
		{
			foreach (Control x in container.Controls) {
				x.Enabled = enabled;
			}
		}
		/// <summary>
		/// Close raises FormClosed, which is where the window position is saved.
		/// </summary>
		private void cmd_cerrar_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// components is never assigned in InitializeComponent, so the null check keeps Dispose
		/// from touching it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds all controls. The C1 inputs and the grid are wrapped in BeginInit/EndInit so
		/// their settings apply together. Grid columns and styles come from resources with
		/// AutoGenerateColumns off. Rows.Count 1 is the header row that CargarData resets to.
		/// KeyPreview is set so the form's KeyDown handler sees Escape before the focused control.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_cons_preciosexist_ver));
			this.loadcircle = new tormerix.sam_spinner();
			this.Label1 = new System.Windows.Forms.Label();
			this.txt_cod_barra = new C1.Win.C1Input.C1TextBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.txt_unidad = new C1.Win.C1Input.C1TextBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.txt_pesoproducto = new C1.Win.C1Input.C1NumericEdit();
			this.Label5 = new System.Windows.Forms.Label();
			this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
			this.Label4 = new System.Windows.Forms.Label();
			this.txt_producto = new C1.Win.C1Input.C1TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.txt_producto_desc = new C1.Win.C1Input.C1TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
			this.grid_stock = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.txt_marca = new C1.Win.C1Input.C1NumericEdit();
			this.txt_marca_desc = new C1.Win.C1Input.C1TextBox();
			this.cmd_pdfver = new tormerix.sam_button();
			this.cmd_cerrar = new tormerix.sam_button();
			this.pic_articulo = new System.Windows.Forms.PictureBox();
			this.txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
			this.label8 = new System.Windows.Forms.Label();
			this.txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txt_cod_barra)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_unidad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_pesoproducto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_producto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_producto_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_stock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_marca)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_marca_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_articulo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).BeginInit();
			this.SuspendLayout();
			// 
			// loadcircle
			// 
			this.loadcircle.Location = new System.Drawing.Point(866, -1);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(66, 61);
			this.loadcircle.TabIndex = 238;
			this.loadcircle.TabStop = false;
			// 
			// Label1
			// 
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.Location = new System.Drawing.Point(4, 6);
			this.Label1.Margin = new System.Windows.Forms.Padding(2);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(84, 20);
			this.Label1.TabIndex = 239;
			this.Label1.Text = "Código:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_cod_barra
			// 
			this.txt_cod_barra.AcceptsEscape = false;
			this.txt_cod_barra.AutoSize = false;
			this.txt_cod_barra.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_cod_barra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_cod_barra.DateTimeInput = false;
			this.txt_cod_barra.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cod_barra.Enabled = false;
			this.txt_cod_barra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_cod_barra.Location = new System.Drawing.Point(346, 6);
			this.txt_cod_barra.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cod_barra.MaxLength = 240;
			this.txt_cod_barra.Name = "txt_cod_barra";
			this.txt_cod_barra.NumericInput = false;
			this.txt_cod_barra.ReadOnly = true;
			this.txt_cod_barra.Size = new System.Drawing.Size(139, 20);
			this.txt_cod_barra.TabIndex = 230;
			this.txt_cod_barra.TabStop = false;
			this.txt_cod_barra.Tag = null;
			this.txt_cod_barra.TextDetached = true;
			this.txt_cod_barra.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_cod_barra.WordWrap = false;
			// 
			// Label7
			// 
			this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label7.Location = new System.Drawing.Point(699, 5);
			this.Label7.Margin = new System.Windows.Forms.Padding(2);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(64, 20);
			this.Label7.TabIndex = 245;
			this.Label7.Text = "Unidad:";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_unidad
			// 
			this.txt_unidad.AcceptsEscape = false;
			this.txt_unidad.AutoSize = false;
			this.txt_unidad.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_unidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_unidad.DateTimeInput = false;
			this.txt_unidad.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_unidad.Enabled = false;
			this.txt_unidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_unidad.Location = new System.Drawing.Point(767, 5);
			this.txt_unidad.Margin = new System.Windows.Forms.Padding(2);
			this.txt_unidad.MaxLength = 240;
			this.txt_unidad.Name = "txt_unidad";
			this.txt_unidad.NumericInput = false;
			this.txt_unidad.ReadOnly = true;
			this.txt_unidad.Size = new System.Drawing.Size(54, 20);
			this.txt_unidad.TabIndex = 231;
			this.txt_unidad.TabStop = false;
			this.txt_unidad.Tag = null;
			this.txt_unidad.TextDetached = true;
			this.txt_unidad.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_unidad.WordWrap = false;
			// 
			// Label6
			// 
			this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label6.Location = new System.Drawing.Point(504, 5);
			this.Label6.Margin = new System.Windows.Forms.Padding(2);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(89, 20);
			this.Label6.TabIndex = 244;
			this.Label6.Text = "Peso/Empaque:";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_pesoproducto
			// 
			this.txt_pesoproducto.AcceptsEscape = false;
			this.txt_pesoproducto.AutoSize = false;
			this.txt_pesoproducto.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_pesoproducto.CustomFormat = "0";
			this.txt_pesoproducto.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_pesoproducto.DisplayFormat.CustomFormat = "0";
			this.txt_pesoproducto.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_pesoproducto.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_pesoproducto.EditFormat.CustomFormat = "#########";
			this.txt_pesoproducto.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_pesoproducto.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_pesoproducto.Enabled = false;
			this.txt_pesoproducto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_pesoproducto.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_pesoproducto.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_pesoproducto.Location = new System.Drawing.Point(598, 5);
			this.txt_pesoproducto.Margin = new System.Windows.Forms.Padding(2);
			this.txt_pesoproducto.MaxLength = 9;
			this.txt_pesoproducto.Name = "txt_pesoproducto";
			this.txt_pesoproducto.NullText = "0";
			this.txt_pesoproducto.Size = new System.Drawing.Size(81, 20);
			this.txt_pesoproducto.TabIndex = 232;
			this.txt_pesoproducto.Tag = null;
			this.txt_pesoproducto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_pesoproducto.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_pesoproducto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_pesoproducto.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// Label5
			// 
			this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label5.Location = new System.Drawing.Point(272, 5);
			this.Label5.Margin = new System.Windows.Forms.Padding(2);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(70, 20);
			this.Label5.TabIndex = 243;
			this.Label5.Text = "Cod.Barra:";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_linea
			// 
			this.txt_linea.AcceptsEscape = false;
			this.txt_linea.AutoSize = false;
			this.txt_linea.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_linea.CustomFormat = "0";
			this.txt_linea.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_linea.DisplayFormat.CustomFormat = "###0;###0; ";
			this.txt_linea.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_linea.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_linea.EditFormat.CustomFormat = "#########";
			this.txt_linea.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_linea.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_linea.Enabled = false;
			this.txt_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_linea.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_linea.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_linea.Location = new System.Drawing.Point(92, 79);
			this.txt_linea.Margin = new System.Windows.Forms.Padding(2);
			this.txt_linea.MaxLength = 9;
			this.txt_linea.Name = "txt_linea";
			this.txt_linea.NullText = "0";
			this.txt_linea.Size = new System.Drawing.Size(49, 20);
			this.txt_linea.TabIndex = 233;
			this.txt_linea.Tag = null;
			this.txt_linea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_linea.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label4.Location = new System.Drawing.Point(4, 104);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(84, 20);
			this.Label4.TabIndex = 242;
			this.Label4.Text = "Marca:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_producto
			// 
			this.txt_producto.AcceptsEscape = false;
			this.txt_producto.AutoSize = false;
			this.txt_producto.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txt_producto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_producto.DateTimeInput = false;
			this.txt_producto.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_producto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_producto.Location = new System.Drawing.Point(92, 6);
			this.txt_producto.Margin = new System.Windows.Forms.Padding(2);
			this.txt_producto.MaxLength = 240;
			this.txt_producto.Name = "txt_producto";
			this.txt_producto.NumericInput = false;
			this.txt_producto.ReadOnly = true;
			this.txt_producto.Size = new System.Drawing.Size(160, 20);
			this.txt_producto.TabIndex = 229;
			this.txt_producto.TabStop = false;
			this.txt_producto.Tag = null;
			this.txt_producto.TextDetached = true;
			this.txt_producto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_producto.WordWrap = false;
			// 
			// Label3
			// 
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.Location = new System.Drawing.Point(4, 79);
			this.Label3.Margin = new System.Windows.Forms.Padding(2);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(84, 20);
			this.Label3.TabIndex = 241;
			this.Label3.Text = "Línea:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_producto_desc
			// 
			this.txt_producto_desc.AcceptsEscape = false;
			this.txt_producto_desc.AutoSize = false;
			this.txt_producto_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_producto_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_producto_desc.DateTimeInput = false;
			this.txt_producto_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_producto_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_producto_desc.Location = new System.Drawing.Point(92, 30);
			this.txt_producto_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_producto_desc.MaxLength = 80;
			this.txt_producto_desc.Name = "txt_producto_desc";
			this.txt_producto_desc.NumericInput = false;
			this.txt_producto_desc.ReadOnly = true;
			this.txt_producto_desc.Size = new System.Drawing.Size(650, 20);
			this.txt_producto_desc.TabIndex = 228;
			this.txt_producto_desc.TabStop = false;
			this.txt_producto_desc.Tag = null;
			this.txt_producto_desc.TextDetached = true;
			this.txt_producto_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_producto_desc.WordWrap = false;
			// 
			// Label2
			// 
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.Location = new System.Drawing.Point(4, 31);
			this.Label2.Margin = new System.Windows.Forms.Padding(2);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(84, 20);
			this.Label2.TabIndex = 240;
			this.Label2.Text = "Descripción:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_linea_desc
			// 
			this.txt_linea_desc.AcceptsEscape = false;
			this.txt_linea_desc.AutoSize = false;
			this.txt_linea_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_linea_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_linea_desc.DateTimeInput = false;
			this.txt_linea_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_linea_desc.Enabled = false;
			this.txt_linea_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_linea_desc.Location = new System.Drawing.Point(145, 79);
			this.txt_linea_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_linea_desc.MaxLength = 240;
			this.txt_linea_desc.Name = "txt_linea_desc";
			this.txt_linea_desc.NumericInput = false;
			this.txt_linea_desc.ReadOnly = true;
			this.txt_linea_desc.Size = new System.Drawing.Size(195, 20);
			this.txt_linea_desc.TabIndex = 235;
			this.txt_linea_desc.TabStop = false;
			this.txt_linea_desc.Tag = null;
			this.txt_linea_desc.TextDetached = true;
			this.txt_linea_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_linea_desc.WordWrap = false;
			// 
			// grid_stock
			// 
			this.grid_stock.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_stock.AllowEditing = false;
			this.grid_stock.AutoGenerateColumns = false;
			this.grid_stock.BackColor = System.Drawing.Color.White;
			this.grid_stock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_stock.ColumnInfo = resources.GetString("grid_stock.ColumnInfo");
			this.grid_stock.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_stock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid_stock.ForeColor = System.Drawing.Color.Black;
			this.grid_stock.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_stock.Location = new System.Drawing.Point(4, 130);
			this.grid_stock.Margin = new System.Windows.Forms.Padding(2);
			this.grid_stock.Name = "grid_stock";
			this.grid_stock.Rows.Count = 1;
			this.grid_stock.Rows.DefaultSize = 19;
			this.grid_stock.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.grid_stock.Size = new System.Drawing.Size(338, 331);
			this.grid_stock.StyleInfo = resources.GetString("grid_stock.StyleInfo");
			this.grid_stock.TabIndex = 0;
			// 
			// txt_marca
			// 
			this.txt_marca.AcceptsEscape = false;
			this.txt_marca.AutoSize = false;
			this.txt_marca.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_marca.CustomFormat = "0";
			this.txt_marca.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_marca.DisplayFormat.CustomFormat = "###0;###0; ";
			this.txt_marca.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_marca.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_marca.EditFormat.CustomFormat = "#########";
			this.txt_marca.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_marca.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_marca.Enabled = false;
			this.txt_marca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_marca.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_marca.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_marca.Location = new System.Drawing.Point(92, 104);
			this.txt_marca.Margin = new System.Windows.Forms.Padding(2);
			this.txt_marca.MaxLength = 9;
			this.txt_marca.Name = "txt_marca";
			this.txt_marca.NullText = "0";
			this.txt_marca.Size = new System.Drawing.Size(49, 20);
			this.txt_marca.TabIndex = 236;
			this.txt_marca.Tag = null;
			this.txt_marca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_marca.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_marca.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_marca.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// txt_marca_desc
			// 
			this.txt_marca_desc.AcceptsEscape = false;
			this.txt_marca_desc.AutoSize = false;
			this.txt_marca_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_marca_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_marca_desc.DateTimeInput = false;
			this.txt_marca_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_marca_desc.Enabled = false;
			this.txt_marca_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_marca_desc.Location = new System.Drawing.Point(145, 104);
			this.txt_marca_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_marca_desc.MaxLength = 240;
			this.txt_marca_desc.Name = "txt_marca_desc";
			this.txt_marca_desc.NumericInput = false;
			this.txt_marca_desc.ReadOnly = true;
			this.txt_marca_desc.Size = new System.Drawing.Size(195, 20);
			this.txt_marca_desc.TabIndex = 237;
			this.txt_marca_desc.TabStop = false;
			this.txt_marca_desc.Tag = null;
			this.txt_marca_desc.TextDetached = true;
			this.txt_marca_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_marca_desc.WordWrap = false;
			// 
			// cmd_pdfver
			// 
			this.cmd_pdfver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_pdfver.FlatAppearance.BorderSize = 0;
			this.cmd_pdfver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_pdfver.Font = new System.Drawing.Font("Verdana", 8F);
			this.cmd_pdfver.Image = null;
			this.cmd_pdfver.ImageIcon = tormerix.SamIcon.pdf;
			this.cmd_pdfver.Location = new System.Drawing.Point(223, 471);
			this.cmd_pdfver.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_pdfver.Name = "cmd_pdfver";
			this.cmd_pdfver.Size = new System.Drawing.Size(117, 24);
			this.cmd_pdfver.TabIndex = 246;
			this.cmd_pdfver.Text = "Ver PDF";
			this.cmd_pdfver.Click += new System.EventHandler(this.cmd_pdfver_Click);
			// 
			// cmd_cerrar
			// 
			this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cerrar.Image = null;
			this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_cerrar.Location = new System.Drawing.Point(6, 465);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.ShortCut = "ESC";
			this.cmd_cerrar.Size = new System.Drawing.Size(82, 32);
			this.cmd_cerrar.TabIndex = 2;
			this.cmd_cerrar.TabStop = false;
			this.cmd_cerrar.Text = "Cerrar";
			this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
			// 
			// pic_articulo
			// 
			this.pic_articulo.BackColor = System.Drawing.Color.White;
			this.pic_articulo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pic_articulo.Location = new System.Drawing.Point(346, 79);
			this.pic_articulo.Margin = new System.Windows.Forms.Padding(2);
			this.pic_articulo.Name = "pic_articulo";
			this.pic_articulo.Size = new System.Drawing.Size(577, 382);
			this.pic_articulo.TabIndex = 234;
			this.pic_articulo.TabStop = false;
			this.pic_articulo.Visible = false;
			// 
			// txt_proveedor
			// 
			this.txt_proveedor.AcceptsEscape = false;
			this.txt_proveedor.AutoSize = false;
			this.txt_proveedor.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_proveedor.CustomFormat = "0";
			this.txt_proveedor.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_proveedor.DisplayFormat.CustomFormat = "######0;######0; ";
			this.txt_proveedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_proveedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_proveedor.EditFormat.CustomFormat = "#########";
			this.txt_proveedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_proveedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_proveedor.Enabled = false;
			this.txt_proveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_proveedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_proveedor.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_proveedor.Location = new System.Drawing.Point(92, 55);
			this.txt_proveedor.Margin = new System.Windows.Forms.Padding(2);
			this.txt_proveedor.MaxLength = 9;
			this.txt_proveedor.Name = "txt_proveedor";
			this.txt_proveedor.NullText = "0";
			this.txt_proveedor.Size = new System.Drawing.Size(49, 20);
			this.txt_proveedor.TabIndex = 247;
			this.txt_proveedor.Tag = null;
			this.txt_proveedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_proveedor.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_proveedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label8
			// 
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(4, 55);
			this.label8.Margin = new System.Windows.Forms.Padding(2);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(84, 20);
			this.label8.TabIndex = 249;
			this.label8.Text = "Proveedor:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_proveedor_nombre
			// 
			this.txt_proveedor_nombre.AcceptsEscape = false;
			this.txt_proveedor_nombre.AutoSize = false;
			this.txt_proveedor_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_proveedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_proveedor_nombre.DateTimeInput = false;
			this.txt_proveedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_proveedor_nombre.Enabled = false;
			this.txt_proveedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_proveedor_nombre.Location = new System.Drawing.Point(145, 55);
			this.txt_proveedor_nombre.Margin = new System.Windows.Forms.Padding(2);
			this.txt_proveedor_nombre.MaxLength = 240;
			this.txt_proveedor_nombre.Name = "txt_proveedor_nombre";
			this.txt_proveedor_nombre.NumericInput = false;
			this.txt_proveedor_nombre.ReadOnly = true;
			this.txt_proveedor_nombre.Size = new System.Drawing.Size(597, 20);
			this.txt_proveedor_nombre.TabIndex = 248;
			this.txt_proveedor_nombre.TabStop = false;
			this.txt_proveedor_nombre.Tag = null;
			this.txt_proveedor_nombre.TextDetached = true;
			this.txt_proveedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_proveedor_nombre.WordWrap = false;
			// 
			// fact_cons_preciosexist_ver
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(927, 501);
			this.Controls.Add(this.txt_proveedor);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.txt_proveedor_nombre);
			this.Controls.Add(this.cmd_pdfver);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.cmd_cerrar);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.txt_cod_barra);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.txt_unidad);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.txt_pesoproducto);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.txt_linea);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.txt_producto);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.txt_producto_desc);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.pic_articulo);
			this.Controls.Add(this.txt_linea_desc);
			this.Controls.Add(this.grid_stock);
			this.Controls.Add(this.txt_marca);
			this.Controls.Add(this.txt_marca_desc);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "fact_cons_preciosexist_ver";
			this.ShowInTaskbar = false;
			this.Text = "Datos del artículo";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_cons_preciosexist_ver_FormClosed);
			this.Load += new System.EventHandler(this.fact_cons_preciosexist_ver_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_cons_preciosexist_ver_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_cod_barra)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_unidad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_pesoproducto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_producto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_producto_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_stock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_marca)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_marca_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_articulo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).EndInit();
			this.ResumeLayout(false);
		}
	}

}
