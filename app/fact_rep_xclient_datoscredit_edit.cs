/*
 * Edits one customer's master record in a Windows Forms dialog. Transacc_Modificar fetches the
 * record and the country, province, canton and parish lookups from the central server,
 * Transacc_Cargar copies the record into the controls, and cmd_grabar_Click validates the fields
 * and posts the record back. The fixed-choice combos are filled in Load. The country list comes
 * from the server reply, and the province, city and parish lists are rebuilt locally from three
 * cached DataTables whenever a parent selection changes. Every combo row is "display;code", and
 * the code in hidden column 1 is what gets searched and saved. The change handlers set m_edited,
 * which drives the discard prompt on close, and last_documento keeps document validation from
 * repeating on unchanged text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
	/// <summary>
	/// Dialog that edits one customer's master data. Call Transacc_Modificar after the form is
	/// shown to load the record; a successful save closes it with DialogResult.OK.
	/// </summary>
	public class fact_rep_xclient_datoscredit_edit : System.Windows.Forms.Form
	{
		public long id;
		
		/// <summary>
		/// Set by every change handler and cleared at the end of Transacc_Modificar. FormClosing
		/// reads it together with the close reason and DialogResult to decide whether to ask before
		/// discarding.
		/// </summary>
		private bool m_edited;
		
		/// <summary>
		/// Filled from the server reply in Transacc_Modificar and only read by the cascade loaders.
		/// Until that call succeeds it stays null, so a loader's Select throws inside its try and
		/// the list stays cleared.
		/// </summary>
		private System.Data.DataTable dt_provincias;
		private System.Data.DataTable dt_cantones;
		private System.Data.DataTable dt_parroquias;
		
		/// <summary>
		/// Text of the document at its last load or validation. It starts empty, so the first
		/// Validating on any non-empty text runs ValidaDoc.
		/// </summary>
		private string last_documento = "";
		
		private System.ComponentModel.IContainer components;
		internal tormerix.sam_spinner loadcircle;
		internal System.Windows.Forms.Label Label25;
		internal System.Windows.Forms.Label Label26;
		internal System.Windows.Forms.Label Label24;
		internal System.Windows.Forms.Label Label23;
		internal System.Windows.Forms.Label Label22;
		internal System.Windows.Forms.Label Label21;
		internal System.Windows.Forms.Label Label20;
		internal System.Windows.Forms.Label Label19;
		internal System.Windows.Forms.Label Label17;
		internal System.Windows.Forms.Label Label14;
		internal System.Windows.Forms.Label Label15;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		internal C1.Win.C1List.C1Combo combo_persona;
		internal C1.Win.C1Input.C1NumericEdit txt_numero;
		internal C1.Win.C1Input.C1TextBox txt_telefonos;
		internal tormerix.sam_button cmd_cancelar;
		internal tormerix.sam_button cmd_grabar;
		internal C1.Win.C1Input.C1TextBox txt_nombre;
		internal C1.Win.C1Input.C1TextBox txt_fax;
		internal C1.Win.C1Input.C1TextBox txt_email;
		internal C1.Win.C1List.C1Combo combo_estadocontable;
		internal C1.Win.C1Input.C1TextBox txt_webpage;
		internal C1.Win.C1List.C1Combo combo_parroquia;
		internal C1.Win.C1Input.C1TextBox txt_direccion;
		internal C1.Win.C1List.C1Combo combo_parterelacionada;
		internal C1.Win.C1List.C1Combo combo_ciudad;
		internal C1.Win.C1List.C1Combo combo_origeningreso;
		internal C1.Win.C1List.C1Combo combo_provincia;
		internal C1.Win.C1List.C1Combo combo_genero;
		internal C1.Win.C1List.C1Combo combo_pais;
		internal C1.Win.C1List.C1Combo combo_estadocivil;
		internal C1.Win.C1Input.C1TextBox txt_documento;
		internal C1.Win.C1List.C1Combo combo_documento;
		internal System.Windows.Forms.Label Label4;
		/// <summary>
		/// Visible only while the current document passes ValidaDoc; the designer starts it hidden.
		/// </summary>
		internal System.Windows.Forms.Label label_docvalidado;
		
		/// <summary>
		/// One helper instance per form, used for the server calls, the document validators and
		/// every message box shown here.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();
		
		public fact_rep_xclient_datoscredit_edit()
		{
			// Creates the controls and wires their handlers; the combo lists stay empty until Load
			// runs CargarVariosCombos.
			InitializeComponent();
		}
		
		private void cxc_mant_clientes_data_Load(System.Object sender, System.EventArgs e)
		{
			// The spinner stays idle from here until Transacc_Modificar starts it for the fetch.
			loadcircle.Stop();
			
			// The fixed lists must exist before a record is loaded, because Transacc_Cargar
			// selects their rows by code with FindStringExact and an empty list would give -1
			// everywhere.
			CargarVariosCombos();
			
			// Restores the position that FormClosed saved under the same form Name and the keys
			// "left" and "top".
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
		}
		
		private void cxc_mant_clientes_data_Shown(object sender, System.EventArgs e)
		{
			
		}

		private void cxc_mant_clientes_data_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Calls to Close from the Cancel button and from Esc also count as UserClosing, so
			// they get the prompt. A successful save sets DialogResult to OK and skips it, and
			// other close reasons such as application exit close without asking.
			if (m_edited && e.CloseReason == CloseReason.UserClosing && this.DialogResult != System.Windows.Forms.DialogResult.OK)
			{
				// Answering no cancels the close and keeps every edit on screen.
				var confirm = clscom.msgyesno("Desea perder los cambios realizados al registro?", "");
				if (!confirm) { e.Cancel = true; }
			}
		}

		private void cxc_mant_clientes_data_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// The position is saved on every close, including after a save, so the next instance
			// of this form opens where this one was.
			sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
		}
		
		private void cxc_mant_clientes_data_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only plain Esc and F10 are handled; with Alt, Ctrl or Shift held the key is left
			// alone. KeyPreview is set in the designer, so these keys reach the form's handler
			// even while an input has focus.
			if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				
				// While any combo's list is dropped down, Esc does not trigger Cancel, so
				// dismissing a dropdown never also closes the dialog.
				if (!combo_documento.DroppedDown &&
				    !combo_persona.DroppedDown &&
				    !combo_estadocontable.DroppedDown &&
				    !combo_parterelacionada.DroppedDown &&
				    !combo_genero.DroppedDown &&
				    !combo_estadocivil.DroppedDown &&
				    !combo_origeningreso.DroppedDown &&
				    !combo_pais.DroppedDown &&
				    !combo_provincia.DroppedDown &&
				    !combo_ciudad.DroppedDown &&
				    !combo_parroquia.DroppedDown
				    )
				{
					// PerformClick goes through cmd_cancelar_Click and therefore through the
					// FormClosing discard check.
					cmd_cancelar.PerformClick();
					return;
				}
			}
			else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Control && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				
				// F10 runs exactly the same checks and post as clicking Grabar.
				cmd_grabar.PerformClick();
			}
		}
		
		/// <summary>
		/// The whole record and the lookup lists come in one call. The province, canton and parish
		/// tables are kept in memory so the cascades can filter them locally without more server
		/// calls. If the call is not valid, the form stays at its defaults and the spinner is still
		/// stopped.
		/// </summary>
		public async void Transacc_Modificar(long numero, string permiso)
		{
			this.Text = "Modificando Cliente.";
			
			// The call below is awaited, so the UI thread stays free and the controls remain
			// usable while the spinner turns.
			loadcircle.Start();

			// The record id goes out as the query string "id=" followed by the number, for example
			// "id=42", to the srv_cxc service.
			var r1 = await clscom.Api_Get("srv_cxc", "cxc_mant_clientes_get", "id=" + numero.ToString(), true, e_servidor.central);
			
			if (r1.valido)
			{
				// The reply is one JSON object read by key: mant_provincias, mant_cantones,
				// mant_parroquias, mant_paises and cxc_clientes. A missing key makes the indexer
				// return null, and the ToString call on it throws.
				JObject j1 = JsonConvert.DeserializeObject<JObject>(r1.content);
				
				// These tables must be filled before Transacc_Cargar runs, because it rebuilds the
				// cascades from them.
				dt_provincias = JsonConvert.DeserializeObject<DataTable>(j1["mant_provincias"].ToString());
				dt_cantones = JsonConvert.DeserializeObject<DataTable>(j1["mant_cantones"].ToString());
				dt_parroquias = JsonConvert.DeserializeObject<DataTable>(j1["mant_parroquias"].ToString());
				
				// Countries are listed before the record is applied, so Transacc_Cargar can find
				// the stored country code in hidden column 1.
				CargarPaises((JArray)j1["mant_paises"]);
				
				// Only the first element of the cxc_clientes array is used. An empty array makes
				// First null and throws here, outside Transacc_Cargar's try.
				SamServer.mod_cxc_clientes reg = JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>	(j1["cxc_clientes"].First.ToString(), clscom.ApiSettingNullable());
				Transacc_Cargar(reg);
			}
			
			//ok
			loadcircle.Stop();
			// Loading the fields fires TextChanged and RowChange handlers that set the flag. It is
			// cleared after the load so that only the user's own edits trigger the discard
			// warning.
			m_edited = false;
		}
		
		private void Transacc_Cargar(SamServer.mod_cxc_clientes cxc_cliente)
		{
			try
			{
				txt_numero.Value = cxc_cliente.cliente_num;
				// txt_nombre is disabled in the designer, so the loaded name is the text the save
				// checks will see.
				txt_nombre.Text = cxc_cliente.cliente_nombre;
				
				// Every lookup matches the code in hidden column 1, not the visible text.
				// FindStringExact returns -1 when nothing matches, which leaves the combo without
				// a selection. A null tdoc is turned into "" so the search does not get a null.
				combo_documento.SelectedIndex = combo_documento.FindStringExact((cxc_cliente.cliente_tdoc ?? ""), 0, 1);
				
				txt_documento.Text = cxc_cliente.cliente_doc;
				// Recording the loaded document here keeps the Validating handler from
				// revalidating when the user has not changed the text.
				last_documento = cxc_cliente.cliente_doc;
				combo_estadocontable.SelectedIndex = combo_estadocontable.FindStringExact(cxc_cliente.cliente_contable, 0, 1);
				combo_parterelacionada.SelectedIndex = combo_parterelacionada.FindStringExact(cxc_cliente.cliente_parterel, 0, 1);
				// Persona is numeric, so its string form is matched against the codes. A stored 1
				// selects "1  NATURAL", 2 selects "2  SOCIEDADES", and 0 selects the blank row.
				combo_persona.SelectedIndex = combo_persona.FindStringExact(cxc_cliente.cliente_persona.ToString(), 0, 1);
				
				combo_genero.SelectedIndex = combo_genero.FindStringExact(cxc_cliente.cliente_genero, 0, 1);
				combo_estadocivil.SelectedIndex = combo_estadocivil.FindStringExact(cxc_cliente.cliente_estcivil, 0, 1);
				combo_origeningreso.SelectedIndex = combo_origeningreso.FindStringExact(cxc_cliente.cliente_origening, 0, 1);
				
				// Type 2 records get gender, civil status and income origin reset to the blank
				// first row and locked, the same as combo_persona_RowChange does. These are set
				// after the values above, so any stored values are overwritten.
				if (cxc_cliente.cliente_persona == 2)
				{
					if (combo_genero.ListCount > 0) { combo_genero.SelectedIndex = 0; }
					if (combo_estadocivil.ListCount > 0) { combo_estadocivil.SelectedIndex = 0; }
					if (combo_origeningreso.ListCount > 0) { combo_origeningreso.SelectedIndex = 0; }
					combo_genero.Enabled = false;
					combo_estadocivil.Enabled = false;
					combo_origeningreso.Enabled = false;
				}
				
				// The order is country, then provinces, then province, then cities. Each child
				// list is built from the parent's current selection, so reordering these blocks
				// would leave the child lists empty.
				if (cxc_cliente.cliente_pais_cod > 0)
				{
					// A stored code of 5, for example, becomes "5" and selects the country row
					// whose hidden column holds "5". A code of 0 skips this block and leaves
					// country, province, city and parish empty.
					combo_pais.SelectedIndex = combo_pais.FindStringExact(cxc_cliente.cliente_pais_cod.ToString(), 0, 1);
					CargarProvincias();
				}
				
				if (cxc_cliente.cliente_estado_cod > 0)
				{
					combo_provincia.SelectedIndex = combo_provincia.FindStringExact(cxc_cliente.cliente_estado_cod.ToString(), 0, 1);
					CargarCiudades();
				}
				
				// Setting the city fires combo_ciudad_RowChange, and that fills the parish list
				// used just below.
				if (cxc_cliente.cliente_ciudad_cod > 0)
				{
					combo_ciudad.SelectedIndex = combo_ciudad.FindStringExact(cxc_cliente.cliente_ciudad_cod.ToString(), 0, 1);
				}
				
				if (cxc_cliente.cliente_parroquia_cod > 0)
				{
					combo_parroquia.SelectedIndex = combo_parroquia.FindStringExact(cxc_cliente.cliente_parroquia_cod.ToString(), 0, 1);
				}
				
				txt_direccion.Text = cxc_cliente.cliente_direccion;
				txt_telefonos.Text = cxc_cliente.cliente_fono;
				txt_fax.Text = cxc_cliente.cliente_fax;
				txt_email.Text = cxc_cliente.cliente_email;
				txt_webpage.Text = cxc_cliente.cliente_web;
			}
			catch (Exception ex)
			{
				// An exception stops filling at the failing field. Fields set before it keep their
				// new values, the rest keep their defaults, and the error is shown to the user.
				clscom.msgerror_ex(ex, "", "");
			}
		}
		
		/// <summary>
		/// Each item is "display;code", which gives two columns. Column 1 holds the code that is
		/// saved and searched, and it is hidden. Persona, gender, civil status and income origin
		/// start with a blank row at index 0, and the save checks treat index 0 as "not chosen".
		/// </summary>
		private void CargarVariosCombos()
		{
			// Each list is cleared first, so calling this again does not duplicate rows.
			combo_persona.ClearItems();
			combo_persona.AddItem(";0");
			combo_persona.AddItem("1  NATURAL;1");
			combo_persona.AddItem("2  SOCIEDADES;2");
			// Hiding column 1 needs the column to exist, so it runs after AddItem. In the cascades
			// the same line is guarded with ListCount, except for parishes.
			combo_persona.Splits[0].DisplayColumns[1].Visible = false;
			combo_persona.SelectedIndex = 0;
			
			combo_documento.ClearItems();
			combo_documento.AddItem("RUC;R");
			combo_documento.AddItem("CEDULA;C");
			combo_documento.AddItem("PASAPORTE;P");
			combo_documento.AddItem("F CONS. FINAL;F");
			combo_documento.Splits[0].DisplayColumns[1].Visible = false;
			// Index 0 makes RUC the default document type until a loaded record selects another.
			combo_documento.SelectedIndex = 0;
			//F CONSUMIDOR FINAL
			
			combo_estadocontable.ClearItems();
			combo_estadocontable.AddItem("NO OBLIGADO;N");
			combo_estadocontable.AddItem("OBLIGADO;O");
			combo_estadocontable.AddItem("ESPECIAL;E");
			combo_estadocontable.Splits[0].DisplayColumns[1].Visible = false;
			combo_estadocontable.SelectedIndex = 0;
			
			combo_parterelacionada.ClearItems();
			combo_parterelacionada.AddItem("NO;N");
			combo_parterelacionada.AddItem("SI;S");
			// Column 0 is narrowed to fit the 55-pixel combo, since the only values shown are NO
			// and SI.
			combo_parterelacionada.Splits[0].DisplayColumns[0].Width = 50;
			combo_parterelacionada.Splits[0].DisplayColumns[1].Visible = false;
			combo_parterelacionada.SelectedIndex = 0;

			combo_genero.ClearItems();
			// The blank row has an empty code, so an unchosen gender, civil status or income
			// origin is saved with that empty code instead of being left out.
			combo_genero.AddItem(";");
			combo_genero.AddItem("MASCULINO;M");
			combo_genero.AddItem("FEMENINO;F");
			combo_genero.Splits[0].DisplayColumns[1].Visible = false;
			combo_genero.SelectedIndex = 0;
			
			combo_estadocivil.ClearItems();
			combo_estadocivil.AddItem(";");
			combo_estadocivil.AddItem("SOLTERO(A);S");
			combo_estadocivil.AddItem("CASADO(A);C");
			combo_estadocivil.AddItem("DIVORCIADO(A);D");
			combo_estadocivil.AddItem("UNION L.;U");
			combo_estadocivil.AddItem("VIUDO(A);V");
			combo_estadocivil.Splits[0].DisplayColumns[1].Visible = false;
			combo_estadocivil.SelectedIndex = 0;
			
			combo_origeningreso.ClearItems();
			combo_origeningreso.AddItem(";");
			combo_origeningreso.AddItem("EMPL.PUBLIC;B");
			combo_origeningreso.AddItem("EMPL. PRIVADO;V");
			combo_origeningreso.AddItem("INDEPENDIENTE;I");
			combo_origeningreso.AddItem("AMA DE CASA;A");
			combo_origeningreso.AddItem("RENTISTA;R");
			combo_origeningreso.AddItem("JUBILADO;H");
			combo_origeningreso.AddItem("REMESAS;M");
			combo_origeningreso.Splits[0].DisplayColumns[1].Visible = false;
			combo_origeningreso.SelectedIndex = 0;
			
		}
		
		/// <summary>
		/// Each country becomes "pais_nombre;pais_id". If a field is missing or the token is not as
		/// expected, the throw is swallowed, and the countries added before it remain. No row is
		/// selected here; Transacc_Cargar picks the stored one.
		/// </summary>
		private void CargarPaises(JArray mant_paises)
		{
			try
			{
				combo_pais.ClearItems();
				foreach (JToken pais in mant_paises)
				{
					combo_pais.AddItem(pais["pais_nombre"].ToString() + ";" + pais["pais_id"].ToString());
				}
				// Column 1 exists only after the first AddItem, which is why hiding it comes after
				// the loop.
				combo_pais.Splits[0].DisplayColumns[1].Visible = false;
			}
			catch { }
		}
		
		/// <summary>
		/// Rebuilds the province list for the selected country. With country code 1 the filter is
		/// "prov_pais=1", the rows come back sorted by prov_id, and each one becomes
		/// "prov_nombre;prov_id". No province is selected afterwards.
		/// </summary>
		private void CargarProvincias()
		{
			try
			{
				combo_provincia.ClearItems();
				
				// The country code is concatenated straight into the DataTable filter, so it must
				// be numeric. With no country selected the filter becomes "prov_pais=", Select
				// throws, and the empty catch leaves the list cleared.
				foreach (DataRow row in dt_provincias.Select("prov_pais=" + combo_pais.Columns[1].CellValue(combo_pais.SelectedIndex)?.ToString(), "prov_id"))
				{
					// A null province name becomes empty display text, while prov_id is always
					// written as the code.
					combo_provincia.AddItem(row["prov_nombre"]?.ToString() + ";" + row["prov_id"].ToString());
				}
				
				if (combo_provincia.ListCount > 0)
				{
					combo_provincia.Splits[0].DisplayColumns[1].Visible = false;
				}
			}
			catch
			{
				
			}
		}
		
		/// <summary>
		/// Rebuilds the city list from the cantons table. With country 1 and province 17 the filter
		/// reads "cant_pais=1 AND cant_provincia=17", ordered by cant_id, and each row becomes
		/// "cant_nombre;cant_id".
		/// </summary>
		private void CargarCiudades()
		{
			try
			{
				combo_ciudad.ClearItems();
				
				// Both parent selections are required. Without them the city list stays cleared,
				// so a stale city cannot remain after the country changes.
				if (combo_pais.SelectedIndex >= 0 && combo_provincia.SelectedIndex >= 0)
				{
					foreach (DataRow row in dt_cantones.Select
					         (
					         	"cant_pais=" + combo_pais.Columns[1].CellValue(combo_pais.SelectedIndex)?.ToString() +
					         	" AND cant_provincia=" + combo_provincia.Columns[1].CellValue(combo_provincia.SelectedIndex)?.ToString(), "cant_id")
					         )
					{
						combo_ciudad.AddItem(row["cant_nombre"]?.ToString() + ";" + row["cant_id"].ToString());
					}
					
					if (combo_ciudad.ListCount > 0)
					{
						combo_ciudad.Splits[0].DisplayColumns[1].Visible = false;
					}
				}
			}
			catch
			{
				
			}
		}
		
		/// <summary>
		/// Rebuilds the parish list. With country 1, province 17 and city 3 the filter is
		/// "parr_pais=1 AND parr_provincia=17 AND parr_canton=3", ordered by parr_id.
		/// </summary>
		private void CargarParroquia()
		{
			try
			{
				combo_parroquia.ClearItems();
				
				// Only the city index is checked. The country and province codes are still read
				// for the filter, and if either is missing the filter fails inside the swallowed
				// catch.
				if (combo_ciudad.SelectedIndex >= 0)
				{
					foreach (DataRow row in dt_parroquias.Select
					         (
					         	"parr_pais=" + combo_pais.Columns[1].CellValue(combo_pais.SelectedIndex)?.ToString() +
					         	" AND parr_provincia=" + combo_provincia.Columns[1].CellValue(combo_provincia.SelectedIndex)?.ToString() +
					         	" AND parr_canton=" + combo_ciudad.Columns[1].CellValue(combo_ciudad.SelectedIndex)?.ToString(), "parr_id")
					         )
					{
						combo_parroquia.AddItem(row["parr_nombre"]?.ToString() + ";" + row["parr_id"].ToString());
					}
					
					combo_parroquia.Splits[0].DisplayColumns[1].Visible = false;
				}
			}
			catch
			{
				
			}
		}
		
		private void cmd_cancelar_Click(object sender, System.EventArgs e)
		{
			// DialogResult is left unset, so FormClosing may still ask about unsaved edits and can
			// cancel this close.
			this.Close();
		}
		
		/// <summary>
		/// The checks run in a fixed order. The first one that fails shows a message, usually
		/// focuses the field involved, and returns without posting. Only when every check passes is
		/// a record built from the controls and sent.
		/// </summary>
		private async void cmd_grabar_Click(object sender, System.EventArgs e)
		{
			//validar nombre
			if (txt_nombre.Text.Trim().Length < 5)
			{
				clscom.msgexcl("Ingrese un nombre de cliente válido.", "");
				txt_nombre.Focus();
				return;
			}
			
			//si modifica al cliente consumidor final y no es administrador
			if (Mycls.tolng(txt_numero.Value) == 1 && sam3_core.m_usersession.usuario_administrador != 1)
			{
				clscom.msgexcl("Solo administrador puede modificar a consumidor final.", "");
				return;
			}
			
			//aplica para consumidor final
			if (combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString() == "F")
			{
				if (txt_nombre.Text.Trim() != "CONSUMIDOR FINAL")
				{
					clscom.msgexcl("Nombre no aplica para consumidor final.", "");
					txt_nombre.Focus();
					return;
				}
				
				if (txt_documento.Text.Trim() != "9999999999999")
				{
					clscom.msgexcl("Documento no aplica para consumidor final.", "");
					txt_documento.Focus();
					return;
				}
			}
			
			//validación de documento
			txt_documento.Text = txt_documento.Text.Trim();
			if (txt_documento.Text == "")
			{
				clscom.msgexcl("Ingrese un documento de identificación validó.", "");
				txt_documento.Focus();
				return;
			}
			
			// Starts false, so a type letter other than F, P, C or R fails the check below.
			bool valida_documento = false;
			// This takes the first letter of the visible text, not the hidden code. It works
			// because "RUC", "CEDULA", "PASAPORTE" and "F CONS. FINAL" begin with their codes.
			// Type F was already checked against its fixed document above.
			string tipo_identificacion = combo_documento.Text.Substring(0, 1);
			
			if (tipo_identificacion == "F")
			{
				valida_documento = true;
			}
			
			if (tipo_identificacion == "P")
			{
				valida_documento = clscom.Valida_Pasaporte(txt_documento.Text);
			}
			
			if (tipo_identificacion == "C")
			{
				valida_documento = clscom.Valida_Cedula(txt_documento.Text);
			}
			
			if (tipo_identificacion == "R")
			{
				valida_documento = clscom.Valida_RUC_Final(txt_documento.Text);
			}
			
			if (valida_documento == false)
			{
				clscom.msgexcl("Documento no es válido.", "");
				combo_documento.Focus();
				return;
			}
			
			// Every type except F must have persona 1 or 2 chosen, because index 0 is the blank
			// row. For F, persona was forced to that blank row and locked.
			if (tipo_identificacion != "F" && combo_persona.SelectedIndex <= 0)
			{
				clscom.msgexcl("Por favor indique el tipo de persona (1 Natural - 2 Sociedad)", "");
				combo_persona.Focus();
				return;
			}
			
			// Type 1 requires a gender. Type 2 skips this check because its gender combo was reset
			// and locked.
			if (Mycls.toint(combo_persona.Columns[1].CellValue(combo_persona.SelectedIndex)) == 1 && combo_genero.SelectedIndex <= 0)
			{
				clscom.msgexcl("Por favor indique el género de la persona [M]ASCULINO y [F]EMENINO", "");
				combo_genero.Focus();
				return;
			}

			// A fresh record is built from the controls instead of reusing the loaded one, so each
			// field the form shows is sent with its current value.
			SamServer.grp_cxc_clientes reg = new SamServer.grp_cxc_clientes();
			reg.cxc_clientes = new SamServer.mod_cxc_clientes();
			// Only the main record is sent. Credit data, establishments and contacts are left null
			// in the update group.
			reg.cxc_datcred = null;
			reg.cxc_establecimientos = null;
			reg.cxc_contactos = null;
			
			reg.cxc_clientes.cliente_num = Mycls.tolng(txt_numero.Value);
			// cliente_tcredito is always sent as 0 from this form.
			reg.cxc_clientes.cliente_tcredito = 0;
			// Codes come from hidden column 1 of each combo. CargarVariosCombos selected index 0
			// in each of these lists at load.
			reg.cxc_clientes.cliente_contable = combo_estadocontable.Columns[1].CellValue(combo_estadocontable.SelectedIndex).ToString();
			reg.cxc_clientes.cliente_nombre = txt_nombre.Text;
			reg.cxc_clientes.cliente_tdoc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
			reg.cxc_clientes.cliente_doc = txt_documento.Text;
			reg.cxc_clientes.cliente_persona = Mycls.toint(combo_persona.Columns[1].CellValue(combo_persona.SelectedIndex));
			reg.cxc_clientes.cliente_parterel = combo_parterelacionada.Columns[1].CellValue(combo_parterelacionada.SelectedIndex).ToString();
			reg.cxc_clientes.cliente_genero = combo_genero.Columns[1].CellValue(combo_genero.SelectedIndex).ToString();
			reg.cxc_clientes.cliente_estcivil = combo_estadocivil.Columns[1].CellValue(combo_estadocivil.SelectedIndex).ToString();
			reg.cxc_clientes.cliente_origening = combo_origeningreso.Columns[1].CellValue(combo_origeningreso.SelectedIndex).ToString();
			reg.cxc_clientes.cliente_direccion = txt_direccion.Text;
			reg.cxc_clientes.cliente_fono = txt_telefonos.Text;
			reg.cxc_clientes.cliente_fax = txt_fax.Text;
			
			// The visible name is sent alongside its code. When no row is selected, the name is
			// whatever text the combo currently holds.
			reg.cxc_clientes.cliente_pais = combo_pais.Text;
			// A combo with no selection is saved with code 0, which Transacc_Cargar treats as "no
			// value" the next time the record loads.
			reg.cxc_clientes.cliente_pais_cod = (combo_pais.SelectedIndex >= 0 ? Mycls.toint(combo_pais.Columns[1].CellValue(combo_pais.SelectedIndex)) : 0);
			
			reg.cxc_clientes.cliente_estado = combo_provincia.Text;
			reg.cxc_clientes.cliente_estado_cod = (combo_provincia.SelectedIndex >= 0 ? Mycls.toint(combo_provincia.Columns[1].CellValue(combo_provincia.SelectedIndex)) : 0);
			
			reg.cxc_clientes.cliente_ciudad = combo_ciudad.Text;
			reg.cxc_clientes.cliente_ciudad_cod = (combo_ciudad.SelectedIndex >= 0 ? Mycls.toint(combo_ciudad.Columns[1].CellValue(combo_ciudad.SelectedIndex)) : 0);
			
			reg.cxc_clientes.cliente_parroquia = combo_parroquia.Text;
			reg.cxc_clientes.cliente_parroquia_cod = (combo_parroquia.SelectedIndex >= 0 ? Mycls.toint(combo_parroquia.Columns[1].CellValue(combo_parroquia.SelectedIndex)) : 0);

			// Only email and web are trimmed here; name, address, phones and fax are sent exactly
			// as typed.
			reg.cxc_clientes.cliente_email = txt_email.Text.Trim();
			reg.cxc_clientes.cliente_web = txt_webpage.Text.Trim();
			
			// Posted to the same srv_cxc service and central server that the record was read from.
			var r1 = await clscom.Api_Post(reg, "srv_cxc", "cxc_mant_clientes_update", "", true, e_servidor.central);
			if (r1.valido)
			{
				// DialogResult is set to OK before Close, so FormClosing skips the discard warning
				// after a successful save.
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
			else
			{
				// When the post fails, the form stays open with the user's edits intact.
				txt_nombre.Focus();
			}
		}
		
		/// <summary>
		/// Changing a parent rebuilds every level below it, so a child can never keep a code from
		/// the previous parent.
		/// </summary>
		private void combo_pais_RowChange(object sender, System.EventArgs e)
		{
			// The rebuilds run from parent to child. A freshly rebuilt province list has nothing
			// selected, so the calls that follow leave the city and parish lists empty until the
			// user picks again.
			m_edited = true;
			CargarProvincias();
			CargarCiudades();
			CargarParroquia();
		}
		
		private void combo_provincia_RowChange(object sender, System.EventArgs e)
		{
			// Country stays as it is; only cities and parishes are rebuilt for the new province.
			m_edited = true;
			CargarCiudades();
			CargarParroquia();
		}
		
		private void combo_ciudad_RowChange(object sender, System.EventArgs e)
		{
			m_edited = true;
			CargarParroquia();
		}
		
		/// <summary>
		/// Every input passes its keys to sam3_core.KeysProcessEvent in the same way through this
		/// one handler.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		
		/// <summary>
		/// Wired to the combos that have no dependent lists: accounting state, related party,
		/// gender, civil status, income origin and parish.
		/// </summary>
		private void EventoSimple_RowChange(object sender, System.EventArgs e)
		{
			m_edited = true;
		}
		
		private void combo_persona_RowChange(object sender, System.EventArgs e)
		{
			// Any value other than "1", including the blank row, resets and locks the personal
			// fields.
			if (combo_persona.Columns[1].CellValue(combo_persona.SelectedIndex).ToString().Trim() == "1")
			{
				// Type 1 only re-enables these fields and keeps whatever values they already hold.
				combo_genero.Enabled = true;
				combo_estadocivil.Enabled = true;
				combo_origeningreso.Enabled = true;
			}
			else
			{
				if (combo_genero.ListCount > 0) { combo_genero.SelectedIndex = 0; }
				if (combo_estadocivil.ListCount > 0) { combo_estadocivil.SelectedIndex = 0; }
				if (combo_origeningreso.ListCount > 0) { combo_origeningreso.SelectedIndex = 0; }
				combo_genero.Enabled = false;
				combo_estadocivil.Enabled = false;
				combo_origeningreso.Enabled = false;
			}
			
			m_edited = true;
		}
		
		/// <summary>
		/// Also wired to txt_numero.ValueChanged, so changes made by code count as edits too, not
		/// only typing.
		/// </summary>
		private void EventoSimple_TextChanged(object sender, System.EventArgs e)
		{
			m_edited = true;
		}
		
		/// <summary>
		/// Type F forces the fixed document and locks persona to the blank row. Type C forces
		/// persona 1 (natural). Types P and R unlock persona; R also resets it to blank. Leaving F
		/// clears the fixed number so it is not validated under another type.
		/// </summary>
		private void combo_documento_RowChange(object sender, System.EventArgs e)
		{
			if (combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString() == "F")
			{
				// The fixed document replaces any typed one, and disabling the box keeps the user
				// from changing it while type F is selected.
				txt_documento.Text = "9999999999999";
				txt_documento.Enabled = false;
				
				combo_persona.SelectedIndex = 0;
				combo_persona.Enabled = false;
			}
			else if (combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString() == "P")
			{
				// Only the exact fixed value is cleared; any other text is kept for validation
				// under the new type.
				if (txt_documento.Text == "9999999999999") { txt_documento.Text = ""; }
				txt_documento.Enabled = true;
				
				combo_persona.Enabled = true;
				
				ValidaDoc();
			}
			else if (combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString() == "C")
			{
				if (txt_documento.Text == "9999999999999") { txt_documento.Text = ""; }
				txt_documento.Enabled = true;
				
				// Index 1 is the "1  NATURAL" row added by CargarVariosCombos.
				combo_persona.SelectedIndex = 1;
				combo_persona.Enabled = false;
				
				ValidaDoc();
			}
			else
			{
				if (txt_documento.Text == "9999999999999") { txt_documento.Text = ""; }
				txt_documento.Enabled = true;
				
				combo_persona.SelectedIndex = 0;
				combo_persona.Enabled = true;

				ValidaDoc();
			}

			m_edited = true;
		}
		
		/// <summary>
		/// This only toggles the "verified" label; saving repeats the validation. Recording
		/// last_documento stops Validating from running it again on the same text.
		/// </summary>
		private void ValidaDoc()
		{
			bool valido = false;
			
			// Reads the hidden code, while cmd_grabar_Click reads the first letter of the visible
			// text; for the four rows in this combo both give the same letter.
			string tipo_identificacion = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();

			if (tipo_identificacion == "F") { valido = true; }
			if (tipo_identificacion == "C") { valido = clscom.Valida_Cedula(txt_documento.Text); }
			if (tipo_identificacion == "R") { valido = clscom.Valida_RUC_Final(txt_documento.Text); }
			if (tipo_identificacion == "P") { valido = clscom.Valida_Pasaporte(txt_documento.Text); }
			
			// A failing or empty document only hides the label. It does not cancel focus changes
			// and does not block anything.
			label_docvalidado.Visible = valido;
			last_documento = txt_documento.Text;
		}
		
		private void txt_documento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The comparison is on exact text, so adding or removing even a space counts as a
			// change and runs the check again.
			if (last_documento != txt_documento.Text)
			{
				ValidaDoc();
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			// Releases the designer's components container, if one exists, before the base form
			// disposes its controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: creates every control, sets fixed positions and sizes, and wires the
		/// handlers, including KeyPreview so the form's KeyDown sees Esc and F10 first. Name,
		/// document, gender, civil status and income origin start disabled; the document and
		/// persona handlers re-enable the document box and the personal combos.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_rep_xclient_datoscredit_edit));
			this.loadcircle = new tormerix.sam_spinner();
			this.Label25 = new System.Windows.Forms.Label();
			this.Label26 = new System.Windows.Forms.Label();
			this.Label24 = new System.Windows.Forms.Label();
			this.Label23 = new System.Windows.Forms.Label();
			this.Label22 = new System.Windows.Forms.Label();
			this.Label21 = new System.Windows.Forms.Label();
			this.Label20 = new System.Windows.Forms.Label();
			this.Label19 = new System.Windows.Forms.Label();
			this.Label17 = new System.Windows.Forms.Label();
			this.Label14 = new System.Windows.Forms.Label();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.combo_persona = new C1.Win.C1List.C1Combo();
			this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
			this.txt_telefonos = new C1.Win.C1Input.C1TextBox();
			this.cmd_cancelar = new tormerix.sam_button();
			this.cmd_grabar = new tormerix.sam_button();
			this.txt_nombre = new C1.Win.C1Input.C1TextBox();
			this.txt_fax = new C1.Win.C1Input.C1TextBox();
			this.txt_email = new C1.Win.C1Input.C1TextBox();
			this.combo_estadocontable = new C1.Win.C1List.C1Combo();
			this.txt_webpage = new C1.Win.C1Input.C1TextBox();
			this.combo_parroquia = new C1.Win.C1List.C1Combo();
			this.txt_direccion = new C1.Win.C1Input.C1TextBox();
			this.combo_parterelacionada = new C1.Win.C1List.C1Combo();
			this.combo_ciudad = new C1.Win.C1List.C1Combo();
			this.combo_origeningreso = new C1.Win.C1List.C1Combo();
			this.combo_provincia = new C1.Win.C1List.C1Combo();
			this.combo_genero = new C1.Win.C1List.C1Combo();
			this.combo_pais = new C1.Win.C1List.C1Combo();
			this.combo_estadocivil = new C1.Win.C1List.C1Combo();
			this.txt_documento = new C1.Win.C1Input.C1TextBox();
			this.combo_documento = new C1.Win.C1List.C1Combo();
			this.Label4 = new System.Windows.Forms.Label();
			this.label_docvalidado = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.combo_persona)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_telefonos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_email)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_estadocontable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_webpage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_parroquia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_direccion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_parterelacionada)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_ciudad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_origeningreso)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_provincia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_genero)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_pais)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_estadocivil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_documento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_documento)).BeginInit();
			this.SuspendLayout();
			// 
			// loadcircle
			// 
			this.loadcircle.Location = new System.Drawing.Point(657, 1);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(35, 35);
			this.loadcircle.TabIndex = 384;
			this.loadcircle.TabStop = false;
			this.loadcircle.Stop();
			// 
			// Label25
			// 
			this.Label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label25.Location = new System.Drawing.Point(346, 224);
			this.Label25.Margin = new System.Windows.Forms.Padding(2);
			this.Label25.Name = "Label25";
			this.Label25.Size = new System.Drawing.Size(89, 20);
			this.Label25.TabIndex = 378;
			this.Label25.Text = "Correo #2:";
			this.Label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label26
			// 
			this.Label26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label26.Location = new System.Drawing.Point(346, 199);
			this.Label26.Margin = new System.Windows.Forms.Padding(2);
			this.Label26.Name = "Label26";
			this.Label26.Size = new System.Drawing.Size(89, 20);
			this.Label26.TabIndex = 377;
			this.Label26.Text = "Celular:";
			this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label24
			// 
			this.Label24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label24.Location = new System.Drawing.Point(344, 151);
			this.Label24.Margin = new System.Windows.Forms.Padding(2);
			this.Label24.Name = "Label24";
			this.Label24.Size = new System.Drawing.Size(89, 20);
			this.Label24.TabIndex = 376;
			this.Label24.Text = "Parroquia:";
			this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label23
			// 
			this.Label23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label23.Location = new System.Drawing.Point(344, 127);
			this.Label23.Margin = new System.Windows.Forms.Padding(2);
			this.Label23.Name = "Label23";
			this.Label23.Size = new System.Drawing.Size(89, 20);
			this.Label23.TabIndex = 375;
			this.Label23.Text = "Provincia:";
			this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label22
			// 
			this.Label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label22.Location = new System.Drawing.Point(444, 103);
			this.Label22.Margin = new System.Windows.Forms.Padding(2);
			this.Label22.Name = "Label22";
			this.Label22.Size = new System.Drawing.Size(78, 20);
			this.Label22.TabIndex = 374;
			this.Label22.Text = "Origen ing:";
			this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label21
			// 
			this.Label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label21.Location = new System.Drawing.Point(228, 103);
			this.Label21.Margin = new System.Windows.Forms.Padding(2);
			this.Label21.Name = "Label21";
			this.Label21.Size = new System.Drawing.Size(67, 20);
			this.Label21.TabIndex = 373;
			this.Label21.Text = "Est.Civil:";
			this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label20
			// 
			this.Label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label20.Location = new System.Drawing.Point(444, 78);
			this.Label20.Margin = new System.Windows.Forms.Padding(2);
			this.Label20.Name = "Label20";
			this.Label20.Size = new System.Drawing.Size(93, 20);
			this.Label20.TabIndex = 372;
			this.Label20.Text = "Parte relacion.:";
			this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label19
			// 
			this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label19.Location = new System.Drawing.Point(4, 78);
			this.Label19.Margin = new System.Windows.Forms.Padding(2);
			this.Label19.Name = "Label19";
			this.Label19.Size = new System.Drawing.Size(93, 20);
			this.Label19.TabIndex = 371;
			this.Label19.Text = "Persona:";
			this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label17
			// 
			this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label17.Location = new System.Drawing.Point(4, 199);
			this.Label17.Margin = new System.Windows.Forms.Padding(2);
			this.Label17.Name = "Label17";
			this.Label17.Size = new System.Drawing.Size(93, 20);
			this.Label17.TabIndex = 369;
			this.Label17.Text = "Teléfonos:";
			this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label14
			// 
			this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label14.Location = new System.Drawing.Point(4, 223);
			this.Label14.Margin = new System.Windows.Forms.Padding(2);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(93, 20);
			this.Label14.TabIndex = 361;
			this.Label14.Text = "Correo electr#1:";
			this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label15
			// 
			this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label15.Location = new System.Drawing.Point(4, 174);
			this.Label15.Margin = new System.Windows.Forms.Padding(2);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(93, 20);
			this.Label15.TabIndex = 360;
			this.Label15.Text = "Dirección";
			this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label8
			// 
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label8.Location = new System.Drawing.Point(4, 151);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(93, 20);
			this.Label8.TabIndex = 359;
			this.Label8.Text = "Ciudad:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label9
			// 
			this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label9.Location = new System.Drawing.Point(4, 127);
			this.Label9.Margin = new System.Windows.Forms.Padding(2);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(93, 20);
			this.Label9.TabIndex = 358;
			this.Label9.Text = "País:";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label10
			// 
			this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label10.Location = new System.Drawing.Point(4, 102);
			this.Label10.Margin = new System.Windows.Forms.Padding(2);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(93, 20);
			this.Label10.TabIndex = 357;
			this.Label10.Text = "Género:";
			this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label3
			// 
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.Location = new System.Drawing.Point(252, 79);
			this.Label3.Margin = new System.Windows.Forms.Padding(2);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(71, 20);
			this.Label3.TabIndex = 356;
			this.Label3.Text = "Est. contab.:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label2
			// 
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.Location = new System.Drawing.Point(4, 30);
			this.Label2.Margin = new System.Windows.Forms.Padding(2);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(93, 20);
			this.Label2.TabIndex = 354;
			this.Label2.Text = "Nombre:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label1
			// 
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.Location = new System.Drawing.Point(4, 5);
			this.Label1.Margin = new System.Windows.Forms.Padding(2);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(93, 20);
			this.Label1.TabIndex = 353;
			this.Label1.Text = "Número:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combo_persona
			// 
			this.combo_persona.AllowSort = false;
			this.combo_persona.AutoCompletion = true;
			this.combo_persona.AutoDropDown = true;
			this.combo_persona.AutoSize = false;
			this.combo_persona.Caption = "";
			this.combo_persona.CaptionHeight = 0;
			this.combo_persona.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_persona.ColumnCaptionHeight = 16;
			this.combo_persona.ColumnFooterHeight = 16;
			this.combo_persona.ColumnHeaders = false;
			this.combo_persona.ContentHeight = 14;
			this.combo_persona.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_persona.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_persona.ExtendRightColumn = true;
			this.combo_persona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_persona.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_persona.Images"))));
			this.combo_persona.ItemHeight = 15;
			this.combo_persona.LimitToList = true;
			this.combo_persona.Location = new System.Drawing.Point(103, 78);
			this.combo_persona.Margin = new System.Windows.Forms.Padding(2);
			this.combo_persona.MatchEntryTimeout = ((long)(2000));
			this.combo_persona.MaxDropDownItems = ((short)(10));
			this.combo_persona.MaxLength = 32767;
			this.combo_persona.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_persona.Name = "combo_persona";
			this.combo_persona.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_persona.Size = new System.Drawing.Size(132, 20);
			this.combo_persona.TabIndex = 5;
			this.combo_persona.RowChange += new System.EventHandler(this.combo_persona_RowChange);
			this.combo_persona.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_persona.PropBag = resources.GetString("combo_persona.PropBag");
			// 
			// txt_numero
			// 
			this.txt_numero.AcceptsEscape = false;
			this.txt_numero.AutoSize = false;
			this.txt_numero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))));
			this.txt_numero.CustomFormat = "0";
			this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_numero.DisplayFormat.CustomFormat = "0";
			this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_numero.EditFormat.CustomFormat = "#########";
			this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_numero.Enabled = false;
			this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_numero.Location = new System.Drawing.Point(103, 5);
			this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
			this.txt_numero.MaxLength = 9;
			this.txt_numero.Name = "txt_numero";
			this.txt_numero.NullText = "0";
			this.txt_numero.Size = new System.Drawing.Size(75, 20);
			this.txt_numero.TabIndex = 0;
			this.txt_numero.TabStop = false;
			this.txt_numero.Tag = null;
			this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_numero.Value = 0m;
			this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_numero.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
			this.txt_numero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_telefonos
			// 
			this.txt_telefonos.AcceptsEscape = false;
			this.txt_telefonos.AutoSize = false;
			this.txt_telefonos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_telefonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_telefonos.Location = new System.Drawing.Point(103, 199);
			this.txt_telefonos.Margin = new System.Windows.Forms.Padding(2);
			this.txt_telefonos.MaxLength = 20;
			this.txt_telefonos.Name = "txt_telefonos";
			this.txt_telefonos.NumericInput = false;
			this.txt_telefonos.Size = new System.Drawing.Size(157, 20);
			this.txt_telefonos.TabIndex = 16;
			this.txt_telefonos.Tag = null;
			this.txt_telefonos.TextDetached = true;
			this.txt_telefonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_telefonos.WordWrap = false;
			this.txt_telefonos.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
			this.txt_telefonos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Location = new System.Drawing.Point(399, 262);
			this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cancelar.TabIndex = 34;
			this.cmd_cancelar.TabStop = false;
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// cmd_grabar
			// 
			this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
			this.cmd_grabar.Text = "Grabar";
			this.cmd_grabar.ShortCut = "F10";
			this.cmd_grabar.Location = new System.Drawing.Point(175, 262);
			this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_grabar.Name = "cmd_grabar";
			this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
			this.cmd_grabar.TabIndex = 33;
			this.cmd_grabar.TabStop = false;
			this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
			// 
			// txt_nombre
			// 
			this.txt_nombre.AcceptsEscape = false;
			this.txt_nombre.AutoSize = false;
			this.txt_nombre.BackColor = System.Drawing.Color.White;
			this.txt_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_nombre.DateTimeInput = false;
			this.txt_nombre.Enabled = false;
			this.txt_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_nombre.Location = new System.Drawing.Point(103, 30);
			this.txt_nombre.Margin = new System.Windows.Forms.Padding(2);
			this.txt_nombre.MaxLength = 150;
			this.txt_nombre.Name = "txt_nombre";
			this.txt_nombre.NumericInput = false;
			this.txt_nombre.Size = new System.Drawing.Size(565, 20);
			this.txt_nombre.TabIndex = 2;
			this.txt_nombre.Tag = null;
			this.txt_nombre.TextDetached = true;
			this.txt_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_nombre.WordWrap = false;
			this.txt_nombre.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
			this.txt_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_fax
			// 
			this.txt_fax.AcceptsEscape = false;
			this.txt_fax.AutoSize = false;
			this.txt_fax.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_fax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fax.Location = new System.Drawing.Point(441, 199);
			this.txt_fax.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fax.MaxLength = 20;
			this.txt_fax.Name = "txt_fax";
			this.txt_fax.NumericInput = false;
			this.txt_fax.Size = new System.Drawing.Size(150, 20);
			this.txt_fax.TabIndex = 17;
			this.txt_fax.Tag = null;
			this.txt_fax.TextDetached = true;
			this.txt_fax.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fax.WordWrap = false;
			this.txt_fax.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
			this.txt_fax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_email
			// 
			this.txt_email.AcceptsEscape = false;
			this.txt_email.AutoSize = false;
			this.txt_email.DateTimeInput = false;
			this.txt_email.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_email.Location = new System.Drawing.Point(103, 223);
			this.txt_email.Margin = new System.Windows.Forms.Padding(2);
			this.txt_email.MaxLength = 50;
			this.txt_email.Name = "txt_email";
			this.txt_email.NumericInput = false;
			this.txt_email.Size = new System.Drawing.Size(236, 20);
			this.txt_email.TabIndex = 18;
			this.txt_email.Tag = null;
			this.txt_email.TextDetached = true;
			this.txt_email.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_email.WordWrap = false;
			this.txt_email.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
			this.txt_email.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// combo_estadocontable
			// 
			this.combo_estadocontable.AllowSort = false;
			this.combo_estadocontable.AutoCompletion = true;
			this.combo_estadocontable.AutoDropDown = true;
			this.combo_estadocontable.AutoSize = false;
			this.combo_estadocontable.Caption = "";
			this.combo_estadocontable.CaptionHeight = 0;
			this.combo_estadocontable.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_estadocontable.ColumnCaptionHeight = 16;
			this.combo_estadocontable.ColumnFooterHeight = 16;
			this.combo_estadocontable.ColumnHeaders = false;
			this.combo_estadocontable.ContentHeight = 14;
			this.combo_estadocontable.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_estadocontable.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_estadocontable.ExtendRightColumn = true;
			this.combo_estadocontable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_estadocontable.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_estadocontable.Images"))));
			this.combo_estadocontable.ItemHeight = 15;
			this.combo_estadocontable.LimitToList = true;
			this.combo_estadocontable.Location = new System.Drawing.Point(327, 79);
			this.combo_estadocontable.Margin = new System.Windows.Forms.Padding(2);
			this.combo_estadocontable.MatchEntryTimeout = ((long)(2000));
			this.combo_estadocontable.MaxDropDownItems = ((short)(10));
			this.combo_estadocontable.MaxLength = 32767;
			this.combo_estadocontable.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_estadocontable.Name = "combo_estadocontable";
			this.combo_estadocontable.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_estadocontable.Size = new System.Drawing.Size(107, 20);
			this.combo_estadocontable.TabIndex = 6;
			this.combo_estadocontable.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
			this.combo_estadocontable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_estadocontable.PropBag = resources.GetString("combo_estadocontable.PropBag");
			// 
			// txt_webpage
			// 
			this.txt_webpage.AcceptsEscape = false;
			this.txt_webpage.AutoSize = false;
			this.txt_webpage.DateTimeInput = false;
			this.txt_webpage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_webpage.Location = new System.Drawing.Point(441, 223);
			this.txt_webpage.Margin = new System.Windows.Forms.Padding(2);
			this.txt_webpage.MaxLength = 50;
			this.txt_webpage.Name = "txt_webpage";
			this.txt_webpage.NumericInput = false;
			this.txt_webpage.Size = new System.Drawing.Size(229, 20);
			this.txt_webpage.TabIndex = 19;
			this.txt_webpage.Tag = null;
			this.txt_webpage.TextDetached = true;
			this.txt_webpage.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_webpage.WordWrap = false;
			this.txt_webpage.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
			this.txt_webpage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// combo_parroquia
			// 
			this.combo_parroquia.AllowColMove = false;
			this.combo_parroquia.AllowSort = false;
			this.combo_parroquia.AutoCompletion = true;
			this.combo_parroquia.AutoDropDown = true;
			this.combo_parroquia.AutoSize = false;
			this.combo_parroquia.Caption = "";
			this.combo_parroquia.CaptionHeight = 17;
			this.combo_parroquia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_parroquia.ColumnCaptionHeight = 17;
			this.combo_parroquia.ColumnFooterHeight = 17;
			this.combo_parroquia.ColumnHeaders = false;
			this.combo_parroquia.ContentHeight = 14;
			this.combo_parroquia.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_parroquia.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_parroquia.ExtendRightColumn = true;
			this.combo_parroquia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_parroquia.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_parroquia.Images"))));
			this.combo_parroquia.ItemHeight = 15;
			this.combo_parroquia.LimitToList = true;
			this.combo_parroquia.Location = new System.Drawing.Point(440, 151);
			this.combo_parroquia.Margin = new System.Windows.Forms.Padding(2);
			this.combo_parroquia.MatchEntryTimeout = ((long)(2000));
			this.combo_parroquia.MaxDropDownItems = ((short)(10));
			this.combo_parroquia.MaxLength = 32767;
			this.combo_parroquia.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_parroquia.Name = "combo_parroquia";
			this.combo_parroquia.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_parroquia.Size = new System.Drawing.Size(231, 20);
			this.combo_parroquia.SuperBack = true;
			this.combo_parroquia.TabIndex = 14;
			this.combo_parroquia.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
			this.combo_parroquia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_parroquia.PropBag = resources.GetString("combo_parroquia.PropBag");
			// 
			// txt_direccion
			// 
			this.txt_direccion.AcceptsEscape = false;
			this.txt_direccion.AutoSize = false;
			this.txt_direccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_direccion.DateTimeInput = false;
			this.txt_direccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_direccion.Location = new System.Drawing.Point(103, 175);
			this.txt_direccion.Margin = new System.Windows.Forms.Padding(2);
			this.txt_direccion.MaxLength = 120;
			this.txt_direccion.Name = "txt_direccion";
			this.txt_direccion.NumericInput = false;
			this.txt_direccion.Size = new System.Drawing.Size(552, 20);
			this.txt_direccion.TabIndex = 15;
			this.txt_direccion.Tag = null;
			this.txt_direccion.TextDetached = true;
			this.txt_direccion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_direccion.WordWrap = false;
			this.txt_direccion.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
			this.txt_direccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// combo_parterelacionada
			// 
			this.combo_parterelacionada.AllowSort = false;
			this.combo_parterelacionada.AutoCompletion = true;
			this.combo_parterelacionada.AutoDropDown = true;
			this.combo_parterelacionada.AutoSize = false;
			this.combo_parterelacionada.Caption = "";
			this.combo_parterelacionada.CaptionHeight = 0;
			this.combo_parterelacionada.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_parterelacionada.ColumnCaptionHeight = 16;
			this.combo_parterelacionada.ColumnFooterHeight = 16;
			this.combo_parterelacionada.ColumnHeaders = false;
			this.combo_parterelacionada.ContentHeight = 14;
			this.combo_parterelacionada.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_parterelacionada.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_parterelacionada.ExtendRightColumn = true;
			this.combo_parterelacionada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_parterelacionada.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_parterelacionada.Images"))));
			this.combo_parterelacionada.ItemHeight = 15;
			this.combo_parterelacionada.LimitToList = true;
			this.combo_parterelacionada.Location = new System.Drawing.Point(541, 79);
			this.combo_parterelacionada.Margin = new System.Windows.Forms.Padding(2);
			this.combo_parterelacionada.MatchEntryTimeout = ((long)(2000));
			this.combo_parterelacionada.MaxDropDownItems = ((short)(10));
			this.combo_parterelacionada.MaxLength = 32767;
			this.combo_parterelacionada.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_parterelacionada.Name = "combo_parterelacionada";
			this.combo_parterelacionada.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_parterelacionada.Size = new System.Drawing.Size(55, 20);
			this.combo_parterelacionada.TabIndex = 7;
			this.combo_parterelacionada.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
			this.combo_parterelacionada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_parterelacionada.PropBag = resources.GetString("combo_parterelacionada.PropBag");
			// 
			// combo_ciudad
			// 
			this.combo_ciudad.AllowColMove = false;
			this.combo_ciudad.AllowSort = false;
			this.combo_ciudad.AutoCompletion = true;
			this.combo_ciudad.AutoDropDown = true;
			this.combo_ciudad.AutoSize = false;
			this.combo_ciudad.Caption = "";
			this.combo_ciudad.CaptionHeight = 17;
			this.combo_ciudad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_ciudad.ColumnCaptionHeight = 17;
			this.combo_ciudad.ColumnFooterHeight = 17;
			this.combo_ciudad.ColumnHeaders = false;
			this.combo_ciudad.ContentHeight = 14;
			this.combo_ciudad.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_ciudad.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_ciudad.ExtendRightColumn = true;
			this.combo_ciudad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_ciudad.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_ciudad.Images"))));
			this.combo_ciudad.ItemHeight = 15;
			this.combo_ciudad.LimitToList = true;
			this.combo_ciudad.Location = new System.Drawing.Point(103, 151);
			this.combo_ciudad.Margin = new System.Windows.Forms.Padding(2);
			this.combo_ciudad.MatchEntryTimeout = ((long)(2000));
			this.combo_ciudad.MaxDropDownItems = ((short)(10));
			this.combo_ciudad.MaxLength = 32767;
			this.combo_ciudad.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_ciudad.Name = "combo_ciudad";
			this.combo_ciudad.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_ciudad.Size = new System.Drawing.Size(238, 20);
			this.combo_ciudad.SuperBack = true;
			this.combo_ciudad.TabIndex = 13;
			this.combo_ciudad.RowChange += new System.EventHandler(this.combo_ciudad_RowChange);
			this.combo_ciudad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_ciudad.PropBag = resources.GetString("combo_ciudad.PropBag");
			// 
			// combo_origeningreso
			// 
			this.combo_origeningreso.AllowSort = false;
			this.combo_origeningreso.AutoCompletion = true;
			this.combo_origeningreso.AutoDropDown = true;
			this.combo_origeningreso.AutoSize = false;
			this.combo_origeningreso.Caption = "";
			this.combo_origeningreso.CaptionHeight = 0;
			this.combo_origeningreso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_origeningreso.ColumnCaptionHeight = 16;
			this.combo_origeningreso.ColumnFooterHeight = 16;
			this.combo_origeningreso.ColumnHeaders = false;
			this.combo_origeningreso.ContentHeight = 14;
			this.combo_origeningreso.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_origeningreso.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_origeningreso.Enabled = false;
			this.combo_origeningreso.ExtendRightColumn = true;
			this.combo_origeningreso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_origeningreso.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_origeningreso.Images"))));
			this.combo_origeningreso.ItemHeight = 15;
			this.combo_origeningreso.LimitToList = true;
			this.combo_origeningreso.Location = new System.Drawing.Point(528, 103);
			this.combo_origeningreso.Margin = new System.Windows.Forms.Padding(2);
			this.combo_origeningreso.MatchEntryTimeout = ((long)(2000));
			this.combo_origeningreso.MaxDropDownItems = ((short)(10));
			this.combo_origeningreso.MaxLength = 32767;
			this.combo_origeningreso.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_origeningreso.Name = "combo_origeningreso";
			this.combo_origeningreso.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_origeningreso.Size = new System.Drawing.Size(143, 20);
			this.combo_origeningreso.TabIndex = 10;
			this.combo_origeningreso.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
			this.combo_origeningreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_origeningreso.PropBag = resources.GetString("combo_origeningreso.PropBag");
			// 
			// combo_provincia
			// 
			this.combo_provincia.AllowColMove = false;
			this.combo_provincia.AllowSort = false;
			this.combo_provincia.AutoCompletion = true;
			this.combo_provincia.AutoDropDown = true;
			this.combo_provincia.AutoSize = false;
			this.combo_provincia.Caption = "";
			this.combo_provincia.CaptionHeight = 17;
			this.combo_provincia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_provincia.ColumnCaptionHeight = 17;
			this.combo_provincia.ColumnFooterHeight = 17;
			this.combo_provincia.ColumnHeaders = false;
			this.combo_provincia.ContentHeight = 14;
			this.combo_provincia.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_provincia.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_provincia.ExtendRightColumn = true;
			this.combo_provincia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_provincia.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_provincia.Images"))));
			this.combo_provincia.ItemHeight = 15;
			this.combo_provincia.LimitToList = true;
			this.combo_provincia.Location = new System.Drawing.Point(440, 127);
			this.combo_provincia.Margin = new System.Windows.Forms.Padding(2);
			this.combo_provincia.MatchEntryTimeout = ((long)(2000));
			this.combo_provincia.MaxDropDownItems = ((short)(10));
			this.combo_provincia.MaxLength = 32767;
			this.combo_provincia.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_provincia.Name = "combo_provincia";
			this.combo_provincia.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_provincia.Size = new System.Drawing.Size(231, 20);
			this.combo_provincia.SuperBack = true;
			this.combo_provincia.TabIndex = 12;
			this.combo_provincia.RowChange += new System.EventHandler(this.combo_provincia_RowChange);
			this.combo_provincia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_provincia.PropBag = resources.GetString("combo_provincia.PropBag");
			// 
			// combo_genero
			// 
			this.combo_genero.AllowSort = false;
			this.combo_genero.AutoCompletion = true;
			this.combo_genero.AutoDropDown = true;
			this.combo_genero.AutoSize = false;
			this.combo_genero.Caption = "";
			this.combo_genero.CaptionHeight = 0;
			this.combo_genero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_genero.ColumnCaptionHeight = 16;
			this.combo_genero.ColumnFooterHeight = 16;
			this.combo_genero.ColumnHeaders = false;
			this.combo_genero.ContentHeight = 14;
			this.combo_genero.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_genero.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_genero.Enabled = false;
			this.combo_genero.ExtendRightColumn = true;
			this.combo_genero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_genero.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_genero.Images"))));
			this.combo_genero.ItemHeight = 15;
			this.combo_genero.LimitToList = true;
			this.combo_genero.Location = new System.Drawing.Point(103, 102);
			this.combo_genero.Margin = new System.Windows.Forms.Padding(2);
			this.combo_genero.MatchEntryTimeout = ((long)(2000));
			this.combo_genero.MaxDropDownItems = ((short)(10));
			this.combo_genero.MaxLength = 32767;
			this.combo_genero.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_genero.Name = "combo_genero";
			this.combo_genero.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_genero.Size = new System.Drawing.Size(114, 20);
			this.combo_genero.TabIndex = 8;
			this.combo_genero.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
			this.combo_genero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_genero.PropBag = resources.GetString("combo_genero.PropBag");
			// 
			// combo_pais
			// 
			this.combo_pais.AllowColMove = false;
			this.combo_pais.AllowSort = false;
			this.combo_pais.AutoCompletion = true;
			this.combo_pais.AutoDropDown = true;
			this.combo_pais.AutoSize = false;
			this.combo_pais.Caption = "";
			this.combo_pais.CaptionHeight = 17;
			this.combo_pais.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_pais.ColumnCaptionHeight = 17;
			this.combo_pais.ColumnFooterHeight = 17;
			this.combo_pais.ColumnHeaders = false;
			this.combo_pais.ContentHeight = 14;
			this.combo_pais.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_pais.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_pais.ExtendRightColumn = true;
			this.combo_pais.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_pais.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_pais.Images"))));
			this.combo_pais.ItemHeight = 15;
			this.combo_pais.LimitToList = true;
			this.combo_pais.Location = new System.Drawing.Point(103, 127);
			this.combo_pais.Margin = new System.Windows.Forms.Padding(2);
			this.combo_pais.MatchEntryTimeout = ((long)(2000));
			this.combo_pais.MaxDropDownItems = ((short)(10));
			this.combo_pais.MaxLength = 32767;
			this.combo_pais.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_pais.Name = "combo_pais";
			this.combo_pais.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_pais.Size = new System.Drawing.Size(238, 20);
			this.combo_pais.SuperBack = true;
			this.combo_pais.TabIndex = 11;
			this.combo_pais.RowChange += new System.EventHandler(this.combo_pais_RowChange);
			this.combo_pais.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_pais.PropBag = resources.GetString("combo_pais.PropBag");
			// 
			// combo_estadocivil
			// 
			this.combo_estadocivil.AllowSort = false;
			this.combo_estadocivil.AutoCompletion = true;
			this.combo_estadocivil.AutoDropDown = true;
			this.combo_estadocivil.AutoSize = false;
			this.combo_estadocivil.Caption = "";
			this.combo_estadocivil.CaptionHeight = 0;
			this.combo_estadocivil.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_estadocivil.ColumnCaptionHeight = 16;
			this.combo_estadocivil.ColumnFooterHeight = 16;
			this.combo_estadocivil.ColumnHeaders = false;
			this.combo_estadocivil.ContentHeight = 14;
			this.combo_estadocivil.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_estadocivil.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_estadocivil.Enabled = false;
			this.combo_estadocivil.ExtendRightColumn = true;
			this.combo_estadocivil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_estadocivil.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_estadocivil.Images"))));
			this.combo_estadocivil.ItemHeight = 15;
			this.combo_estadocivil.LimitToList = true;
			this.combo_estadocivil.Location = new System.Drawing.Point(300, 103);
			this.combo_estadocivil.Margin = new System.Windows.Forms.Padding(2);
			this.combo_estadocivil.MatchEntryTimeout = ((long)(2000));
			this.combo_estadocivil.MaxDropDownItems = ((short)(10));
			this.combo_estadocivil.MaxLength = 32767;
			this.combo_estadocivil.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_estadocivil.Name = "combo_estadocivil";
			this.combo_estadocivil.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_estadocivil.Size = new System.Drawing.Size(133, 20);
			this.combo_estadocivil.TabIndex = 9;
			this.combo_estadocivil.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
			this.combo_estadocivil.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_estadocivil.PropBag = resources.GetString("combo_estadocivil.PropBag");
			// 
			// txt_documento
			// 
			this.txt_documento.AcceptsEscape = false;
			this.txt_documento.AutoSize = false;
			this.txt_documento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.txt_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_documento.Enabled = false;
			this.txt_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_documento.Location = new System.Drawing.Point(221, 54);
			this.txt_documento.Margin = new System.Windows.Forms.Padding(2);
			this.txt_documento.MaxLength = 20;
			this.txt_documento.Name = "txt_documento";
			this.txt_documento.NumericInput = false;
			this.txt_documento.Size = new System.Drawing.Size(108, 20);
			this.txt_documento.TabIndex = 4;
			this.txt_documento.Tag = null;
			this.txt_documento.TextDetached = true;
			this.txt_documento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_documento.WordWrap = false;
			this.txt_documento.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
			this.txt_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.txt_documento.Validating += new System.ComponentModel.CancelEventHandler(this.txt_documento_Validating);
			// 
			// combo_documento
			// 
			this.combo_documento.AllowSort = false;
			this.combo_documento.AutoCompletion = true;
			this.combo_documento.AutoDropDown = true;
			this.combo_documento.AutoSize = false;
			this.combo_documento.Caption = "";
			this.combo_documento.CaptionHeight = 0;
			this.combo_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_documento.ColumnCaptionHeight = 17;
			this.combo_documento.ColumnFooterHeight = 17;
			this.combo_documento.ColumnHeaders = false;
			this.combo_documento.ContentHeight = 14;
			this.combo_documento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_documento.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_documento.ExtendRightColumn = true;
			this.combo_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_documento.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_documento.Images"))));
			this.combo_documento.ItemHeight = 15;
			this.combo_documento.LimitToList = true;
			this.combo_documento.Location = new System.Drawing.Point(103, 54);
			this.combo_documento.Margin = new System.Windows.Forms.Padding(2);
			this.combo_documento.MatchEntryTimeout = ((long)(2000));
			this.combo_documento.MaxDropDownItems = ((short)(10));
			this.combo_documento.MaxLength = 32767;
			this.combo_documento.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_documento.Name = "combo_documento";
			this.combo_documento.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_documento.Size = new System.Drawing.Size(111, 20);
			this.combo_documento.TabIndex = 3;
			this.combo_documento.RowChange += new System.EventHandler(this.combo_documento_RowChange);
			this.combo_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_documento.PropBag = resources.GetString("combo_documento.PropBag");
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label4.Location = new System.Drawing.Point(4, 53);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(93, 20);
			this.Label4.TabIndex = 355;
			this.Label4.Text = "Documento";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_docvalidado
			// 
			this.label_docvalidado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_docvalidado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label_docvalidado.Location = new System.Drawing.Point(343, 55);
			this.label_docvalidado.Margin = new System.Windows.Forms.Padding(2);
			this.label_docvalidado.Name = "label_docvalidado";
			this.label_docvalidado.Size = new System.Drawing.Size(257, 20);
			this.label_docvalidado.TabIndex = 386;
			this.label_docvalidado.Text = "** DOCUMENTO VERIFICADO **";
			this.label_docvalidado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_docvalidado.Visible = false;
			// 
			// fact_rep_xclient_datoscredit_edit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(692, 304);
			this.Controls.Add(this.label_docvalidado);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.Label25);
			this.Controls.Add(this.Label26);
			this.Controls.Add(this.Label24);
			this.Controls.Add(this.Label23);
			this.Controls.Add(this.Label22);
			this.Controls.Add(this.Label21);
			this.Controls.Add(this.Label20);
			this.Controls.Add(this.Label19);
			this.Controls.Add(this.Label17);
			this.Controls.Add(this.Label14);
			this.Controls.Add(this.Label15);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.Label9);
			this.Controls.Add(this.Label10);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.combo_persona);
			this.Controls.Add(this.txt_numero);
			this.Controls.Add(this.txt_telefonos);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.cmd_grabar);
			this.Controls.Add(this.txt_nombre);
			this.Controls.Add(this.txt_fax);
			this.Controls.Add(this.combo_documento);
			this.Controls.Add(this.txt_documento);
			this.Controls.Add(this.txt_email);
			this.Controls.Add(this.combo_estadocontable);
			this.Controls.Add(this.txt_webpage);
			this.Controls.Add(this.combo_parroquia);
			this.Controls.Add(this.txt_direccion);
			this.Controls.Add(this.combo_parterelacionada);
			this.Controls.Add(this.combo_ciudad);
			this.Controls.Add(this.combo_origeningreso);
			this.Controls.Add(this.combo_provincia);
			this.Controls.Add(this.combo_genero);
			this.Controls.Add(this.combo_pais);
			this.Controls.Add(this.combo_estadocivil);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fact_rep_xclient_datoscredit_edit";
			this.ShowInTaskbar = false;
			this.Text = "Datos de cliente";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_mant_clientes_data_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_mant_clientes_data_FormClosed);
			this.Load += new System.EventHandler(this.cxc_mant_clientes_data_Load);
			this.Shown += new System.EventHandler(this.cxc_mant_clientes_data_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_mant_clientes_data_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.combo_persona)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_telefonos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_email)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_estadocontable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_webpage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_parroquia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_direccion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_parterelacionada)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_ciudad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_origeningreso)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_provincia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_genero)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_pais)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_estadocivil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_documento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_documento)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
