/*
 * Shows one dish record read-only. Transacc_Consultar fetches the dish header and its detail lines
 * from the food service by code, Transacc_Cargar fills the header boxes and appends one grid row
 * per detail line, and Detalle_SumatoriaLinea adds up the calories column into txt_total_cal. The
 * form's position is restored on Load and saved on FormClosed. The grid starts disabled and is
 * enabled only after a successful fetch, so callers construct the form and then call
 * Transacc_Consultar with the dish code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using C1.Win.C1Input.Util;
using SamServer;

namespace sam3_api
{
    public partial class cate_mant_platos_ver
    {
        // CLASE PRINCIPAL DE LA API


        sam3_apiclass clscom = new sam3_apiclass();


        public cate_mant_platos_ver()
        {
            InitializeComponent();
        }

        private void cate_mant_recetas_data_Load(object sender, EventArgs e)
        {
            // The spinner is stopped at load so it only turns while Transacc_Consultar is waiting
            // on the service.
            loadcircle.Stop();
            // The saved position is keyed by this.Name, which InitializeComponent sets; when
            // nothing is stored the designer's Left and Top are kept.
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

        }

        private void cate_mant_recetas_data_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void cate_mant_recetas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Position is written once the form has closed, so the last place the user left it is
            // what the next Load restores.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }


        // FORMULARIO PARA ESCUCHAR TECLAS
        private void cate_mant_recetas_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape is handled; with Alt, Control or Shift held the key passes on.
            // KeyPreview lets the form see it before the focused control.
            if (e.KeyCode == Keys.Escape & e.Alt == false & e.Control == false & e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // A first Escape inside the grid only moves focus to the description box; a second
                // Escape closes the form through cmd_cancelar.
                if (grid_detalle.Focused == true)
                {
                    txt_descripcion.Focus();
                }
                else
                {
                    cmd_cancelar.PerformClick();
                }
            }
        }

        /// <summary>
        /// Being async void, callers cannot await it; every error is caught and shown here instead
        /// of reaching the caller.
        /// </summary>
        public async void Transacc_Consultar(String codigo)
        {
            try
            {
                loadcircle.Start();

                var myTask = await clscom.Api_Get("srv_food", "cate_mant_platos_get", "id=" + codigo, true, e_servidor.central);
                if (myTask.valido == true)
                {
                    // The response must hold a "food_platos" array, whose first element is the
                    // header, and a "food_platos_det" array; a missing key throws and lands in the
                    // catch below.
                    JObject Json_RawResponse = JsonConvert.DeserializeObject<JObject>(myTask.content);

                    mod_food_platos cate_plato = JsonConvert.DeserializeObject<mod_food_platos>(Json_RawResponse["food_platos"].First.ToString(), clscom.ApiSettingNullable());
                    List<mod_food_platos_det> cate_plato_det = JsonConvert.DeserializeObject<List<mod_food_platos_det>>(Json_RawResponse["food_platos_det"].ToString(), clscom.ApiSettingNullable());


                    grid_detalle.Enabled = true;
                    Transacc_Cargar(cate_plato, cate_plato_det);

                }
                // A count of 1 means only the header row is present, as after a failed fetch or a
                // dish with no lines, so one blank line is added at the end.
                if (grid_detalle.Rows.Count == 1)
                {
                    Detalle_AgregarLinea(0);
                }
                // The total is recomputed from the grid, replacing the value loaded from
                // plato_total_cal; rows with 120 and 80.5 calories give 200.50.
                Detalle_SumatoriaLinea();

                grid_detalle.Col = 0;

            }
            catch (Exception w)
            {
                clscom.msgerror_ex(w, "", "");
            }
            // Placed after the catch so the spinner stops whether the fetch worked or failed.
            loadcircle.Stop();

        }

        private void Transacc_Cargar(mod_food_platos cate_plato, List<mod_food_platos_det> cate_plato_det)
        {
            try
            {
                txt_codigo.Text = cate_plato.plato_id;
                txt_horario.Text = cate_plato.hor_descripcion;
                txt_tipo.Text = cate_plato.plato_tipo;
                txt_descripcion.Text = cate_plato.plato_descripcion;
                txt_total_cal.Value = cate_plato.plato_total_cal;



                // Rows are appended after whatever rows the grid already holds.
                foreach (mod_food_platos_det x in cate_plato_det)
                {
                    grid_detalle.AddItem(x.platod_codigo);
                    // Rows.Count - 1 is the row AddItem has just added, so each detail fills its
                    // own new row.
                    grid_detalle[grid_detalle.Rows.Count - 1, "codigo"] = x.platod_codigo;
                    grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = x.platod_descripcion;
                    grid_detalle[grid_detalle.Rows.Count - 1, "calorias"] = x.platod_calorias;
                    

                }

            }
            catch (Exception w)
            {
                clscom.msgerror_ex(w, "", "");
            }



        }




        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {
    
        }
        //*************************************************************
        // METODOS PARA DETALLE
        //*************************************************************
        private async void Detalle_EncontrarReceta(int row)
        {
            try
            {
                // A recipe cell of "-" skips the lookup; an empty cell clears the line's values
                // instead.
                if (grid_detalle[row, "receta"].ToString() == "-")
                {
                    // NO VALIDAR RECETA
                    return;
                }

                if (grid_detalle[row, "receta"].ToString() == "")
                {
                    // sin receta
                    Detalle_ResetLinea(row);
                    return;
                }
                String x_data = "id=" + grid_detalle[row, "receta"].ToString();
                var myTask = await clscom.Api_Get("srv_food", "food_search_recetas", x_data, true, e_servidor.central);
                if (myTask.valido == true)
                {
                    // On success the line takes the recipe's description, cost and calories, then
                    // the total is refreshed.
                    mod_food_recetas x_Res_data = JsonConvert.DeserializeObject<mod_food_recetas>(myTask.content);
                    grid_detalle[row, "descripcion"] = x_Res_data.recet_descripcion;
                    grid_detalle[row, "parcial"] = x_Res_data.recet_costo_to;
                    grid_detalle[row, "calorias"] = x_Res_data.recet_energia_kcal;
                    Detalle_SumatoriaLinea();


                }
                else
                {
                    // On a failed lookup the recipe cell is emptied, made the current column and
                    // its line is reset.
                    grid_detalle.Col = grid_detalle.Cols["receta"].Index;
                    grid_detalle[row, "receta"] = "";

                    Detalle_ResetLinea(row);

                }

            }
            catch (Exception w)
            {
                clscom.msgerror_ex(w, "", "");
            }
            return;
        }

        public void Detalle_AgregarLinea(int row)
        {
            try
            {
                // Row 0 is the header, so 0 means append at the end; any other row inserts a blank
                // line there and later rows shift down.
                if (row == 0)
                {
                    grid_detalle.AddItem("");
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                    grid_detalle.Row = grid_detalle.Rows.Count - 1;
                }
                else
                {
                    grid_detalle.AddItem("", row);
                    Detalle_ResetLinea(row);
                    grid_detalle.Row = row;
                }

            }
            catch
            {
            }
        }

        public void Detalle_ResetLinea(Int32 row)
        {
            try
            {
                // Only the value columns are reset; the code and recipe cells keep their content.
                grid_detalle[row, "descripcion"] = "";
                grid_detalle[row, "costo"] = 0;
                grid_detalle[row, "gramos"] = 0;
                grid_detalle[row, "parcial"] = 0;
                grid_detalle[row, "calorias"] = 0;
                grid_detalle[row, "azucar"] = 0;
                grid_detalle[row, "sodio"] = 0;
                grid_detalle[row, "grasa"] = 0;


            }
            catch
            {
            }
        }



        // SUMATORIA DE LINEAS EN DETALLE
        private Boolean Detalle_SumatoriaLinea()
        {
            try
            {
                Decimal x_total_comida = 0;

                // Counting starts at 1 to skip the header row; each calories cell is converted by
                // Mycls.todec before adding, and the sum is rounded to two decimals.
                for (Int32 x = 1; x <= grid_detalle.Rows.Count - 1; x++)
                {
                    x_total_comida += Mycls.todec(grid_detalle[x, "calorias"]);
                }
                txt_total_cal.Value = Mycls.round(x_total_comida, 2);
                return true;
            }
            catch
            {
                // On any exception txt_total_cal keeps its previous value and false is returned.
                return false;
            }
        }


    }

}
