/*
 * Shows a small menu of ways to change a purchase, and hands the choice back through the public
 * string m_opcion and the form's DialogResult. Each option button stores a fixed code, sets
 * DialogResult to OK and closes the form. Cancel, Esc or closing the window leaves m_opcion empty.
 * The constructor takes a permission key, and the accounts option is enabled only if that key
 * passes the check.
 */
using brilevia;

using System;


using System.Windows.Forms;
using tormerix;
namespace sam3_api
{
public class comp_trans_compras_modmenu : System.Windows.Forms.Form
{
	#region Código generado por el Diseñador de Windows Forms
	
#region Propiedades Públicas
/// <summary>
/// Holds the caller's selection: "COMPRA", "ANEXO", "CUENTAS", "IMPORTACIONES" or "COMPLSERIES";
/// stays empty on cancel or close.
/// </summary>
public string m_opcion = "";
# endregion
	/// <summary>
	/// InitializeComponent must run first: cmd_cuentas does not exist until then, and the designer
	/// sets it to Enabled = false, which the permission check may then override.
	/// </summary>
	public comp_trans_compras_modmenu(string permiso_diarios)
	{
		//El Diseñador de Windows Forms requiere esta llamada.
		InitializeComponent();

		// Accounts button starts disabled in the designer and is enabled only when this permission
		// check passes, with no error shown on failure, so users without it can still use the
		// other options.
		if (sam3_core.PermisoLeerEspecifico(permiso_diarios, e_permiso.e_perm_ejec, false/*MostrarError*/))
		{
			cmd_cuentas.Enabled = true;
		}
	}
	
