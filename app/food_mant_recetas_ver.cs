/*
 * Shows a recipe through the edit form's load path with editing switched off. The constructor
 * disables the inputs and grid editing, and Transacc_Consultar loads the lists and then the
 * recipe.
 */
namespace sam3_api
{
    /// <summary>
    /// Read-only view of a recipe: the screen of food_mant_recetas_data with nothing editable.
    /// </summary>
    public class food_mant_recetas_ver : food_mant_recetas_data
    {
        public food_mant_recetas_ver()
        {
            this.Name = "food_mant_recetas_ver";
            this.Text = "Catering: Consulta de receta";
            cmd_grabar.Visible = false;
            grid_detalle.AllowEditing = false;
            // Only direct children of the form are visited, so controls inside containers keep
            // their state.
            foreach (System.Windows.Forms.Control c in this.Controls)
            {
                if (c is C1.Win.C1Input.C1TextBox || c is C1.Win.C1List.C1Combo || c is System.Windows.Forms.CheckBox) { c.Enabled = false; }
            }
        }

        public async void Transacc_Consultar(string id)
        {
            m_estado = e_estado.e_estado_consulta;
            if (await CargarListas()) { await CargarReceta(id); }
            cmd_cancelar.Focus();
        }
    }
}
