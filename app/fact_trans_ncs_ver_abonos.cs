/*
 * Displays the "abonos" rows for the document identified by tipo, sucursal and numero, loaded from
 * the srv_fact endpoint as a JSON DataSet and bound to a grid. The opener must call
 * Transacc_CargarLista to fill the form, which closes itself when the response is invalid or an
 * exception occurs. From the selected row, Consultar or F5 in the grid opens the invoice viewer
 * for "FAC" rows. Window position is read from per-user settings on Load and saved on FormClosed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace sam3_api
{
public class fact_trans_ncs_ver_abonos : Form
{
    private System.ComponentModel.IContainer components;
    internal tormerix.sam_spinner loadcircle;
    internal C1.Win.C1FlexGrid.C1FlexGrid grid_ordenes;
    private tormerix.sam_button cmd_cerrar;
    private tormerix.sam_button cmd_consultar;

    private sam3_apiclass clscom = new sam3_apiclass();
	
    public fact_trans_ncs_ver_abonos()
    {
        InitializeComponent();
    }

    void comp_trans_compras_cruces_Load(object sender, EventArgs e)
    {
        loadcircle.Stop();

        // Falls back to the designer position when no setting is stored.
        Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
        Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
    }

    private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
    {

    }

    void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
    {

    }

    void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
    {
        sam3_core.SaveSettingUsrInt(Name, "left", Left);
        sam3_core.SaveSettingUsrInt(Name, "top", Top);
    }

    private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is true, so the form sees Escape before the focused control does.
        if (e.KeyCode == Keys.Escape && e.Modifiers == Keys.None)
        {
            e.Handled = true; e.SuppressKeyPress = true;
            cmd_cerrar.PerformClick();
        }
    }

    /// <summary>
    /// Being async void, callers cannot await the load; the spinner runs while the request is
    /// pending.
    /// </summary>
    public async void Transacc_CargarLista(string tipo, int sucursal, long numero)
    {
        grid_ordenes.Focus();
        // One row keeps only the header, clearing any earlier results.
        grid_ordenes.Rows.Count = 1;
        loadcircle.Start();

        try
        {
            // For example, tipo "A", sucursal 3 and numero 150 give "N/C #A-03-150 : Abonos
            // realizados".
            Text = "N/C #" + tipo + "-" + sucursal.ToString("00") + "-" + numero.ToString() + " : Abonos realizados";

            mod_apiresp x;
            x = await clscom.Api_Get("srv_fact", "fact_trans_ncs_ver_abonos", "tipo=" + tipo + "&suc=" + sucursal.ToString() + "&num=" + numero.ToString(), true, e_servidor.local);

            if (x.valido == true)
            {
                var ds = JsonConvert.DeserializeObject<DataSet>(x.content);
                grid_ordenes.DataSource = ds.Tables["abonos"];

                // A count above 1 means at least one data row below the header.
                if (grid_ordenes.Rows.Count > 1)
                {
                    grid_ordenes.Col = 0;
                }
            }
            else
            {
                this.Close();
                return;
            }

        }
        catch (Exception err) { clscom.msgerror_ex(err); this.Close(); }

        loadcircle.Stop();
	}
	
	//EVENTOS A LOS CONTROLES -----------------------------------------------------------------
    
	private void cmd_cerrar_Click(object sender, EventArgs e)
	{
    	this.Close();
	}

    private void cmd_consultar_Click(object sender, EventArgs e)
    {
        grid_ordenes.Focus();

        // Row 0 is the header, so nothing is selected; the form beeps instead.
        if (grid_ordenes.Row > 0)
        {
            try
            {
                string pag_tipo = grid_ordenes[grid_ordenes.Row, "pag_tipo"].ToString();
                int pag_sucursal = Mycls.toint(grid_ordenes[grid_ordenes.Row, "pag_sucursal"]);
                long pag_numero = Mycls.tolng(grid_ordenes[grid_ordenes.Row, "pag_numero"]);


                // Only "FAC" rows open a viewer; rows of other types do nothing.
                if (pag_tipo == "FAC")
                {
                    // Reuses an open viewer if one is found, otherwise creates one under the same
                    // MDI parent.
                    fact_trans_facturas_ver v = (fact_trans_facturas_ver)sam3_core.FormaGetObj("fact_trans_facturas_ver");
                    if (v == null)
                    {
                        v = new fact_trans_facturas_ver();
                        v.MdiParent = this.MdiParent;
                    }
                    v.Show();
                    // Loads the document after showing the viewer, so a reused instance is
                    // refreshed.
                    v.Transacc_Consultar(pag_tipo, pag_sucursal, pag_numero);
                    v.Focus();
                }
            }
            catch (Exception err) { clscom.msgerror_ex(err); }
        }
        else
        {
            sam3_styles.Beep();
        }
    }

    private void grid_ordenes_KeyDown(object sender, KeyEventArgs e)
    {
        // Matches the "F5" shortcut shown on cmd_consultar.
        if (e.KeyCode == Keys.F5 && e.Modifiers == Keys.None)
        {
            e.Handled = true; e.SuppressKeyPress = true;
            cmd_consultar.PerformClick();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// AutoGenerateColumns is false, so only columns defined in the resource ColumnInfo show bound
    /// fields.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_ncs_ver_abonos));
        this.loadcircle = new tormerix.sam_spinner();
        this.grid_ordenes = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.cmd_cerrar = new tormerix.sam_button();
        this.cmd_consultar = new tormerix.sam_button();
        ((System.ComponentModel.ISupportInitialize)(this.grid_ordenes)).BeginInit();
        this.SuspendLayout();
        // 
        // loadcircle
        // 
        this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.loadcircle.Location = new System.Drawing.Point(668, 242);
        this.loadcircle.Name = "loadcircle";
        this.loadcircle.Size = new System.Drawing.Size(51, 45);
        this.loadcircle.TabIndex = 336;
        this.loadcircle.TabStop = false;
        // 
        // grid_ordenes
        // 
        this.grid_ordenes.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.grid_ordenes.AllowEditing = false;
        this.grid_ordenes.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
        this.grid_ordenes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.grid_ordenes.AutoClipboard = true;
        this.grid_ordenes.AutoGenerateColumns = false;
        this.grid_ordenes.BackColor = System.Drawing.Color.White;
        this.grid_ordenes.BackgroundImageLayout = ImageLayout.Center;
        this.grid_ordenes.ColumnInfo = resources.GetString("grid_ordenes.ColumnInfo");
        this.grid_ordenes.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
        this.grid_ordenes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        this.grid_ordenes.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194);
        this.grid_ordenes.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
        this.grid_ordenes.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
        this.grid_ordenes.Location = new System.Drawing.Point(6, 6);
        this.grid_ordenes.Name = "grid_ordenes";
        this.grid_ordenes.Rows.Count = 1;
        this.grid_ordenes.Rows.DefaultSize = 19;
        this.grid_ordenes.ShowButtons = (C1.Win.C1FlexGrid.ShowButtonsEnum)3;
        this.grid_ordenes.Size = new System.Drawing.Size(713, 230);
        this.grid_ordenes.StyleInfo = resources.GetString("grid_ordenes.StyleInfo");
        this.grid_ordenes.TabIndex = 334;
        this.grid_ordenes.KeyDown += new KeyEventHandler(this.grid_ordenes_KeyDown);
        // 
        // cmd_cerrar
        // 
        this.cmd_cerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.cmd_cerrar.DialogResult = DialogResult.Cancel;
        this.cmd_cerrar.Text = "Cerrar";
        this.cmd_cerrar.ShortCut = "ESC";
        this.cmd_cerrar.ImageIcon = (tormerix.SamIcon)13;
        this.cmd_cerrar.ImageIconSize = (tormerix.SamIconSize)32;
        this.cmd_cerrar.Location = new System.Drawing.Point(101, 242);
        this.cmd_cerrar.Name = "cmd_cerrar";
        this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
        this.cmd_cerrar.TabIndex = 335;
        this.cmd_cerrar.Click += new EventHandler(this.cmd_cerrar_Click);
        // 
        // cmd_consultar
        // 
        this.cmd_consultar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.cmd_consultar.Text = "Consultar";
        this.cmd_consultar.ShortCut = "F5";
        this.cmd_consultar.ImageIcon = (tormerix.SamIcon)51;
        this.cmd_consultar.ImageIconSize = (tormerix.SamIconSize)32;
        this.cmd_consultar.Location = new System.Drawing.Point(6, 242);
        this.cmd_consultar.Margin = new Padding(2);
        this.cmd_consultar.Name = "cmd_consultar";
        this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
        this.cmd_consultar.TabIndex = 362;
        this.cmd_consultar.TabStop = false;
        this.cmd_consultar.Click += new EventHandler(this.cmd_consultar_Click);
        // 
        // fact_trans_ncs_ver_abonos
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(722, 281);
        this.Controls.Add(this.cmd_consultar);
        this.Controls.Add(this.loadcircle);
        this.Controls.Add(this.grid_ordenes);
        this.Controls.Add(this.cmd_cerrar);
        this.FormBorderStyle = FormBorderStyle.Fixed3D;
        this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "fact_trans_ncs_ver_abonos";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "N/C # : Abonos realizados";
        this.FormClosing += new FormClosingEventHandler(this.comp_trans_compras_cruces_FormClosing);
        this.FormClosed += new FormClosedEventHandler(this.comp_trans_compras_cruces_FormClosed);
        this.Load += new EventHandler(this.comp_trans_compras_cruces_Load);
        this.Shown += new EventHandler(this.comp_trans_compras_cruces_Shown);
        this.KeyDown += new KeyEventHandler(this.comp_trans_compras_cruces_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.grid_ordenes)).EndInit();
        this.ResumeLayout(false);
    }
}
}
