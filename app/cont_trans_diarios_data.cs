/*
 * Journal screen built on the entry base: it sets the server srv_cont and the list
 * cont_trans_diarios, adds a classification combo and a required concept to the header, and turns
 * the grid into a grp_cont_diario for saving. Transacc_Crear and Transacc_Modificar set the type,
 * title and, when modifying, the number. They then let Transacc_Abrir fetch the data with a
 * callback that fills the combo and, for a stored entry, the header and lines. Grabar returns the
 * base's Transacc_Grabar result, and after a save the open cont_trans_diarios list is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>Creates or modifies a journal entry (cont_diario_head with its cont_diario_det lines).</summary>
    public partial class cont_trans_diarios_data : cont_trans_asiento
    {
        public cont_trans_diarios_data() : base("srv_cont", "cont_trans_diarios")
        {
            InitializeComponent();
        }

        private void CargarClasificaciones(JArray clasificaciones)
        {
            // Each item has two columns split by ";", the shown text and a hidden number. The
            // first item is blank with number 0, and clasi_numero 3 with description Ajustes
            // becomes "03 - Ajustes;3".
            combo_clasificacion.ClearItems();
            combo_clasificacion.AddItem(";0");
            foreach (JToken c in clasificaciones ?? new JArray())
                combo_clasificacion.AddItem(Mycls.toint(c["clasi_numero"]).ToString("00") + " - " + c["clasi_descripcion"].ToString() + ";" + Mycls.toint(c["clasi_numero"]).ToString("0"));
            // The number column is hidden, so only the text shows.
            combo_clasificacion.Splits[0].DisplayColumns[1].Visible = false;
            combo_clasificacion.SelectedIndex = 0;
        }

        public async void Transacc_Crear()
        {
            // New entries are always type DI, and the number field is not set here.
            txt_tipo.Text = "DI";
            Text = "Contabilidad: Creando Diario";
            await Transacc_Abrir(true, "", init => CargarClasificaciones(init["cont_clasificaciones"] as JArray), txt_concepto);
        }

        public async void Transacc_Modificar(string tipo, long numero)
        {
            txt_tipo.Text = tipo;
            txt_numero.Value = numero;
            Text = "Contabilidad: Modificando Diario";
            // A stored entry DI 15 is requested with tipo=DI&num=15.
            await Transacc_Abrir(false, "tipo=" + tipo + "&num=" + numero.ToString(), init =>
            {
                CargarClasificaciones(init["cont_clasificaciones"] as JArray);
                mod_cont_diario_head head = JsonConvert.DeserializeObject<mod_cont_diario_head>(init["cont_diario_head"].First.ToString(), clscom.ApiSettingNullable());
                // When the answer has no lines, they read as an empty list.
                List<mod_cont_diario_det> det = JsonConvert.DeserializeObject<List<mod_cont_diario_det>>((init["cont_diario_det"] ?? new JArray()).ToString(), clscom.ApiSettingNullable());
                txt_fecha.Value = head.diarh_fecha;
                txt_concepto.Text = head.diarh_concepto;
                // The stored number is looked up in the hidden column; a number not in the list
                // gives -1, which Math.Max turns into the blank item.
                combo_clasificacion.SelectedIndex = Math.Max(0, combo_clasificacion.FindStringExact(head.diarh_clasificacion.ToString(), 0, 1));
                foreach (mod_cont_diario_det d in det)
                    Detalle_Cargar(d.diard_cuenta, d.cta_nombre, d.diard_anx_num, d.diard_sucursal, d.diard_debito, d.diard_credito);
            }, txt_concepto);
        }

        protected override bool VerificarEncabezado()
        {
            // The concept must hold more than blanks; this is the only header check before the
            // base's line checks.
            if (txt_concepto.Text.Trim() == "")
            {
                clscom.msgexcl("Debe especificar un concepto.", "");
                txt_concepto.Focus();
                return false;
            }
            return true;
        }

        protected override async Task<bool> Grabar()
        {
            // One date is used for the header and every line.
            DateTime fecha = Mycls.todate(txt_fecha.Value);
            var diario = new grp_cont_diario
            {
                cont_diario_head = new mod_cont_diario_head
                {
                    diarh_tipo = txt_tipo.Text,
                    diarh_numero = Mycls.tolng(txt_numero.Value),
                    diarh_fecha = fecha,
                    diarh_concepto = txt_concepto.Text,
                    diarh_clasificacion = Mycls.toint(combo_clasificacion.Columns[1].CellValue(combo_clasificacion.SelectedIndex)),
                    diarh_debitos = m_totaldebitos,
                    diarh_creditos = m_totalcreditos,
                    diarh_usuario = sam3_core.m_usersession.usuario,
                    diarh_aprueba = "",
                    diarh_fdigitacion = DateTime.Now.Date,
                    diarh_hdigitacion = DateTime.Now
                },
                cont_diario_det = new List<mod_cont_diario_det>()
            };
            // Lines are numbered 1, 2, 3 in grid order over valid rows only, so skipped blank rows
            // leave no gaps.
            int linea = 0;
            foreach (int i in Detalle_Filas())
            {
                diario.cont_diario_det.Add(new mod_cont_diario_det
                {
                    diard_tipo = txt_tipo.Text,
                    diard_numero = Mycls.tolng(txt_numero.Value),
                    diard_linea = ++linea,
                    diard_fecha = fecha,
                    diard_cuenta = grid_detalle[i, "cuenta"].ToString(),
                    cta_nombre = Convert.ToString(grid_detalle[i, "descripcion"]),
                    diard_anx_num = Mycls.tolng(grid_detalle[i, "anexo"]),
                    diard_sucursal = Mycls.toint(grid_detalle[i, "suc"]),
                    diard_debito = Mycls.todec(grid_detalle[i, "debito"]),
                    diard_credito = Mycls.todec(grid_detalle[i, "credito"]),
                    diard_concepto = Mycls.stringfix(txt_concepto.Text, 90),
                    diard_clasificacion = diario.cont_diario_head.diarh_clasificacion
                });
            }
            // The list form is reloaded only when FormaGetObj finds it; a null result skips the
            // reload.
            return await Transacc_Grabar(diario, "cont_diario_head", "cont_diario_det", () => ((cont_trans_diarios)sam3_core.FormaGetObj("cont_trans_diarios"))?.Lista_Cargar(true));
        }
    }
}
