/*
 * Handles the article maintenance form's save, cancel, picture and lookup events. Saving checks
 * the required fields in order and stops at the first failure with a message and focus on that
 * control. It then copies the control values into a SamServer.mod_inv_articulos object,
 * Base64-encodes any edited photo and image, and posts it; on success it reloads the open list
 * form and closes with OK. The line, brand and supplier fields each pair an F5 picker with a
 * Validating lookup, and last_linea, last_marca and the supplier Tag remember the last resolved
 * value so unchanged values aren't searched again. Switch handlers keep dependent switches
 * consistent, price fields fill the lower tiers, and most handlers set m_edited.
 */
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class inv_mant_articulos_data : Form
    {
        private async void cmd_grabar_Click(System.Object sender, System.EventArgs e)
        {
            // An empty code is accepted only when config_modonumerar holds a value; with both
            // empty the save stops here.
            if (this.txt_codigo.Text.Trim() == "" && config_modonumerar == "")
            {
                this.clscom.msgexcl("Ingrese un código de identificación.", "");
                this.txt_codigo.Focus();
                return;
            }

            if (this.txt_descripcion.Text.Trim() == "")
            {
                this.clscom.msgexcl("Ingrese una descripcion.", "");
                this.txt_descripcion.Focus();
                return;
            }

            // A line of 0 counts as not chosen, and BuscarLinea resets the field to 0 when a typed
            // line isn't found, so an unknown line also stops the save here.
            if (Mycls.toint(this.txt_linea.Value) == 0)
            {
                this.clscom.msgexcl("Debe seleccionar una línea/categoría.", "");
                this.txt_linea.Focus();
                return;
            }

            // Series and IDs exclude each other; with stock management off both switches are
            // cleared and disabled by chk_manstock_ValueChanged, so this can only trigger with
            // stock on.
            if (this.switch_series.Checked && this.switch_idventas.Checked)
            {
                clscom.msgexcl("Un producto no puede manejar Series e IDs a la vez.", "");
                this.switch_series.Focus();
                return;
            }

            // Index 0 is the entry the switch handlers reset the combo to, so it counts as no
            // series type.
            if (this.switch_series.Checked && this.combo_tiposerie.SelectedIndex <= 0)
            {
                clscom.msgexcl("Tipo de serie no es válido.", "");
                this.combo_tiposerie.Focus();
                return;
            }

            // SelectedIndex is -1 when nothing is chosen, and the unit is read below from column 1
            // of the selected row.
            if (this.combo_unidad.SelectedIndex < 0)
            {
                clscom.msgexcl("Debe seleccionar una unidad de medida.", "");
                this.combo_unidad.Focus();
                return;
            }

            // Disabled before the await so a second click can't post twice; it is re-enabled only
            // on failure, because success closes the form.
            this.cmd_grabar.Enabled = false;

            SamServer.mod_inv_articulos x = new SamServer.mod_inv_articulos();
            x.art_codigo = this.txt_codigo.Text;
            // Unit, VAT flag and series type are taken from column 1 of the selected row of their
            // combos, not from the displayed text.
            x.art_unidad = this.combo_unidad.Columns[1].CellValue(this.combo_unidad.SelectedIndex).ToString();
            x.art_artxunid = Mycls.todec(this.txt_unidxempaq.Value);
            x.art_descripcion = this.txt_descripcion.Text;
            // Each switch is sent as an int, 1 when checked and 0 otherwise.
            x.art_manstock = this.switch_manstock.Checked ? 1 : 0;
            x.art_descedit = this.switch_descedit.Checked ? 1 : 0;
            x.art_preciovariable = this.switch_preciovariable.Checked ? 1 : 0;
            x.art_series = this.switch_series.Checked ? 1 : 0;
            x.art_idventas = this.switch_idventas.Checked ? 1 : 0;
            x.art_cobra_iva = Mycls.toint(this.combo_iva.Columns[1].CellValue(this.combo_iva.SelectedIndex));
            x.art_iva_difer = this.switch_ivadifer.Checked ? 1 : 0;

            x.art_linea = Mycls.toint(this.txt_linea.Value);
            x.art_marca = Mycls.toint(this.txt_marca.Value);
            // These fields are fixed rather than read from controls: empty article type, picture
            // index 0, costing type "P" and fibre 0.
            x.art_tipoart = "";
            x.art_codfabr = this.txt_codbarra.Text;
            x.art_codaux = this.txt_codauxiliar.Text;
            x.art_tiposerie = this.combo_tiposerie.Columns[1].CellValue(this.combo_tiposerie.SelectedIndex).ToString();
            x.art_pos = this.switch_pos.Checked ? 1 : 0;
            x.art_pos_shownostck = this.switch_pos_shownostck.Checked ? 1 : 0;
            x.art_indiceimg = 0;
            x.art_tipo_costeo = "P";
            x.art_costo_base = Mycls.todec(this.txt_costoprov.Value);
            x.art_precio1 = Mycls.todec(this.txt_precio1.Value);
            x.art_precio2 = Mycls.todec(this.txt_precio2.Value);
            x.art_precio3 = Mycls.todec(this.txt_precio3.Value);
            x.art_precio4 = Mycls.todec(this.txt_precio4.Value);
            x.art_conjunt_prec1 = Mycls.todec(this.txt_conjunt_prec1.Value);
            x.art_conjunt_prec2 = Mycls.todec(this.txt_conjunt_prec2.Value);
            x.art_conjunt_prec3 = Mycls.todec(this.txt_conjunt_prec3.Value);
            x.art_proveedor = Mycls.toint(this.txt_proveedor.Value);

            x.art_nutric_densd = Mycls.todec(this.txt_nutric_densd.Value);
            x.art_nutric_kcalo = Mycls.todec(this.txt_nutric_kcalo.Value);
            x.art_nutric_grasa = Mycls.todec(this.txt_nutric_grasa.Value);
            x.art_nutric_carbo = Mycls.todec(this.txt_nutric_carbo.Value);
            x.art_nutric_prote = Mycls.todec(this.txt_nutric_prote.Value);
            x.art_nutric_fibra = 0;
            x.art_nutric_sodio = Mycls.todec(this.txt_nutric_sodio.Value);

            // A delete button sets the flag to 1 and the picture to null, so a deletion reaches
            // the payload as flag 1 with an empty string; with flag 0 the string is also empty.
            x.fotoeditada = this.m_fotoeditada;
            x.imageneditada = this.m_imageneditada;

            x.foto = "";
            x.imagen = "";

            if (this.m_fotoeditada > 0 && m_foto != null)
            {
                x.foto = Convert.ToBase64String(sam3_styles.ImageToByte(this.m_foto));
            }

            if (this.m_imageneditada > 0 && this.m_imagen != null)
            {
                x.imagen = Convert.ToBase64String(sam3_styles.ImageToByte(this.m_imagen));
            }

            // The esnuevo argument is "1" only while m_estado is e_estado_crear, otherwise "0", so
            // the same endpoint covers both creating and updating.
            mod_apiresp r = await this.clscom.Api_Post((System.Object)x, "srv_inv", "inv_mant_productos_save", "esnuevo=" + (this.m_estado == e_estado.e_estado_crear ? "1" : "0"), true);

            if (r.valido)
            {
                // The list form is looked up by name; when it isn't open the result is null and
                // the reload is skipped.
                inv_mant_articulos _frm = (inv_mant_articulos)sam3_core.FormaGetObj("inv_mant_articulos");
                if (_frm != null)
                {
                    _frm.GridLista_Cargar();
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // On failure the form stays open with every entered value so the user can correct
                // and save again.
                this.cmd_grabar.Enabled = true;
                this.txt_descripcion.Focus();
            }
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads a JPG as the article photo, kept full size in m_foto and marked edited so the next
        /// save encodes it.
        /// </summary>
        private void cmd_cargarfoto_Click(System.Object sender, System.EventArgs e)
        {
            // OpenFileDialog1 is shared by all the loaders, so title, filter and file name are
            // reset before each use.
            this.OpenFileDialog1.Title = "Cargar archivo imagen";
            this.OpenFileDialog1.Filter = "Archivos JPG|*.jpg";
            this.OpenFileDialog1.DefaultExt = "*.jpg";
            this.OpenFileDialog1.FileName = "";
            if (OpenFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                if (OpenFileDialog1.FileName != null || OpenFileDialog1.FileName != String.Empty)
                {
                    System.IO.FileInfo f = new System.IO.FileInfo(OpenFileDialog1.FileName);
                    // Files over 300000 bytes are rejected before anything is loaded, leaving the
                    // current photo and flag unchanged.
                    if (f.Length > 300000)
                    {
                        this.clscom.msgexcl("Error: Foto no puede ser mayor a 300K bytes.", "");
                        return;
                    }

                    this.m_foto = System.Drawing.Image.FromFile(this.OpenFileDialog1.FileName);
                    this.pic_articulo.BackgroundImage = this.m_foto;
                    this.pic_articulo.BackgroundImageLayout = ImageLayout.Zoom;
                    this.cmd_eliminarfoto.Enabled = true;
                    this.m_fotoeditada = 1;
                }
            }
        }

        /// <summary>
        /// Clearing still marks the photo edited, so the save sends the flag with an empty photo
        /// rather than leaving the stored one untouched.
        /// </summary>
        private void cmd_eliminarfoto_Click(System.Object sender, System.EventArgs e)
        {
            this.m_foto = null;
            this.pic_articulo.BackgroundImage = null;
            this.cmd_eliminarfoto.Enabled = false;
            this.m_fotoeditada = 1;
        }

        private void cmd_pdfcargar_Click(System.Object sender, System.EventArgs e)
        {
            this.OpenFileDialog1.Title = "Cargar archivo PDF";
            this.OpenFileDialog1.Filter = "Archivos PDF|*.pdf";
            this.OpenFileDialog1.DefaultExt = "*.pdf";
            this.OpenFileDialog1.FileName = "";
            if (OpenFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                if (OpenFileDialog1.FileName != null || OpenFileDialog1.FileName != String.Empty)
                {
                    System.IO.FileInfo f = new System.IO.FileInfo(OpenFileDialog1.FileName);
                    // Same cap as the picture loaders: 300000 bytes, shown to the user as 300K.
                    if (f.Length > 300000)
                    {
                        this.clscom.msgexcl("Error: PDF no puede ser mayor a 300K bytes.", "");
                        return;
                    }
                }
            }
        }

        private void cmd_pdfeliminar_Click(System.Object sender, System.EventArgs e)
        {
        }

        private void cmd_pdfver_Click(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Shared handler wired to several controls; any text change marks the form as edited.
        /// </summary>
        private void EventoSimple_TextChanged(System.Object sender, System.EventArgs e)
        {
            this.m_edited = true;
        }

        /// <summary>
        /// Passes the key to sam3_core.KeysProcessEvent with true as its third argument.
        /// </summary>
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_SoloEnter(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Value-based counterpart of EventoSimple_TextChanged for controls that raise
        /// ValueChanged.
        /// </summary>
        private void EventoSimple_ValueChanged(System.Object sender, System.EventArgs e)
        {
            this.m_edited = true;
        }


        private void combo_unidad_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 with no modifier opens the line picker; last_linea is set to the picked number before
        /// the value so the following Validating sees them equal and skips a second search. Any
        /// other key goes to KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_linea_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && this.txt_linea.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                SamServer.mod_inv_lineas_mini x = clscom.Lista_Lineas();

                if (x.encontrado == 1)
                {
                    this.last_linea = x.linea_num;
                    this.txt_linea.Value = x.linea_num;
                    this.txt_linea_desc.Text = x.linea_nombre;
                    this.m_edited = true;
                    // Moves focus to the next control once a line is picked.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Searches only when the value differs from last_linea: after picking 12, last_linea is 12
        /// and nothing runs; typing 15 then calls BuscarLinea.
        /// </summary>
        private void txt_linea_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.last_linea != Mycls.toint(this.txt_linea.Value))
            {
                BuscarLinea();
            }
        }

        /// <summary>
        /// Runs as async void, so Validating doesn't wait for it and focus may already have moved
        /// when the result arrives. A found line is recorded in last_linea and named; a missing one
        /// resets the field and last_linea to 0 and clears the name.
        /// </summary>
        private async void BuscarLinea()
        {
            m_edited = true;

            if (Mycls.toint(this.txt_linea.Value) > 0)
            {
                SamServer.mod_inv_lineas_mini x = await clscom.Search_Linea(this.txt_linea.Value);
                if (x.encontrado == 1)
                {
                    this.last_linea = Mycls.toint(this.txt_linea.Value);
                    this.txt_linea_desc.Text = x.linea_nombre;
                }
                else
                {
                    this.last_linea = 0;
                    this.txt_linea.Value = 0;
                    this.txt_linea_desc.Text = "";
                }
            }
            else
            {
                // Zero or negative values only clear the name; no search is made and last_linea
                // keeps its value.
                this.txt_linea_desc.Text = "";
            }
        }

        /// <summary>
        /// Same picker pattern as txt_linea_KeyDown, using last_marca and the brand list.
        /// </summary>
        private void txt_marca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && this.txt_marca.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                SamServer.mod_inv_marcas x = clscom.Lista_Marcas("");

                if (x.encontrado == 1)
                {
                    this.last_marca = x.marca_num;
                    this.txt_marca.Value = x.marca_num;
                    this.txt_marca_desc.Text = x.marca_desc;
                    this.m_edited = true;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Brand follows the line logic, but a brand of 0 is not rejected by the save, so it stays
        /// optional.
        /// </summary>
        private void txt_marca_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.last_marca != Mycls.toint(this.txt_marca.Value))
            {
                BuscarMarca();
            }
        }

        /// <summary>
        /// Same flow as BuscarLinea: a found brand updates last_marca and the name, a missing one
        /// resets the field to 0.
        /// </summary>
        private async void BuscarMarca()
        {
            m_edited = true;

            if (Mycls.toint(this.txt_marca.Value) > 0)
            {
                SamServer.mod_inv_marcas x = await clscom.Search_Marca(this.txt_marca.Value);
                if (x.encontrado == 1)
                {
                    this.last_marca = Mycls.toint(this.txt_marca.Value);
                    this.txt_marca_desc.Text = x.marca_desc;
                }
                else
                {
                    this.last_marca = 0;
                    this.txt_marca.Value = 0;
                    this.txt_marca_desc.Text = "";
                }
            }
            else
            {
                this.txt_marca_desc.Text = "";
            }
        }

        /// <summary>
        /// With stock off, series, IDs and the series type are cleared and disabled, and
        /// description editing and variable price become available. With stock on the reverse
        /// holds, and the series type follows the series switch. Description editing and variable
        /// price are therefore only possible without stock.
        /// </summary>
        private void chk_manstock_ValueChanged(object sender, EventArgs e)
        {
            if (this.switch_manstock.Checked == false)
            {
                this.switch_series.Checked = false;
                this.switch_series.Enabled = false;

                this.switch_idventas.Checked = false;
                this.switch_idventas.Enabled = false;

                this.combo_tiposerie.SelectedIndex = 0;
                this.combo_tiposerie.Enabled = false;

                this.switch_descedit.Enabled = true;
                this.switch_preciovariable.Enabled = true;
            }
            else
            {
                this.switch_series.Enabled = true;
                this.switch_idventas.Enabled = true;

                if (this.switch_series.Checked == false)
                {
                    this.combo_tiposerie.SelectedIndex = 0;
                    this.combo_tiposerie.Enabled = false;
                }
                else
                {
                    this.combo_tiposerie.Enabled = true;
                }

                this.switch_descedit.Checked = false;
                this.switch_descedit.Enabled = false;

                this.switch_preciovariable.Checked = false;
                this.switch_preciovariable.Enabled = false;
            }
        }

        /// <summary>
        /// The type combo is usable only with series on; switching off resets it to index 0, which
        /// the save rejects if series is turned back on without choosing a type.
        /// </summary>
        private void chk_series_ValueChanged(object sender, EventArgs e)
        {
            if (this.switch_series.Checked == false)
            {
                this.combo_tiposerie.SelectedIndex = 0;
                this.combo_tiposerie.Enabled = false;
            }
            else
            {
                this.combo_tiposerie.Enabled = true;
            }
        }

        /// <summary>
        /// Accepts PNG or JPG under the same 300000-byte cap, then keeps only a 64x64 thumbnail in
        /// m_imagen, so the encoded image sent on save is that thumbnail and not the file.
        /// </summary>
        private void cmd_cargarimagen_Click(object sender, EventArgs e)
        {
            this.OpenFileDialog1.Title = "Cargar archivo imagen";
            this.OpenFileDialog1.Filter = "Archivos PNG|*.png|Archivos JPG|*.jpg";
            this.OpenFileDialog1.DefaultExt = "*.png;*.jpg";
            this.OpenFileDialog1.FileName = "";
            if (OpenFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                if (OpenFileDialog1.FileName != null || OpenFileDialog1.FileName != String.Empty)
                {
                    System.IO.FileInfo f = new System.IO.FileInfo(OpenFileDialog1.FileName);
                    if (f.Length > 300000)
                    {
                        this.clscom.msgexcl("Error: Imagen no puede ser mayor a 300K bytes.", "");
                        return;
                    }

                    this.m_imagen = System.Drawing.Image.FromFile(this.OpenFileDialog1.FileName);
                    // GetThumbnailImage takes a null abort callback and IntPtr.Zero as its
                    // callback data here; the 64x64 size is fixed regardless of the source's
                    // proportions.
                    this.m_imagen = this.m_imagen.GetThumbnailImage(64, 64, null, IntPtr.Zero);

                    this.pic_imagen.Image = this.m_imagen;
                    this.cmd_eliminarimagen.Enabled = true;

                    this.m_imageneditada = 1;

                }
            }
        }

        /// <summary>
        /// As with the photo, clearing sets the edited flag so the save sends an empty image with
        /// the flag set.
        /// </summary>
        private void cmd_eliminarimagen_Click(object sender, EventArgs e)
        {
            this.m_imagen = null;
            this.pic_imagen.Image = null;
            this.cmd_eliminarimagen.Enabled = false;

            this.m_imageneditada = 1;
        }

        /// <summary>
        /// The show-without-stock option depends on the POS switch; turning POS off clears and
        /// disables it.
        /// </summary>
        private void switch_pos_ValueChanged(object sender, EventArgs e)
        {
            if (this.switch_pos.Checked == false)
            {
                this.switch_pos_shownostck.Checked = false;
                this.switch_pos_shownostck.Enabled = false;
            }
            else
            {
                this.switch_pos_shownostck.Enabled = true;
            }
        }

        /// <summary>
        /// Tag holds the last price1 value handled, so repeated validation without a change does
        /// nothing. On a change, each lower tier still at 0 takes price1: with 10, 0, 8, 0, price2
        /// and price4 become 10 and price3 stays 8. Tag is then updated.
        /// </summary>
        private void txt_precio1_Validated(object sender, System.EventArgs e)
        {
            this.m_edited = true;

            if (Mycls.todec(txt_precio1.Tag) != Mycls.todec(txt_precio1.Value))
            {
                if (Mycls.todec(this.txt_precio2.Value) == 0)
                {
                    this.txt_precio2.Value = Mycls.todec(this.txt_precio1.Value);
                }

                if (Mycls.todec(this.txt_precio3.Value) == 0)
                {
                    this.txt_precio3.Value = Mycls.todec(this.txt_precio1.Value);
                }

                if (Mycls.todec(this.txt_precio4.Value) == 0)
                {
                    this.txt_precio4.Value = Mycls.todec(this.txt_precio1.Value);
                }

                this.txt_precio1.Tag = Mycls.todec(this.txt_precio1.Value);
            }
        }

        /// <summary>
        /// Same cascade one tier down: price2 fills price3 and price4 only where they are still 0.
        /// </summary>
        private void txt_precio2_Validated(object sender, System.EventArgs e)
        {
            this.m_edited = true;

            if (Mycls.todec(txt_precio2.Tag) != Mycls.todec(txt_precio2.Value))
            {
                if (Mycls.todec(this.txt_precio3.Value) == 0)
                {
                    this.txt_precio3.Value = Mycls.todec(this.txt_precio2.Value);
                }

                if (Mycls.todec(this.txt_precio4.Value) == 0)
                {
                    this.txt_precio4.Value = Mycls.todec(this.txt_precio2.Value);
                }

                this.txt_precio2.Tag = Mycls.todec(this.txt_precio2.Value);
            }
        }

        /// <summary>
        /// Price3 fills only price4, and only while it is 0.
        /// </summary>
        private void txt_precio3_Validated(object sender, System.EventArgs e)
        {
            this.m_edited = true;

            if (Mycls.todec(txt_precio3.Tag) != Mycls.todec(txt_precio3.Value))
            {
                if (Mycls.todec(this.txt_precio4.Value) == 0)
                {
                    this.txt_precio4.Value = Mycls.todec(this.txt_precio3.Value);
                }

                this.txt_precio3.Tag = Mycls.todec(this.txt_precio3.Value);
            }
        }

        /// <summary>
        /// Price4 is the last tier, so it only marks the form edited.
        /// </summary>
        private void txt_precio4_Validated(object sender, System.EventArgs e)
        {
            this.m_edited = true;
        }

        /// <summary>
        /// F5 opens the auxiliary code list; the returned code goes to both Text and Tag.
        /// </summary>
        private void txt_codauxiliar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && this.txt_linea.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                inv_lista_codauxiliares _f = new inv_lista_codauxiliares();

                if (_f.ShowDialog() == DialogResult.OK)
                {
                    this.txt_codauxiliar.Text = _f.m_return_cod;
                    this.txt_codauxiliar.Tag = _f.m_return_cod;
                    this.m_edited = true;
                    SendKeys.Send("{TAB}");
                }

                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here explicitly.
                _f.Dispose();
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// F5 opens the supplier picker unless the field is read-only; the supplier number goes
        /// into Tag first so Validating finds it unchanged. Other keys go to KeysProcessEvent
        /// without the extra argument.
        /// </summary>
        private void txt_proveedor_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && !txt_proveedor.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                SamServer.mod_cxp_proveedores_mini x = this.clscom.Lista_Proveedores();

                if (x.encontrado == 1)
                {
                    this.txt_proveedor.Tag = x.prov_num;
                    this.txt_proveedor.Value = x.prov_num;
                    this.txt_proveedor_nombre.Text = x.prov_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }

        }

        /// <summary>
        /// Tag and Value are compared as longs; on a difference the search result overwrites Tag,
        /// Value and name. No encontrado check is made, so the fields take whatever the search
        /// returns.
        /// </summary>
        private async void txt_proveedor_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Mycls.tolng(this.txt_proveedor.Tag) != Mycls.tolng(this.txt_proveedor.Value))
            {
                SamServer.mod_cxp_proveedores_mini x = await this.clscom.Search_Proveedor(this.txt_proveedor.Value);

                this.txt_proveedor.Tag = x.prov_num;
                this.txt_proveedor.Value = x.prov_num;
                this.txt_proveedor_nombre.Text = x.prov_nombre;
            }
        }

        /// <summary>
        /// Disposes the designer's components container, when one exists, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
