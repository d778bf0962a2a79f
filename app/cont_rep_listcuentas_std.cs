/*
 * Fetches a report workbook from the server and lets the user save and open it. Load restores the
 * window position from per-user settings, and FormClosed stores it back under the same keys. With
 * KeyPreview on, KeyDown maps a bare Escape to the close button and a bare F10 to export. The
 * export handler awaits the server call with its button disabled and the spinner running, decodes
 * the base64 payload to the chosen .xlsx path, and opens the file through the shell. It resets
 * both controls after its catch.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tormerix;
using sam3_api;
using brilevia;
using Newtonsoft.Json;
using SamServer;
using System.IO;
using System.Diagnostics;


namespace sam3_api
{
    public class cont_rep_listcuentas_std : Form
    {
        private IContainer components;
        internal sam_spinner loadcircle;
        internal sam_button cmd_cancelar;
        internal sam_button cmd_exportar;

        /// <summary>
        /// The single API client, used both for the request and for showing errors.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public cont_rep_listcuentas_std()
        {
            InitializeComponent();
        }

        private void cont_rep_movimientos_Load(object sender, EventArgs e)
        {
            // The current position, from the CenterParent start, is passed as the third argument;
            // settings are keyed by the form's Name.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);
            // Keeps the spinner idle until an export starts.
            loadcircle.Stop();
            
        }

        private void cont_rep_movimientos_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", Top);
        }

       

        private void cont_rep_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the bare key counts, so Esc with Alt, Shift or Ctrl falls through unhandled.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                // Suppressing the key stops it from also reaching the focused control.
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_cancelar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_exportar.PerformClick();
                return;
            }
        }

       

        

        private void cont_rep_movimientos_Shown(object sender, EventArgs e)
        {
            
        }

      

        #region EVENTOS CONTROLES Y TOOLBAR

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //EVENTOS PARA AHORRAR TIEMPO, ENTER = TAB, DOWN ARROW....
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private async void cmd_exportar_Click(object sender, EventArgs e)
        {
            // Disabled across the await so a second click cannot start a parallel request.
            cmd_exportar.Enabled = false;
            loadcircle.Start();
            try
            {
                mod_apiresp respuesta = await clscom.Api_Get("srv_cont", "cont_rep_listcuentas_std_xls", "", true);
                // If either validity check fails, nothing is shown; the spinner simply stops.
                if (respuesta.valido)
                {
                    // The response content is JSON: id becomes the suggested file name and imagen
                    // holds the workbook as base64.
                    mod_imagen ximagen = JsonConvert.DeserializeObject<mod_imagen>(respuesta.content);
                    if (ximagen.valido == 1)
                    {
                        var definir = new SaveFileDialog();
                        definir.RestoreDirectory = true;
                        definir.Filter = "XLSX|*.xlsx";
                        definir.Title = "Exportar Excel";
                        definir.FileName = ximagen.id;
                        // Cancelling or clearing the name skips writing entirely.
                        if (definir.ShowDialog() == DialogResult.OK && definir.FileName != "")
                        {
                            // FileMode.Create overwrites any existing file at that path.
                            FileStream fs1 = new FileStream(definir.FileName, FileMode.Create);
                            Byte[] arreglobyte = Convert.FromBase64String(ximagen.imagen);
                            fs1.Write(arreglobyte, 0, arreglobyte.Length);
                            fs1.Close();
                            // UseShellExecute hands the .xlsx to whichever application the system
                            // associates with it.
                            var proc1 = new System.Diagnostics.Process
                            {
                                StartInfo = new System.Diagnostics.ProcessStartInfo
                                {
                                    FileName = definir.FileName,
                                    UseShellExecute = true,
                                    RedirectStandardOutput = false,
                                },
                            };
                            proc1.Start();
                            // This only releases the Process object; the opened application keeps
                            // running.
                            proc1.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures from the request, JSON parsing, base64 decoding, file writing or launch
                // all end here.
                clscom.msgerror_ex(ex);
            }
            // Placed after the try/catch so the reset runs on both the success and the error path.
            loadcircle.Stop();
            cmd_exportar.Enabled = true;

        }

        #endregion

        #region codigogenerado

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_rep_listcuentas_std));
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_exportar = new tormerix.sam_button();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(414, 1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(78, 69);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(290, 50);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 4;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_exportar
            // 
            this.cmd_exportar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_exportar.ImageIcon = tormerix.SamIcon.excel;
            this.cmd_exportar.Text = "Export";
            this.cmd_exportar.ShortCut = "Ctrl+E";
            this.cmd_exportar.Location = new System.Drawing.Point(95, 50);
            this.cmd_exportar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_exportar.Name = "cmd_exportar";
            this.cmd_exportar.Size = new System.Drawing.Size(92, 32);
            this.cmd_exportar.TabIndex = 3;
            this.cmd_exportar.Click += new System.EventHandler(this.cmd_exportar_Click);
            // 
            // cont_rep_listcuentas_std
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 112);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_exportar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cont_rep_listcuentas_std";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contab: Listado estandar de cuentas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cont_rep_movimientos_FormClosed);
            this.Load += new System.EventHandler(this.cont_rep_movimientos_Load);
            this.Shown += new System.EventHandler(this.cont_rep_movimientos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cont_rep_movimientos_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

    }
}
