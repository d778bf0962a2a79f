/*
 * Lists the mod_caja_cuentas_mini items given by the caller in a grid and hands back the one the
 * user picks. The constructor keeps the list, the Shown handler binds it to the grid, and OK (or
 * Enter) looks up the selected row's caja_cuenta in that same list. The match goes into m_return
 * with encontrado set to 1, and the form closes with DialogResult.OK. Cancel (or Escape) closes
 * with DialogResult.Cancel. The window position is read from per-user settings on Load and written
 * back when the form closes.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Resources;

namespace sam3_api
{
    public class caj_lista_cajacls : Form
    {
        /// <summary>
        /// The caller's list is the grid's data source and also the list the OK lookup searches, so
        /// grid rows and list entries stay in step.
        /// </summary>
        List<SamServer.mod_caja_cuentas_mini> m_param_cajas;
        /// <summary>
        /// Set only by a successful OK; a caller that gets DialogResult.Cancel should not read it.
        /// </summary>
        public SamServer.mod_caja_cuentas_mini m_return { get; set; }

        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;

        /// <summary>
        /// The list is stored before InitializeComponent runs, so it is already in place when Load
        /// and Shown fire.
        /// </summary>
        public caj_lista_cajacls(List<SamServer.mod_caja_cuentas_mini> cajas)
        {
            m_param_cajas = cajas;
            InitializeComponent();
        }

        private void rol_lista_empleados_Load(object sender, EventArgs e)
        {
            // POSICIONAMOS EL FORMULARIO EN LA POSICION QUE ESTABA
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            // The current Left and Top are passed in as the third argument, next to the form name
            // and key.
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // These repeat the designer's 30-pixel row height and row selection at run time.
            this.grid_lista.Rows.MaxSize = 30;
            this.grid_lista.Rows.DefaultSize = 30;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent fills leave the selected row marked only by its gray borders.
            this.grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            this.grid_lista.Styles.Focus.Border.Width = 1;
            this.grid_lista.Styles.Focus.Border.Color = Color.Gray;
            this.grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            this.grid_lista.Styles.Highlight.Border.Width = 2;
            this.grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            this.grid_lista.Styles.Highlight.Border.Color = Color.Gray;
        }

        private void rol_lista_empleados_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is saved on every close, Cancel included, and read back by form name on
            // the next Load.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void rol_lista_empleados_Shown(object sender, EventArgs e)
        {
            // Binding waits for Shown, so until then the grid holds only the header row set up by
            // the designer.
            this.grid_lista.DataSource = m_param_cajas;
        }

        private void mant_lista_sucursalesclsperm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        void GridLista_Cargar()
        {
            this.grid_lista.DataSource = m_param_cajas;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Enter and Escape in the grid reach this handler and cmd_cancelar_Click through
        /// PerformClick, so keyboard and mouse follow the same rules.
        /// </summary>
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header row, so only a row above 0 is an account; otherwise the dialog
            // beeps and stays open.
            if (this.grid_lista.Row > 0)
            {
                // Column 0 must convert to a number above zero, so a row with an empty or zero
                // value there cannot be chosen.
                if (Mycls.tolng(this.grid_lista[this.grid_lista.Row, 0]) > 0)
                {
                    // DialogResult is set before Close, so the caller sees OK once the form
                    // closes.
                    this.DialogResult = DialogResult.OK;
                    // The match is by the caja_cuenta text in the selected row; if several
                    // accounts share it, the first in list order is returned.
                    List<SamServer.mod_caja_cuentas_mini> encontros = m_param_cajas.FindAll(x => x.caja_cuenta == this.grid_lista[this.grid_lista.Row, "caja_cuenta"].ToString());
                    m_return = encontros[0];
                    // The flag is set on the returned object itself, after the lookup.
                    m_return.encontrado = 1;         // OK
                    this.Close();
                }
                else
                {
                    sam3_styles.Beep();         // Se debe seleccionar al menos una caja
                }
            }
            else
            {
                sam3_styles.Beep();             // Se debe seleccionar al menos una caja
            }

        }

        /// <summary>
        /// SetupEditor fires each time the grid prepares a cell editor, before the user can type
        /// into it.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The grid opens a cell editor, so it is made read-only to keep the list from being
            // changed.
            if (this.grid_lista.Editor is TextBox)
            {
                ((TextBox)((TextBox)this.grid_lista.Editor)).ReadOnly = true;
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar is compared as an int; Enter arrives as character 13 and Escape as 27, the
            // same values as Keys.Enter and Keys.Escape.
            switch ((int)e.KeyChar)
            {
                case (int)Keys.Enter:
                    e.Handled = true;
                    // Enter and Escape are always swallowed, but they act only when no cell editor
                    // is open.
                    if (this.grid_lista.Editor == null)
                    {
                        cmd_ok.PerformClick();
                    }
                    break;
                case (int)Keys.Escape:
                    e.Handled = true;
                    if (this.grid_lista.Editor == null)
                    {
                        cmd_cancelar.PerformClick();
                    }
                    break;
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, before the base Form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is false, so the columns come only from the ColumnInfo resource.
        /// Rows.Count of 1 leaves just the header row until binding. This method also attaches
        /// every form and grid event handler, so a renamed handler must be renamed here too.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caj_lista_cajacls));
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grid_lista.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = Color.White;
            this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.ForeColor = Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new Point(3, 6);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 30;
            this.grid_lista.Rows.MaxSize = 30;
            this.grid_lista.Rows.MinSize = 30;
            this.grid_lista.ScrollBars = ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new Size(494, 266);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyPress += new KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // cmd_ok
            // 
            this.cmd_ok.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = FlatStyle.Flat;
            this.cmd_ok.Font = new Font("Verdana", 8F);
            this.cmd_ok.FontOnlyText = new Font("Verdana", 9F);
            this.cmd_ok.Image = null;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.Location = new Point(78, 280);
            this.cmd_ok.Margin = new Padding(0);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.ShortCut = "Enter";
            this.cmd_ok.Size = new Size(94, 38);
            this.cmd_ok.TabIndex = 209;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += new EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = FlatStyle.Flat;
            this.cmd_cancelar.Font = new Font("Verdana", 8F);
            this.cmd_cancelar.FontOnlyText = new Font("Verdana", 9F);
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new Point(311, 280);
            this.cmd_cancelar.Margin = new Padding(0);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new Size(94, 38);
            this.cmd_cancelar.TabIndex = 210;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            // 
            // caj_lista_cajacls
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(499, 327);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "caj_lista_cajacls";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lista de cajas";
            this.FormClosing += new FormClosingEventHandler(this.mant_lista_sucursalesclsperm_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.rol_lista_empleados_FormClosed);
            this.Load += new EventHandler(this.rol_lista_empleados_Load);
            this.Shown += new EventHandler(this.rol_lista_empleados_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
