/*
 * Loads item rows from the first worksheet of an .xlsx file, has the central server verify them,
 * shows the verified rows with their per-row error text in a grid, and then sends the grid's coded
 * rows to a save endpoint. Cargar (F7) runs the read-and-verify step, choosing ImportarExcel or
 * ActualizarExcel from the chk_accion switch; the two methods parse the sheet identically and
 * differ only in the verification endpoint. Grabar (F10) starts disabled, is enabled only after a
 * verification reply is accepted, and is disabled again after every save attempt, so each save
 * needs a fresh load. The grid is the state shared between the steps: saving rebuilds its rows
 * from grid cells, not from the parsed list, and writes server results back into the estado
 * column.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using OfficeOpenXml;
using SamServer;
using tormerix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using static sam3_api.sam3_apiclass;
using static sam3_api.sam3_core;

namespace sam3_api
{
	public class inv_mant_articulos_import : Form
	{
		/// <summary>
		/// Shared helper used here for every server post and every message box (info, error, yes/no
		/// and exception display).
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Number of verified rows whose art_estado came back non-empty; reset to zero at the start
		/// of each load and read only for the final message.
		/// </summary>
		private int canterrores;
		private IContainer components;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		internal sam_button cmd_close;
		internal sam_button cmd_pegardata;
		internal sam_button cmd_grabar;
		internal OpenFileDialog OpenFileDialog1;
		internal sam_spinner loadcircle;
		/// <summary>
		/// Created checked and disabled in InitializeComponent, so by default every load goes
		/// through the Importar verification.
		/// </summary>
		internal sam_switch chk_accion;
		public inv_mant_articulos_import()
		{
			InitializeComponent();
			// The spinner only runs between choosing a file and the end of a successful
			// verification.
			loadcircle.Stop();
		}
		/// <summary>
		/// Places the form from GetFormLocation before it is shown.
		/// </summary>
		private void from_autobackup_Load(object sender, EventArgs e)
		{
			Location = sam3_core.GetFormLocation(this);
		}
		/// <summary>
		/// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
		/// grid; SuppressKeyPress also keeps the key from reaching the grid as a KeyPress.
		/// </summary>
		private void cxc_mant_clientes_import_KeyDown(object sender, KeyEventArgs e)
		{
			// Shortcuts fire only without modifier keys; F7 and F10 also respect the button's
			// Enabled state so they cannot bypass it.
			if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_close.PerformClick();
			}
			else if (e.KeyCode == Keys.F7 && !e.Alt && !e.Control && !e.Shift && cmd_pegardata.Enabled)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_pegardata.PerformClick();
			}
			else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Control && !e.Shift && cmd_grabar.Enabled)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_grabar.PerformClick();
			}
		}
		private void cxc_mant_clientes_import_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Position is not stored while minimized, since Left and Top then hold off-screen
			// values.
			if (WindowState != FormWindowState.Minimized)
			{
				// Values are saved per user under the form's Name with the keys left and top.
				SaveSettingUsrInt(Name, "left", Left);
				SaveSettingUsrInt(Name, "top", Top);
			}
		}
		/// <summary>
		/// Both loaders are awaited inside this try, so their exceptions end in the catch below. At
		/// that point Cargar and Grabar are still disabled, the grid is hidden and the spinner is
		/// running, because nothing in this method restores them.
		/// </summary>
		private async void cmd_pegardata_Click(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog1.Title = "Abrir archivo XLSX";
				OpenFileDialog1.Filter = "Archivos XLSX|*.xlsx";
				OpenFileDialog1.DefaultExt = "*.xlsx";
				// Clearing FileName keeps the dialog from opening with the designer's default text
				// OpenFileDialog1 in the name box.
				OpenFileDialog1.FileName = "";
				// Only Cancel is tested; any other result goes on to read
				// OpenFileDialog1.FileName.
				if (OpenFileDialog1.ShowDialog() != DialogResult.Cancel)
				{
					loadcircle.Start();
					cmd_pegardata.Enabled = false;
					cmd_grabar.Enabled = false;
					grid_lista.Visible = false;
					// Resetting to one row keeps only the fixed header row, so a reload replaces
					// rather than appends to the previous list.
					grid_lista.Rows.Count = 1;
					// Checked means Importar (new items), unchecked means Actualizar (existing
					// items); each mode posts to its own verification endpoint.
					if (chk_accion.Checked)
					{
						await ImportarExcel();
					}
					else
					{
						await ActualizarExcel();
					}
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
		}
		/// <summary>
		/// Reads the header row into NombreColumna, turns every later row into one
		/// mod_inv_articulos_import, posts the list for verification and fills the grid from the
		/// reply. The grid therefore shows the server's rows, which can differ from what was read.
		/// </summary>
		private async Task ImportarExcel()
		{
			// Set to true only after a valid reply; the grid, Grabar, spinner and message below
			// all depend on it.
			bool finalizado = false;
			// Worksheets[1] is the first sheet in EPPlus's one-based collection; only that sheet
			// is read.
			ExcelWorksheet worksheet = new ExcelPackage(new System.IO.FileInfo(OpenFileDialog1.FileName)).Workbook.Worksheets[1];
			// Header names are indexed by column number minus one, so a sheet wider than 30
			// columns throws IndexOutOfRangeException here.
			string[] NombreColumna = new string[30];
			// The shared error count is reset here, so totals from an earlier load are not carried
			// into this one.
			canterrores = 0;
			List<mod_inv_articulos_import> datos = new List<mod_inv_articulos_import>();
			// Dimension is the sheet's used range. On a sheet with no cells EPPlus returns null,
			// so this line throws and the caller's catch reports the error.
			for (int i = 1; i <= worksheet.Dimension.End.Row; i++)
			{
				// Each row range starts at column 1, so cell.Start.Column - 1 gives the same
				// zero-based index for header cells and data cells.
				ExcelRange row = worksheet.Cells[i, 1, i, worksheet.Dimension.End.Column];
				if (i == 1)
				{
					foreach (ExcelRangeBase cell in row)
					{
						// Row 1 is the header; names are trimmed and upper-cased so matching in
						// the switch below ignores case and spacing.
						NombreColumna[cell.Start.Column - 1] = cell.Text.Trim().ToUpper();
					}
				}
				else
				{
					if ((object)row == null)
					{
						continue;
					}
					// Text fields start as empty strings rather than null; the CODIGO test below
					// depends on art_codigo starting empty. Numeric fields keep whatever defaults
					// the model gives them.
					mod_inv_articulos_import ent = new mod_inv_articulos_import
					{
						art_estado = "",
						art_descripcion = "",
						art_codigo = "",
						linea_desc = "",
						marca_desc = "",
						art_unidad = "",
						prov_nombre = ""
					};
					// Columns whose header is not one of the known names are ignored, so extra
					// columns in the sheet are harmless.
					foreach (ExcelRangeBase col in row)
					{
						// The ?? "" covers data cells under a column whose header cell was empty
						// and so was never stored; such cells match no case.
						switch ((NombreColumna[col.Start.Column - 1] ?? "").ToString().Trim().ToUpper())
						{
							case "CODIGO":
								ent.art_codigo = col.Text.ToUpper();
								break;
							case "REFERENCIA":
								ent.art_codfabr = col.Text.ToUpper();
								break;
							case "LINEA":
								ent.linea_desc = col.Text.ToUpper();
								break;
							case "MARCA":
								ent.marca_desc = col.Text.ToUpper();
								break;
							case "DESCRIPCION":
								ent.art_descripcion = col.Text.ToUpper();
								break;
							case "COSTO":
								// col.Text is the cell's formatted display text, so numbers are
								// parsed as shown. For example, 12.345 shown with two decimals
								// arrives as "12.35".
								ent.art_costo_base = Mycls.todec(col.Text);
								break;
							case "EXISTENCIA":
								ent.art_stock = Mycls.todec(col.Text);
								break;
							case "PRECIO1":
								ent.art_precio1 = Mycls.todec(col.Text);
								break;
							case "PRECIO2":
								ent.art_precio2 = Mycls.todec(col.Text);
								break;
							case "PRECIO3":
								ent.art_precio3 = Mycls.todec(col.Text);
								break;
							case "PRECIO4":
								ent.art_precio4 = Mycls.todec(col.Text);
								break;
							case "IVA":
								// IVA accepts SI/S as 1 and NO/N as 0, compared case-sensitively
								// on the raw text; anything else goes through Mycls.toint, so "1"
								// or "0" also work.
								if (col.Text == "SI" || col.Text == "S")
								{
									ent.art_cobra_iva = 1;
								}
								else if (col.Text == "NO" || col.Text == "N")
								{
									ent.art_cobra_iva = 0;
								}
								else
								{
									ent.art_cobra_iva = Mycls.toint(col.Text);
								}
								break;
							case "SERIES":
								// Same rule as IVA, and the raw text is again not upper-cased, so
								// "si" does not match and falls through to Mycls.toint.
								if (col.Text == "SI" || col.Text == "S")
								{
									ent.art_series = 1;
								}
								else if (col.Text == "NO" || col.Text == "N")
								{
									ent.art_series = 0;
								}
								else
								{
									ent.art_series = Mycls.toint(col.Text);
								}
								break;
							case "PROVEEDOR":
								ent.prov_nombre = col.Text.ToUpper();
								break;
						}
					}
					// Rows without a code, including blank lines inside the used range, are
					// dropped before verification.
					if (ent.art_codigo != "")
					{
						datos.Add(ent);
					}
				}
			}
			// Only rows with a non-empty CODIGO are sent; the server returns each row with
			// art_estado holding its error text, or an empty string when the row is clean.
			var respuesta = await clscom.Api_Post(datos, "srv_inv", "inv_mant_articulos_importverif", "", true, e_servidor.central);
			if (respuesta.valido)
			{
				// A null deserialization leaves the grid empty but still counts as finished, so
				// Grabar is enabled with nothing to save.
				List<mod_inv_articulos_import> retorno = JsonConvert.DeserializeObject<List<mod_inv_articulos_import>>(respuesta.content);
				if (retorno != null)
				{
					foreach (mod_inv_articulos_import item in retorno)
					{
						// AddItem splits this tab-separated text into the row's leading columns in
						// order: estado, codigo, referencia, linea, marca, descripcion. That order
						// has to match the column layout loaded from grid_lista.ColumnInfo.
						string[] registro = new string[12]
						{
							item.art_estado,
							"\t",
							item.art_codigo,
							"\t",
							item.art_codfabr,
							"\t",
							item.linea_desc,
							"\t",
							item.marca_desc,
							"\t",
							item.art_descripcion,
							"\t"
						};
						grid_lista.AddItem(string.Concat(registro));
						// Rows.Count - 1 is the row AddItem just appended. Numeric fields are set
						// by column key so they keep their numeric values instead of passing
						// through the tab text.
						grid_lista[grid_lista.Rows.Count - 1, "costo"] = item.art_costo_base;
						grid_lista[grid_lista.Rows.Count - 1, "existencia"] = item.art_stock;
						grid_lista[grid_lista.Rows.Count - 1, "precio1"] = item.art_precio1;
						grid_lista[grid_lista.Rows.Count - 1, "precio2"] = item.art_precio2;
						grid_lista[grid_lista.Rows.Count - 1, "precio3"] = item.art_precio3;
						grid_lista[grid_lista.Rows.Count - 1, "precio4"] = item.art_precio4;
						grid_lista[grid_lista.Rows.Count - 1, "iva"] = item.art_cobra_iva;
						grid_lista[grid_lista.Rows.Count - 1, "series"] = item.art_series;
						grid_lista[grid_lista.Rows.Count - 1, "proveedor"] = item.prov_nombre;
						// A non-empty art_estado marks the row as failed verification and counts
						// toward the error total in the final message.
						if (item.art_estado != "")
						{
							canterrores++;
						}
					}
				}
				finalizado = true;
			}
			// When the server call is not valid, the spinner keeps running and both Cargar and
			// Grabar stay disabled until the form is reopened.
			if (finalizado)
			{
				grid_lista.Visible = true;
				if (finalizado)
				{
					// Grabar is enabled even when canterrores is above zero; in that case the
					// per-row estado check in cmd_grabar_Click is what stops the save.
					cmd_grabar.Enabled = true;
				}
				loadcircle.Stop();
				if (finalizado)
				{
					// Builds "con 1 error" or "con 3 errores" by appending "es" only when the
					// count is above one; zero errors gives the verified message.
					clscom.msginfo("Carga finalizada " + ((canterrores > 0) ? (" con " + canterrores.ToString() + " error" + ((canterrores > 1) ? "es" : "")) : " y verificada con cero errores") + ".");
				}
			}
		}
		/// <summary>
		/// Keeps its own copy of ImportarExcel's parsing and grid-filling code, so any change to
		/// column names, conversions or grid layout must be made in both methods.
		/// </summary>
		private async Task ActualizarExcel()
		{
			bool finalizado = false;
			ExcelWorksheet worksheet = new ExcelPackage(new System.IO.FileInfo(OpenFileDialog1.FileName)).Workbook.Worksheets[1];
			string[] NombreColumna = new string[30];
			// Resets the same shared counter as ImportarExcel; only the most recent load's errors
			// are ever reported.
			canterrores = 0;
			List<mod_inv_articulos_import> datos = new List<mod_inv_articulos_import>();
			for (int i = 1; i <= worksheet.Dimension.End.Row; i++)
			{
				ExcelRange row = worksheet.Cells[i, 1, i, worksheet.Dimension.End.Column];
				if (i == 1)
				{
					foreach (ExcelRangeBase cell in row)
					{
						NombreColumna[cell.Start.Column - 1] = cell.Text.Trim().ToUpper();
					}
				}
				else
				{
					if ((object)row == null)
					{
						continue;
					}
					mod_inv_articulos_import ent = new mod_inv_articulos_import
					{
						art_estado = "",
						art_descripcion = "",
						art_codigo = "",
						linea_desc = "",
						marca_desc = "",
						art_unidad = "",
						prov_nombre = ""
					};
					foreach (ExcelRangeBase col in row)
					{
						switch ((NombreColumna[col.Start.Column - 1] ?? "").ToString().Trim().ToUpper())
						{
							case "CODIGO":
								ent.art_codigo = col.Text.ToUpper();
								break;
							case "REFERENCIA":
								ent.art_codfabr = col.Text.ToUpper();
								break;
							case "LINEA":
								ent.linea_desc = col.Text.ToUpper();
								break;
							case "MARCA":
								ent.marca_desc = col.Text.ToUpper();
								break;
							case "DESCRIPCION":
								ent.art_descripcion = col.Text.ToUpper();
								break;
							case "COSTO":
								ent.art_costo_base = Mycls.todec(col.Text);
								break;
							case "EXISTENCIA":
								ent.art_stock = Mycls.todec(col.Text);
								break;
							case "PRECIO1":
								ent.art_precio1 = Mycls.todec(col.Text);
								break;
							case "PRECIO2":
								ent.art_precio2 = Mycls.todec(col.Text);
								break;
							case "PRECIO3":
								ent.art_precio3 = Mycls.todec(col.Text);
								break;
							case "PRECIO4":
								ent.art_precio4 = Mycls.todec(col.Text);
								break;
							case "IVA":
								if (col.Text == "SI" || col.Text == "S")
								{
									ent.art_cobra_iva = 1;
								}
								else if (col.Text == "NO" || col.Text == "N")
								{
									ent.art_cobra_iva = 0;
								}
								else
								{
									ent.art_cobra_iva = Mycls.toint(col.Text);
								}
								break;
							case "SERIES":
								if (col.Text == "SI" || col.Text == "S")
								{
									ent.art_series = 1;
								}
								else if (col.Text == "NO" || col.Text == "N")
								{
									ent.art_series = 0;
								}
								else
								{
									ent.art_series = Mycls.toint(col.Text);
								}
								break;
							case "PROVEEDOR":
								ent.prov_nombre = col.Text.ToUpper();
								break;
						}
					}
					if (ent.art_codigo != "")
					{
						datos.Add(ent);
					}
				}
			}
			// Same flow as ImportarExcel, but the server verifies the rows as updates to existing
			// items.
			var respuesta = await clscom.Api_Post(datos, "srv_inv", "inv_mant_articulos_actualverif", "", true, e_servidor.central);
			if (respuesta.valido)
			{
				List<mod_inv_articulos_import> retorno = JsonConvert.DeserializeObject<List<mod_inv_articulos_import>>(respuesta.content);
				if (retorno != null)
				{
					foreach (mod_inv_articulos_import item in retorno)
					{
						string[] registro = new string[12]
						{
							item.art_estado,
							"\t",
							item.art_codigo,
							"\t",
							item.art_codfabr,
							"\t",
							item.linea_desc,
							"\t",
							item.marca_desc,
							"\t",
							item.art_descripcion,
							"\t"
						};
						grid_lista.AddItem(string.Concat(registro));
						grid_lista[grid_lista.Rows.Count - 1, "costo"] = item.art_costo_base;
						grid_lista[grid_lista.Rows.Count - 1, "existencia"] = item.art_stock;
						grid_lista[grid_lista.Rows.Count - 1, "precio1"] = item.art_precio1;
						grid_lista[grid_lista.Rows.Count - 1, "precio2"] = item.art_precio2;
						grid_lista[grid_lista.Rows.Count - 1, "precio3"] = item.art_precio3;
						grid_lista[grid_lista.Rows.Count - 1, "precio4"] = item.art_precio4;
						grid_lista[grid_lista.Rows.Count - 1, "iva"] = item.art_cobra_iva;
						grid_lista[grid_lista.Rows.Count - 1, "series"] = item.art_series;
						grid_lista[grid_lista.Rows.Count - 1, "proveedor"] = item.prov_nombre;
						if (item.art_estado != "")
						{
							canterrores++;
						}
					}
				}
				finalizado = true;
			}
			// Identical completion step to ImportarExcel: the grid is shown, Grabar enabled and
			// the spinner stopped only after a valid reply.
			if (finalizado)
			{
				grid_lista.Visible = true;
				if (finalizado)
				{
					cmd_grabar.Enabled = true;
				}
				loadcircle.Stop();
				if (finalizado)
				{
					clscom.msginfo("Carga finalizada " + ((canterrores > 0) ? (" con " + canterrores.ToString() + " error" + ((canterrores > 1) ? "es" : "")) : " y verificada con cero errores") + ".");
				}
			}
		}
		/// <summary>
		/// cmd_close also has DialogResult Cancel, so when the form is shown as a dialog, clicking
		/// it sets that result as well.
		/// </summary>
		private void cmd_close_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Blocks saving if any row with a code still carries an error text, then sends every coded
		/// row and writes each per-row result back into the estado column.
		/// </summary>
		private async void cmd_grabar_Click(object sender, EventArgs e)
		{
			// Each value below is read with ToString, so every cell read for a coded row must hold
			// a value; a null cell raises an exception that the catch at the end reports, and no
			// save is sent.
			grid_lista.Focus();
			try
			{
				// Row 0 is the header, so data rows run from 1 to Rows.Count - 1.
				for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
				{
					// The first coded row with any estado text stops the whole save, so one bad
					// row blocks all the others. For example, with rows 1 to 3, an error on row 2
					// means nothing is posted.
					if (grid_lista[i, "codigo"].ToString() != "")
					{
						if (grid_lista[i, "estado"].ToString() != "")
						{
							clscom.msgerror("El artículo #" + grid_lista[i, "codigo"].ToString() + " contiene un error, no se puede importar.");
							return;
						}
					}
					else if (grid_lista[i, "codigo"].ToString() != "" && (grid_lista[i, "descripcion"].ToString() != "" || grid_lista[i, "linea"].ToString() != ""))
					{
						clscom.msgerror("El artículo #" + grid_lista[i, "codigo"].ToString() + " contiene un error, no se puede importar.");
						return;
					}
				}
				// The confirmation comes only after every row has passed the estado check;
				// answering no leaves the grid unchanged, but Grabar is still disabled below.
				if (clscom.msgyesno("Confirma la importación de artículos?"))
				{
					List<mod_inv_articulos_import> datos = new List<mod_inv_articulos_import>();
					for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
					{
						if (grid_lista[i, "codigo"].ToString() != "")
						{
							// Fields are rebuilt from the grid cells, not from the list sent for
							// verification, so what is saved is exactly what the grid shows.
							// Numbers go through the Mycls conversions a second time.
							mod_inv_articulos_import ent = new mod_inv_articulos_import
							{
								art_indice = i,
								art_estado = "",
								art_codigo = grid_lista[i, "codigo"].ToString(),
								art_codfabr = grid_lista[i, "referencia"].ToString(),
								linea_desc = grid_lista[i, "linea"].ToString(),
								marca_desc = grid_lista[i, "marca"].ToString(),
								art_descripcion = grid_lista[i, "descripcion"].ToString(),
								art_costo_base = Mycls.todec(grid_lista[i, "costo"]),
								art_stock = Mycls.todec(grid_lista[i, "existencia"]),
								art_precio1 = Mycls.todec(grid_lista[i, "precio1"]),
								art_precio2 = Mycls.todec(grid_lista[i, "precio2"]),
								art_precio3 = Mycls.todec(grid_lista[i, "precio3"]),
								art_precio4 = Mycls.todec(grid_lista[i, "precio4"]),
								art_cobra_iva = Mycls.toint(grid_lista[i, "iva"]),
								art_series = Mycls.toint(grid_lista[i, "series"]),
								prov_nombre = grid_lista[i, "proveedor"].ToString()
							};
							datos.Add(ent);
						}
					}
					// The same save endpoint is used whether the rows were verified through
					// Importar or Actualizar.
					var respuesta = await clscom.Api_Post(datos, "srv_inv", "inv_mant_articulos_importsave", "", true, e_servidor.central);
					if (respuesta.valido)
					{
						// Each returned estado replaces the verification text in that row, so
						// after saving the estado column shows save results.
						List<mod_inv_articulos_import> retorno = JsonConvert.DeserializeObject<List<mod_inv_articulos_import>>(respuesta.content);
						if (retorno != null)
						{
							foreach (mod_inv_articulos_import item in retorno)
							{
								// art_indice must be a valid grid row; results are placed by that
								// index, not by their order in the reply.
								grid_lista[item.art_indice, "estado"] = item.art_estado;
							}
						}
					}
					// This message appears even when the save call was not valid, so per-row
					// estado is the only success signal.
					MessageBox.Show("Importación terminada.");
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			// Grabar is disabled after any attempt, including a refused one, so a new load is
			// needed before saving again.
			cmd_grabar.Enabled = false;
			grid_lista.Focus();
		}
		/// <summary>
		/// components is never assigned in InitializeComponent, so it stays null and only
		/// base.Dispose runs; the base Form disposes the child controls through its Controls
		/// collection.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the layout. The grid's column keys (estado, codigo, costo, precio1 and the rest)
		/// and its styles come from the grid_lista.ColumnInfo and grid_lista.StyleInfo resources,
		/// and every lookup by column name depends on them. The grid does not allow editing, so a
		/// wrong row has to be corrected in the sheet and loaded again.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_mant_articulos_import));
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            cmd_grabar = new sam_button();
            cmd_pegardata = new sam_button();
            cmd_close = new sam_button();
            OpenFileDialog1 = new OpenFileDialog();
            loadcircle = new sam_spinner();
            chk_accion = new sam_switch();
            ((ISupportInitialize)grid_lista).BeginInit();
            SuspendLayout();
            grid_lista.AllowDragging = AllowDraggingEnum.None;
            grid_lista.AllowEditing = false;
            grid_lista.AllowSorting = AllowSortingEnum.None;
            grid_lista.AutoSearch = AutoSearchEnum.FromCursor;
            grid_lista.BackColor = System.Drawing.Color.White;
            grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            grid_lista.ForeColor = System.Drawing.Color.Black;
            grid_lista.KeyActionEnter = KeyActionEnum.MoveAcross;
            grid_lista.Location = new System.Drawing.Point(6, 5);
            grid_lista.Margin = new System.Windows.Forms.Padding(2);
            grid_lista.Name = "grid_lista";
            grid_lista.Rows.Count = 1;
            grid_lista.Rows.DefaultSize = 19;
            grid_lista.Size = new System.Drawing.Size(834, 400);
            grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            grid_lista.TabIndex = 0;
            cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_grabar.Enabled = false;
            cmd_grabar.ImageIcon = SamIcon.save;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.ShortCut = "F10";
            cmd_grabar.Location = new System.Drawing.Point(103, 416);
            cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.Size = new System.Drawing.Size(92, 32);
            cmd_grabar.TabIndex = 2;
            cmd_grabar.TabStop = false;
            cmd_grabar.Click += new EventHandler(cmd_grabar_Click);
            cmd_pegardata.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_pegardata.ImageIcon = SamIcon.files;
            cmd_pegardata.Text = "Cargar";
            cmd_pegardata.ShortCut = "F7";
            cmd_pegardata.Location = new System.Drawing.Point(7, 416);
            cmd_pegardata.Margin = new System.Windows.Forms.Padding(2);
            cmd_pegardata.Name = "cmd_pegardata";
            cmd_pegardata.Size = new System.Drawing.Size(92, 32);
            cmd_pegardata.TabIndex = 1;
            cmd_pegardata.TabStop = false;
            cmd_pegardata.Click += new EventHandler(cmd_pegardata_Click);
            cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmd_close.ImageIcon = SamIcon.salir;
            cmd_close.Text = "Cerrar";
            cmd_close.ShortCut = "Esc";
            cmd_close.Location = new System.Drawing.Point(748, 416);
            cmd_close.Margin = new System.Windows.Forms.Padding(2);
            cmd_close.Name = "cmd_close";
            cmd_close.Size = new System.Drawing.Size(92, 32);
            cmd_close.TabIndex = 3;
            cmd_close.TabStop = false;
            cmd_close.Click += new EventHandler(cmd_close_Click);
            OpenFileDialog1.FileName = "OpenFileDialog1";
            loadcircle.Location = new System.Drawing.Point(762, 5);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new System.Drawing.Size(78, 70);
            loadcircle.TabIndex = 354;
            loadcircle.TabStop = false;
            loadcircle.Stop();
            chk_accion.Enabled = false;
            chk_accion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chk_accion.Location = new System.Drawing.Point(625, 423);
            chk_accion.Name = "chk_accion";
            chk_accion.OffBackColor = System.Drawing.SystemColors.Control;
            chk_accion.TextOff = "Actualizar";
            chk_accion.OffTextColor = System.Drawing.Color.Gray;
            chk_accion.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            chk_accion.TextOn = "Importar";
            chk_accion.OnTextColor = System.Drawing.Color.Black;
            chk_accion.Size = new System.Drawing.Size(96, 21);
            chk_accion.TabIndex = 355;
            chk_accion.Checked = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(845, 454);
            Controls.Add(chk_accion);
            Controls.Add(loadcircle);
            Controls.Add(cmd_grabar);
            Controls.Add(cmd_pegardata);
            Controls.Add(cmd_close);
            Controls.Add(grid_lista);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "inv_mant_articulos_import";
            Text = "Stock: Importación de artículos";
            FormClosed += new FormClosedEventHandler(cxc_mant_clientes_import_FormClosed);
            Load += new EventHandler(from_autobackup_Load);
            KeyDown += new KeyEventHandler(cxc_mant_clientes_import_KeyDown);
            ((System.ComponentModel.ISupportInitialize)grid_lista).EndInit();
            ResumeLayout(false);
		}
	}
}
