/*
 * Loads an inventory article into this form, either blank for creation or filled from the server
 * for modification or duplication. Transacc_Crear and Transacc_Modificar each send one GET to the
 * "srv_inv" service and copy the first "configuracion" row into the config_ fields. They then fill
 * the unit, IVA and series-type combos and show or hide optional controls from those settings.
 * Transacc_Modificar fills the combos before Transacc_Cargar, because Transacc_Cargar selects
 * items by looking up stored codes in those lists; it also fetches the article's photo and
 * thumbnail. Both entry points set m_estado and clear m_edited, which FormClosing checks before
 * discarding changes.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using SamServer;
using C1.Win.C1FlexGrid;
using System.Security.Cryptography;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class inv_mant_articulos_data : Form
    {
        /// <summary>
        /// Shared helper used for every API request and for the question and error dialogs.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Set to create by Transacc_Crear and by Transacc_Modificar when duplicating, otherwise to
        /// modify.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// Read by FormClosing to decide whether to ask before closing; both load methods reset it
        /// to false after filling the controls, so loading alone leaves the form unedited.
        /// </summary>
        bool m_edited = false;
        int last_linea = 0;
        int last_marca = 0;
        /// <summary>
        /// Settings copied from the first "configuracion" row on each load; they keep their
        /// previous values when a request is not valid.
        /// </summary>
        string config_transfer;
        string config_modonumerar;
        int config_autnumdig = 0;
        decimal config_precio1aument = 0;
        int config_art_calorias = 0;
        int config_art_imagenes = 0;
        /// <summary>
        /// Read only by Transacc_Modificar; Transacc_Crear neither reads nor resets it, so on a new
        /// form it stays 0.
        /// </summary>
        int config_art_hastrans = 0;
        int config_conjunt_cant1 = 0;
        int config_conjunt_cant2 = 0;
        int config_conjunt_cant3 = 0;

        Image m_foto = null;
        /// <summary>
        /// Reset to 0 by Transacc_Cargar after the stored images are shown, so the loaded pictures
        /// do not count as changes.
        /// </summary>
        int m_fotoeditada = 0;
        Image m_imagen = null;
        int m_imageneditada = 0;

        private IContainer components;

        public inv_mant_articulos_data()
        {
            InitializeComponent();
        }

        #region Manejadores de Eventos Varios 

        private void inv_mant_articulos_data_Load(object sender, EventArgs e)
        {
            // Restores the position saved by FormClosed, using the current designer position as
            // the default.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void inv_mant_articulos_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when there are edits, the user is closing the window, and DialogResult is
            // not OK; any close with an OK result skips the question.
            if (m_edited && e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK)
            {
                // When the question is not confirmed, e.Cancel keeps the form open.
                if (!clscom.msgyesno("Desea perder los cambios realizados al registro?", ""))
                {
                    e.Cancel = true;
                }
            }
        }

        private void inv_mant_articulos_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stored per user under the form's Name so Load can restore it next time.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void inv_mant_articulos_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain Escape only; any Alt, Ctrl or Shift combination is ignored here.
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Control == false && e.Shift == false)
            {
                // The key is consumed even when the form does not cancel, so the focused control
                // does not also act on it.
                e.Handled = true;
                e.SuppressKeyPress = true;
                // While the unit or series-type list is dropped down, Escape does not cancel the
                // form.
                if (combo_unidad.DroppedDown == false && combo_tiposerie.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                // Plain F10 is consumed and routed through the save button's click, the same path
                // as clicking it.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        #endregion

        #region Métodos Privados

        private void CargarVariosCombos()
        {
            combo_tiposerie.ClearItems();
            combo_tiposerie.AddItem(";");
            combo_tiposerie.AddItem("INDIVIDUAL;I");
            combo_tiposerie.AddItem("ACUMULATIVA;A");
            combo_tiposerie.Splits[0].DisplayColumns[1].Visible = false;
            combo_tiposerie.SelectedIndex = 0;
        }

        /// <summary>
        /// Always places "UNIDAD (UNI)" first, then adds each server unit whose abbreviation is not
        /// UNI, UNID or UN. For example, units "KG" and "UN" add only "KILOGRAMO (KG)". If the
        /// array is null or a row lacks a key, the exception is swallowed, and the items added so
        /// far remain.
        /// </summary>
        private void CargarUnidades(JArray unidades)
        {
            try
            {
                combo_unidad.ClearItems();
                combo_unidad.AddItem("UNIDAD (UNI);UNI");
                foreach (JToken unid_ in unidades)
                {
                    // Compares the abbreviation as received, while the shown text uses the trimmed
                    // abbreviation.
                    if (unid_["unid_abreviacion"].ToString() != "UNI" && unid_["unid_abreviacion"].ToString() != "UNID" && unid_["unid_abreviacion"].ToString() != "UN")
                    {
                        combo_unidad.AddItem(unid_["unid_descripcion"].ToString() + " (" + unid_["unid_abreviacion"].ToString().Trim() + ");" + unid_["unid_abreviacion"].ToString());
                    }
                }
                combo_unidad.Splits[0].DisplayColumns[1].Visible = false;
            }
            catch
            {
            }
            // Outside the try, so row 0 is selected even after a failed load.
            combo_unidad.SelectedIndex = 0;
        }

        /// <summary>
        /// Two fixed rows come first: "NO" with code 0 and "SI (PRIMARIO)" with code 1. Each server
        /// IVA row is added after them with its trimmed code. Transacc_Cargar matches art_cobra_iva
        /// against these codes.
        /// </summary>
        private void CargarIVA(JArray ivas)
        {
            try
            {
                combo_iva.ClearItems();
                combo_iva.AddItem("NO;0");
                combo_iva.AddItem("SI (PRIMARIO);1");
                foreach (JToken iva_ in ivas)
                {
                    combo_iva.AddItem(iva_["iva_descripcion"].ToString() + ";" + iva_["iva_codigo"].ToString().Trim());
                }
                // Narrows the visible description column; the code column stays hidden.
                combo_iva.Splits[0].DisplayColumns[0].Width = 80;
                combo_iva.Splits[0].DisplayColumns[1].Visible = false;
            }
            catch
            {
            }
            combo_iva.SelectedIndex = 0;
        }

        #endregion

        #region Métodos de nueva interfaz

        /// <summary>
        /// async void: control returns to the caller at the first await, and the rest runs after
        /// the response arrives. When the response is not valid, settings and combos are left as
        /// they were, but the price, provider and visibility resets below still run.
        /// </summary>
        public async void Transacc_Crear()
        {
            string m_art_leyenda_unidxempq = "";
            this.Text = "Creando Artículo...";
            m_estado = e_estado.e_estado_crear;

            mod_apiresp res = await clscom.Api_Get("srv_inv", "inv_mant_productos_crear", "");
            if (res.valido == true)
            {
                JObject json_res = JsonConvert.DeserializeObject<JObject>(res.content);

                // .First is the first configuration row; each setting is read from it by key.
                config_transfer = json_res["configuracion"].First["TRANSFERENCIAS"].ToString();
                config_modonumerar = json_res["configuracion"].First["ART_MODONUMERAR"].ToString();
                config_autnumdig = Mycls.toint(json_res["configuracion"].First["ART_AUTONUM_DIG"]);
                config_precio1aument = Mycls.todec(json_res["configuracion"].First["PRECIO1_AUMENTO"]);
                config_art_calorias = Mycls.toint(json_res["configuracion"].First["ART_CALORIAS"]);
                config_art_imagenes = Mycls.toint(json_res["configuracion"].First["ART_IMAGENES"]);
                m_art_leyenda_unidxempq = json_res["configuracion"].First["ART_LEYEN_UNXEMPQ"].ToString();
                config_conjunt_cant1 = Mycls.toint(json_res["configuracion"].First["ART_CONJCANT1"]);
                config_conjunt_cant2 = Mycls.toint(json_res["configuracion"].First["ART_CONJCANT2"]);
                config_conjunt_cant3 = Mycls.toint(json_res["configuracion"].First["ART_CONJCANT3"]);
                // Conjunto controls are only ever made visible here, never hidden. Each price box
                // is enabled only for its own quantity. For example, cantidades 6, 0, 0 show all
                // six boxes, but only the first price is editable.
                if (config_conjunt_cant1 > 0 || config_conjunt_cant2 > 0 || config_conjunt_cant3 > 0)
                {
                    label_conjunt.Visible = true;
                    txt_conjunt_cant1.Visible = true;
                    txt_conjunt_cant2.Visible = true;
                    txt_conjunt_cant3.Visible = true;
                    txt_conjunt_prec1.Visible = true;
                    txt_conjunt_prec2.Visible = true;
                    txt_conjunt_prec3.Visible = true;
                }
                txt_conjunt_cant1.Value = config_conjunt_cant1;
                txt_conjunt_cant2.Value = config_conjunt_cant2;
                txt_conjunt_cant3.Value = config_conjunt_cant3;
                txt_conjunt_prec1.Enabled = (config_conjunt_cant1 > 0);
                txt_conjunt_prec2.Enabled = (config_conjunt_cant2 > 0);
                txt_conjunt_prec3.Enabled = (config_conjunt_cant3 > 0);

                CargarUnidades((JArray)json_res["inv_unidades"]);
                CargarIVA((JArray)json_res["fact_iva"]);
                CargarVariosCombos();

                txt_codigo.Enabled = true;
                // The code is typed by hand only when ART_MODONUMERAR is blank after trimming; any
                // other mode makes it read-only.
                txt_codigo.ReadOnly = !(config_modonumerar.Trim() == "");
                // When the server proposes a code, it is filled in and focus skips to the
                // description.
                if (json_res["configuracion"].First["ART_CODIGOASIGN"].ToString() != "")
                {
                    txt_codigo.Text = json_res["configuracion"].First["ART_CODIGOASIGN"].ToString();
                    txt_descripcion.Focus();
                }
            }

            txt_proveedor.Value = 0;
            // Tag starts equal to Value, as Transacc_Cargar also does with stored values, keeping
            // the initial amount beside the edited one.
            txt_proveedor.Tag = 0;
            txt_proveedor_nombre.Text = "";

            txt_precio1.Value = 0;
            txt_precio1.Tag = 0;
            txt_precio2.Value = 0;
            txt_precio2.Tag = 0;
            txt_precio3.Value = 0;
            txt_precio3.Tag = 0;
            txt_precio4.Value = 0;
            txt_precio4.Tag = 0;
            txt_conjunt_prec1.Value = 0;
            txt_conjunt_prec2.Value = 0;
            txt_conjunt_prec3.Value = 0;

            // Image controls are shown only when ART_IMAGENES is exactly 1; otherwise they keep
            // their designer visibility.
            if (config_art_imagenes == 1)
            {
                cmd_cargarfoto.Visible = true;
                cmd_eliminarfoto.Visible = true;
                pic_articulo.Visible = true;
                cmd_cargarimagen.Visible = true;
                cmd_eliminarimagen.Visible = true;
                pic_imagen.Visible = true;
            }
            // A configured legend replaces the units-per-package caption, adding a colon.
            if (m_art_leyenda_unidxempq != "")
            {
                label_unidxempq.Text = m_art_leyenda_unidxempq + ":";
            }
            if (config_art_calorias == 1)
            {
                panel_nutricion.Visible = true;
            }
            else
            {
                panel_nutricion.Visible = false;
            }

            // New articles manage stock by default.
            switch_manstock.Checked = true;
            // Prefers "SI (PRIMARIO)" at index 1, which exists after any successful CargarIVA.
            // After a failed request the list is empty, and neither branch changes the selection.
            if (combo_iva.ListCount >= 2)
            {
                combo_iva.SelectedIndex = 1;
            }
            else if (combo_iva.ListCount == 1)
            {
                combo_iva.SelectedIndex = 0;
            }
            m_edited = false;
        }

        /// <summary>
        /// Fetches the article by code and shows it. With duplicar true, the data is loaded but the
        /// state is create, so saving makes a new article, and the code field follows the numbering
        /// mode as in Transacc_Crear. In modify mode, the code's read-only state is not touched
        /// here. Any exception is reported through msgerror_ex.
        /// </summary>
        public async void Transacc_Modificar(string codigo, bool duplicar)
        {
            try
            {
                string m_art_leyenda_unidxempq = "";
                mod_apiresp res = await clscom.Api_Get("srv_inv", "inv_mant_productos_get", "id=" + codigo);
                if (res.valido == true)
                {
                    JObject json_res = JsonConvert.DeserializeObject<JObject>(res.content);
                    // The first "inv_articulos" row is deserialized with the helper's nullable
                    // settings into the article model.
                    mod_inv_articulos inv_articulo = JsonConvert.DeserializeObject<mod_inv_articulos>(json_res["inv_articulos"].First.ToString(), clscom.ApiSettingNullable());

                    config_transfer = json_res["configuracion"].First["TRANSFERENCIAS"].ToString();
                    config_modonumerar = json_res["configuracion"].First["ART_MODONUMERAR"].ToString();
                    config_autnumdig = Mycls.toint(json_res["configuracion"].First["ART_AUTONUM_DIG"]);
                    config_precio1aument = Mycls.todec(json_res["configuracion"].First["PRECIO1_AUMENTO"]);
                    config_art_calorias = Mycls.toint(json_res["configuracion"].First["ART_CALORIAS"]);
                    config_art_imagenes = Mycls.toint(json_res["configuracion"].First["ART_IMAGENES"]);
                    // Only this path reads ART_HASTRANS; Transacc_Cargar uses it to lock the
                    // stock-related switches.
                    config_art_hastrans = Mycls.toint(json_res["configuracion"].First["ART_HASTRANS"]);
                    m_art_leyenda_unidxempq = json_res["configuracion"].First["ART_LEYEN_UNXEMPQ"].ToString();
                    config_conjunt_cant1 = Mycls.toint(json_res["configuracion"].First["ART_CONJCANT1"]);
                    config_conjunt_cant2 = Mycls.toint(json_res["configuracion"].First["ART_CONJCANT2"]);
                    config_conjunt_cant3 = Mycls.toint(json_res["configuracion"].First["ART_CONJCANT3"]);
                    if (config_conjunt_cant1 > 0 || config_conjunt_cant2 > 0 || config_conjunt_cant3 > 0)
                    {
                        label_conjunt.Visible = true;
                        txt_conjunt_cant1.Visible = true;
                        txt_conjunt_cant2.Visible = true;
                        txt_conjunt_cant3.Visible = true;
                        txt_conjunt_prec1.Visible = true;
                        txt_conjunt_prec2.Visible = true;
                        txt_conjunt_prec3.Visible = true;
                    }
                    txt_conjunt_cant1.Value = config_conjunt_cant1;
                    txt_conjunt_cant2.Value = config_conjunt_cant2;
                    txt_conjunt_cant3.Value = config_conjunt_cant3;
                    txt_conjunt_prec1.Enabled = (config_conjunt_cant1 > 0);
                    txt_conjunt_prec2.Enabled = (config_conjunt_cant2 > 0);
                    txt_conjunt_prec3.Enabled = (config_conjunt_cant3 > 0);

                    // Must run before Transacc_Cargar. Its code lookups return -1 on an empty
                    // list, which Transacc_Cargar resets to row 0 for unit and leaves as no
                    // selection for IVA.
                    CargarUnidades((JArray)json_res["inv_unidades"]);
                    CargarIVA((JArray)json_res["fact_iva"]);
                    CargarVariosCombos();

                    // Not awaited: only the part before its first image request runs before this
                    // method continues. The images can therefore arrive after m_edited is cleared
                    // below.
                    Transacc_Cargar(inv_articulo);
                    txt_codigo.Enabled = true;
                }
                if (duplicar == false)
                {
                    this.Text = "Modificando Art...";
                    m_estado = e_estado.e_estado_modificar;
                }
                else
                {
                    this.Text = "Creando Artículo...";
                    m_estado = e_estado.e_estado_crear;
                    txt_codigo.ReadOnly = !(config_modonumerar.Trim() == "");
                }
                if (config_art_imagenes == 1)
                {
                    cmd_cargarfoto.Visible = true;
                    cmd_eliminarfoto.Visible = true;
                    pic_articulo.Visible = true;
                    cmd_cargarimagen.Visible = true;
                    cmd_eliminarimagen.Visible = true;
                    pic_imagen.Visible = true;
                }
                if (m_art_leyenda_unidxempq != "")
                {
                    label_unidxempq.Text = m_art_leyenda_unidxempq + ":";
                }
                if (config_art_calorias == 1)
                {
                    panel_nutricion.Visible = true;
                }
                else
                {
                    panel_nutricion.Visible = false;
                }
                m_edited = false;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        async private void Transacc_Cargar(mod_inv_articulos inv_articulo)
        {
            try
            {
                int m_hasfoto = 0;
                int m_hasimagen = 0;

                txt_codigo.Text = inv_articulo.art_codigo;
                // Searches the hidden code column (column 1) from row 0; an unknown unit gives -1
                // and falls back to the UNI row.
                combo_unidad.SelectedIndex = combo_unidad.FindStringExact(inv_articulo.art_unidad, 0, 1);
                if (combo_unidad.SelectedIndex < 0)
                {
                    combo_unidad.SelectedIndex = 0;
                }
                txt_unidxempaq.Value = inv_articulo.art_artxunid;
                txt_descripcion.Text = inv_articulo.art_descripcion;

                switch_manstock.Checked = (inv_articulo.art_manstock == 1);
                // Stock-managed articles may have series and sales ID, but not an editable
                // description or variable price; the opposite holds otherwise. For example,
                // art_manstock 0 with art_descedit 1 checks and enables descedit, and clears and
                // disables series.
                if (inv_articulo.art_manstock == 1)
                {
                    switch_series.Checked = (inv_articulo.art_series == 1);
                    switch_series.Enabled = true;

                    switch_idventas.Checked = (inv_articulo.art_idventas == 1);
                    switch_idventas.Enabled = true;

                    switch_descedit.Checked = false;
                    switch_descedit.Enabled = false;

                    switch_preciovariable.Checked = false;
                    switch_preciovariable.Enabled = false;
                }
                else
                {
                    switch_series.Checked = false;
                    switch_series.Enabled = false;

                    switch_idventas.Checked = false;
                    switch_idventas.Enabled = false;

                    switch_descedit.Checked = (inv_articulo.art_descedit == 1);
                    switch_descedit.Enabled = true;

                    switch_preciovariable.Checked = (inv_articulo.art_preciovariable == 1);
                    switch_preciovariable.Enabled = true;
                }

                // There is no fallback here: an IVA code missing from the list leaves the
                // selection at -1. For example, art_cobra_iva 1 selects "SI (PRIMARIO)".
                combo_iva.SelectedIndex = combo_iva.FindStringExact(inv_articulo.art_cobra_iva.ToString(), 0, 1);
                switch_ivadifer.Checked = (inv_articulo.art_iva_difer == 1);

                txt_linea.Value = inv_articulo.art_linea;
                BuscarLinea();
                txt_marca.Value = inv_articulo.art_marca;
                BuscarMarca();

                txt_codbarra.Text = inv_articulo.art_codfabr;
                txt_codauxiliar.Text = inv_articulo.art_codaux;

                if (switch_series.Checked == true)
                {
                    // A series article with an empty stored type is shown as I; a non-series
                    // article gets the blank row.
                    string val = (inv_articulo.art_tiposerie != "" ? inv_articulo.art_tiposerie : "I");
                    combo_tiposerie.SelectedIndex = combo_tiposerie.FindStringExact(val, 0, 1);
                }
                else
                {
                    combo_tiposerie.SelectedIndex = 0;
                }

                txt_proveedor.Value = inv_articulo.art_proveedor;
                // Tag keeps the loaded provider beside the editable value, like the price boxes
                // below.
                txt_proveedor.Tag = inv_articulo.art_proveedor;
                txt_proveedor_nombre.Text = inv_articulo.prov_nombre;

                txt_nutric_densd.Value = inv_articulo.art_nutric_densd;
                txt_nutric_kcalo.Value = inv_articulo.art_nutric_kcalo;
                txt_nutric_grasa.Value = inv_articulo.art_nutric_grasa;
                txt_nutric_carbo.Value = inv_articulo.art_nutric_carbo;
                txt_nutric_prote.Value = inv_articulo.art_nutric_prote;
                txt_nutric_sodio.Value = inv_articulo.art_nutric_sodio;

                txt_costoprov.Value = inv_articulo.art_costo_base;

                txt_precio1.Value = inv_articulo.art_precio1;
                txt_precio1.Tag = inv_articulo.art_precio1;
                txt_precio2.Value = inv_articulo.art_precio2;
                txt_precio2.Tag = inv_articulo.art_precio2;
                txt_precio3.Value = inv_articulo.art_precio3;
                txt_precio3.Tag = inv_articulo.art_precio3;
                txt_precio4.Value = inv_articulo.art_precio4;
                txt_precio4.Tag = inv_articulo.art_precio4;
                // A stored conjunto price is shown only when the matching quantity, set earlier
                // from configuration, is positive. For example, quantity 2 set to 0 shows 0,
                // whatever price is stored.
                txt_conjunt_prec1.Value = (Mycls.toint(txt_conjunt_cant1.Value) > 0 ? inv_articulo.art_conjunt_prec1 : 0);
                txt_conjunt_prec2.Value = (Mycls.toint(txt_conjunt_cant2.Value) > 0 ? inv_articulo.art_conjunt_prec2 : 0);
                txt_conjunt_prec3.Value = (Mycls.toint(txt_conjunt_cant3.Value) > 0 ? inv_articulo.art_conjunt_prec3 : 0);

                switch_pos.Checked = (inv_articulo.art_pos == 1);
                switch_pos_shownostck.Checked = (inv_articulo.art_pos_shownostck == 1);

                m_hasfoto = inv_articulo.art_has_foto;
                m_hasimagen = inv_articulo.art_has_imagen;
                if (config_art_imagenes == 1)
                {
                    cmd_cargarfoto.Visible = true;
                    cmd_eliminarfoto.Visible = true;
                    pic_articulo.Visible = true;
                    cmd_cargarimagen.Visible = true;
                    cmd_eliminarimagen.Visible = true;
                    pic_imagen.Visible = true;

                    if (m_hasfoto > 0)
                    {
                        mod_imagen msave8 = new mod_imagen();
                        // The request uses the code just placed in txt_codigo, so a duplicate
                        // shows the source article's pictures.
                        mod_apiresp res = await clscom.Api_Get("srv_inv", "inv_mant_productos_imagen", "art=" + txt_codigo.Text + "&tipo=FOT");
                        if (res.valido == true)
                        {
                            msave8 = JsonConvert.DeserializeObject<mod_imagen>(res.content);
                            if (msave8.valido == 1)
                            {
                                // The stream is left open, as Image.FromStream needs it for the
                                // lifetime of the image; the photo is drawn as a zoomed
                                // background.
                                MemoryStream byts = new MemoryStream(Convert.FromBase64String(msave8.imagen), false);
                                pic_articulo.BackgroundImage = Image.FromStream(byts);
                                pic_articulo.BackgroundImageLayout = ImageLayout.Zoom;
                            }
                        }
                        // Enabled whenever the article reports a photo, even when the request or
                        // decoding did not produce one.
                        cmd_eliminarfoto.Enabled = true;
                    }
                    // Cleared after loading so that the stored photo is not treated as a new
                    // upload.
                    m_fotoeditada = 0;
                    if (m_hasimagen > 0)
                    {
                        mod_imagen msave8 = new mod_imagen();
                        // THUMB requests the thumbnail, which goes into Image rather than
                        // BackgroundImage.
                        mod_apiresp res = await clscom.Api_Get("srv_inv", "inv_mant_productos_imagen", "art=" + txt_codigo.Text + "&tipo=THUMB");
                        if (res.valido == true)
                        {
                            msave8 = JsonConvert.DeserializeObject<mod_imagen>(res.content);
                            if (msave8.valido == 1)
                            {
                                MemoryStream byts = new MemoryStream(Convert.FromBase64String(msave8.imagen), false);
                                pic_imagen.Image = Image.FromStream(byts);
                            }
                        }
                        cmd_eliminarimagen.Enabled = true;
                    }
                    m_imageneditada = 0;
                }

                // When ART_HASTRANS is 1, stock, series and sales-ID switches become read-only and
                // the series type cannot be changed.
                if (config_art_hastrans == 1)
                {
                    switch_manstock.ReadOnly = true;
                    switch_series.ReadOnly = true;
                    switch_idventas.ReadOnly = true;
                    combo_tiposerie.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        #endregion
    }
}
