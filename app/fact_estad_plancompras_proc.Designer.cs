using System;
using C1.Win.C1FlexGrid;
namespace sam3_api
{
	partial class fact_estad_plancompras_proc : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		internal tormerix.sam_spinner loadcircle;
		internal tormerix.sam_button cmd_procesar;
		internal tormerix.sam_button cmd_cerrar;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Label Label3;
		internal C1.Win.C1Input.C1DateEdit txt_fecha;
		internal C1.Win.C1Input.C1NumericEdit txt_meses;
		internal System.Windows.Forms.Label Label14;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_estad_plancompras_proc));
			this.loadcircle = new tormerix.sam_spinner();
			this.cmd_procesar = new tormerix.sam_button();
			this.cmd_cerrar = new tormerix.sam_button();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
			this.txt_meses = new C1.Win.C1Input.C1NumericEdit();
			this.Label14 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)this.txt_fecha).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_meses).BeginInit();
			this.SuspendLayout();
			//
			//loadcircle
			//
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.loadcircle.Location = new System.Drawing.Point(412, 2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(86, 78);
			this.loadcircle.TabIndex = 362;
			this.loadcircle.TabStop = false;
			//
			//cmd_procesar
			//
			this.cmd_procesar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_procesar.ImageIcon = tormerix.SamIcon.procesar;
			this.cmd_procesar.Text = "Procesar";
			this.cmd_procesar.ShortCut = "ENTER";
			this.cmd_procesar.Location = new System.Drawing.Point(101, 128);
			this.cmd_procesar.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_procesar.Name = "cmd_procesar";
			this.cmd_procesar.Size = new System.Drawing.Size(92, 32);
			this.cmd_procesar.TabIndex = 2;
			this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
			//
			//cmd_cerrar
			//
			this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_cerrar.Text = "Cerrar";
			this.cmd_cerrar.ShortCut = "Esc";
			this.cmd_cerrar.Location = new System.Drawing.Point(288, 128);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cerrar.TabIndex = 361;
			this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
			//
			//Label1
			//
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label1.Location = new System.Drawing.Point(25, 8);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(441, 29);
			this.Label1.TabIndex = 377;
			this.Label1.Text = "Este proceso preparará la estadística de promedio de ventas.";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Label3
			//
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label3.Location = new System.Drawing.Point(125, 50);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(95, 20);
			this.Label3.TabIndex = 379;
			this.Label3.Text = "Fecha a aplicar:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//txt_fecha
			//
			this.txt_fecha.AutoSize = false;
			this.txt_fecha.BackColor = System.Drawing.Color.White;
			this.txt_fecha.Calendar.DayNameLength = 1;
			//
			//
			//
			this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
			this.txt_fecha.EditMask = "##/##/####";
			this.txt_fecha.ExitOnLastChar = true;
			this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
			this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha.Location = new System.Drawing.Point(224, 50);
			//
			//
			//
			this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha.Name = "txt_fecha";
			this.txt_fecha.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha.TabIndex = 0;
			this.txt_fecha.Tag = null;
			this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			//
			//txt_meses
			//
			this.txt_meses.AcceptsEscape = false;
			this.txt_meses.AutoSize = false;
			this.txt_meses.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_meses.CustomFormat = "0";
			this.txt_meses.DisabledForeColor = System.Drawing.Color.Black;
			//
			//
			//
			this.txt_meses.DisplayFormat.CustomFormat = "0";
			this.txt_meses.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
			this.txt_meses.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			//
			//
			//
			this.txt_meses.EditFormat.CustomFormat = "##";
			this.txt_meses.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
			this.txt_meses.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			this.txt_meses.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.txt_meses.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
			this.txt_meses.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_meses.Location = new System.Drawing.Point(224, 74);
			this.txt_meses.Margin = new System.Windows.Forms.Padding(2);
			this.txt_meses.MaxLength = 9;
			this.txt_meses.Name = "txt_meses";
			this.txt_meses.NullText = "0";
			this.txt_meses.Size = new System.Drawing.Size(30, 20);
			this.txt_meses.TabIndex = 1;
			this.txt_meses.Tag = null;
			this.txt_meses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_meses.Value = 0m;
			this.txt_meses.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_meses.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			//
			//Label14
			//
			this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label14.Location = new System.Drawing.Point(125, 74);
			this.Label14.Margin = new System.Windows.Forms.Padding(2);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(95, 20);
			this.Label14.TabIndex = 381;
			this.Label14.Text = "Periodo meses:";
			this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//fact_estad_plancompras_proc
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(499, 172);
			this.Controls.Add(this.txt_meses);
			this.Controls.Add(this.Label14);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.txt_fecha);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.cmd_procesar);
			this.Controls.Add(this.cmd_cerrar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fact_estad_plancompras_proc";
			this.Text = "Ventas: Proceso estadística planeación de compras";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_proc_preliminarcost_FormClosed);
			this.Load += new System.EventHandler(this.inv_proc_preliminarcost_Load);
			this.Shown += new System.EventHandler(this.inv_proc_preliminarcost_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_proc_preliminarcost_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.txt_fecha).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_meses).EndInit();
			this.ResumeLayout(false);
		}
	}
}