	//Form reemplaza a Dispose para limpiar la lista de componentes.
	protected override void Dispose(bool disposing)
	{
		// Contained components are released only on the disposing path; base.Dispose runs in both
		// cases so the form's own resources are always released.
		if (disposing) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	//NOTA: el Diseñador de Windows Forms necesita el siguiente procedimiento
	//Puede modificarse utilizando el Diseñador de Windows Forms. 
	//No lo modifique con el editor de código.
	internal tormerix.sam_button cmd_cancelar;
    private System.Windows.Forms.Button cmd_compra;
    private System.Windows.Forms.Button cmd_anexo;
    private System.Windows.Forms.Button cmd_importacion;
    private System.Windows.Forms.Button cmd_complseries;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button cmd_cuentas;
	/// <summary>
	/// The tab order follows the vertical layout: compra (y 8, tab 0), anexo (42, 1), cuentas (77,
	/// 2), complseries (112, 3), importacion (147, 4) and cancelar (188, 5). Keep TabIndex in step
	/// if buttons are moved.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_trans_compras_modmenu));
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_complseries = new System.Windows.Forms.Button();
            this.cmd_importacion = new System.Windows.Forms.Button();
            this.cmd_anexo = new System.Windows.Forms.Button();
            this.cmd_compra = new System.Windows.Forms.Button();
            this.cmd_cuentas = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(71, 188);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 5;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_complseries
            // 
            this.cmd_complseries.Image = global::sam3_resources.Properties.Resources.barcode24;
            this.cmd_complseries.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_complseries.Location = new System.Drawing.Point(8, 112);
            this.cmd_complseries.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_complseries.Name = "cmd_complseries";
            this.cmd_complseries.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_complseries.Size = new System.Drawing.Size(224, 31);
            this.cmd_complseries.TabIndex = 3;
            this.cmd_complseries.Text = "  Complementar &series";
            this.cmd_complseries.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_complseries.UseVisualStyleBackColor = true;
            this.cmd_complseries.Click += new System.EventHandler(this.cmd_complseries_Click);
            // 
            // cmd_importacion
            // 
            this.cmd_importacion.Image = global::sam3_resources.Properties.Resources.container24;
            this.cmd_importacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_importacion.Location = new System.Drawing.Point(8, 147);
            this.cmd_importacion.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_importacion.Name = "cmd_importacion";
            this.cmd_importacion.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_importacion.Size = new System.Drawing.Size(224, 31);
            this.cmd_importacion.TabIndex = 4;
            this.cmd_importacion.Text = "  Cargos a importaciones";
            this.cmd_importacion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_importacion.UseVisualStyleBackColor = true;
            this.cmd_importacion.Click += new System.EventHandler(this.cmd_importacion_Click);
            // 
            // cmd_anexo
            // 
            this.cmd_anexo.Image = global::sam3_resources.Properties.Resources.dollar24;
            this.cmd_anexo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_anexo.Location = new System.Drawing.Point(8, 42);
            this.cmd_anexo.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_anexo.Name = "cmd_anexo";
            this.cmd_anexo.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_anexo.Size = new System.Drawing.Size(224, 31);
            this.cmd_anexo.TabIndex = 1;
            this.cmd_anexo.Text = "  Modificación datos de ane&xo";
            this.cmd_anexo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_anexo.UseVisualStyleBackColor = true;
            this.cmd_anexo.Click += new System.EventHandler(this.cmd_anexo_Click);
            // 
            // cmd_compra
            // 
            this.cmd_compra.Image = global::sam3_resources.Properties.Resources.editpencil24;
            this.cmd_compra.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_compra.Location = new System.Drawing.Point(8, 8);
            this.cmd_compra.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_compra.Name = "cmd_compra";
            this.cmd_compra.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_compra.Size = new System.Drawing.Size(224, 31);
            this.cmd_compra.TabIndex = 0;
            this.cmd_compra.Text = "  Modificar &Compra/liquidación";
            this.cmd_compra.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_compra.UseVisualStyleBackColor = true;
            this.cmd_compra.Click += new System.EventHandler(this.cmd_compras_Click);
            // 
            // cmd_cuentas
            // 
            this.cmd_cuentas.Enabled = false;
            this.cmd_cuentas.Image = global::sam3_resources.Properties.Resources.ledger24;
            this.cmd_cuentas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_cuentas.Location = new System.Drawing.Point(8, 77);
            this.cmd_cuentas.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cuentas.Name = "cmd_cuentas";
            this.cmd_cuentas.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_cuentas.Size = new System.Drawing.Size(224, 31);
            this.cmd_cuentas.TabIndex = 2;
            this.cmd_cuentas.Text = "  Modificación de cuentas";
            this.cmd_cuentas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_cuentas.UseVisualStyleBackColor = true;
            this.cmd_cuentas.Click += new System.EventHandler(this.cmd_cuentas_Click_1);
            // 
            // comp_trans_compras_modmenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(239, 230);
            this.Controls.Add(this.cmd_cuentas);
            this.Controls.Add(this.cmd_complseries);
            this.Controls.Add(this.cmd_importacion);
            this.Controls.Add(this.cmd_anexo);
            this.Controls.Add(this.cmd_compra);
            this.Controls.Add(this.cmd_cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_trans_compras_modmenu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modificación";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_cambiarclave_FormClosed);
            this.Load += new System.EventHandler(this.sist_cambiarclave_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sist_cambiarclave_KeyDown);
            this.ResumeLayout(false);

	}
	#endregion

	private void sist_cambiarclave_Load(System.Object eventSender, System.EventArgs eventArgs)
	{ }

	private void sist_cambiarclave_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
	{ }

	/// <summary>
	/// KeyPreview is on, so this handler sees keys before the focused button does, but its body is
	/// empty and Esc is handled through CancelButton.
	/// </summary>
	private void sist_cambiarclave_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
	{ }

	/// <summary>
	/// Cancel leaves m_opcion empty; the button's DialogResult is Cancel, and it is also the form's
	/// CancelButton so Esc triggers it.
	/// </summary>
	private void cmd_cancelar_Click(System.Object eventSender, System.EventArgs eventArgs)
	{
		Close();
	}


    private void cmd_compras_Click(object sender, EventArgs e)
    {
        m_opcion = "COMPRA";
        // Setting DialogResult to OK before Close lets the caller tell a real choice from Cancel,
        // Esc or the close box, which leave it as Cancel.
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }

    private void cmd_anexo_Click(object sender, EventArgs e)
    {
        m_opcion = "ANEXO";
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }

    private void cmd_cuentas_Click(object sender, EventArgs e)
    {
        m_opcion = "CUENTAS";
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }

    private void cmd_importacion_Click(object sender, EventArgs e)
    {
        // The caller must compare m_opcion against these exact strings; here the code is the
        // plural "IMPORTACIONES".
        m_opcion = "IMPORTACIONES";
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }

    private void cmd_complseries_Click(object sender, EventArgs e)
    {
        m_opcion = "COMPLSERIES";
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }

    /// <summary>
    /// This is the handler actually wired to the accounts button; it sets the same value as
    /// cmd_cuentas_Click.
    /// </summary>
    private void cmd_cuentas_Click_1(System.Object eventSender, System.EventArgs eventArgs)
    {
        m_opcion = "CUENTAS";
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }
}

}
