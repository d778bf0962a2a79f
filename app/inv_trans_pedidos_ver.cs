/*
 * Transacc_Consultar shows the request key, clears the earlier detail and status, then fetches the
 * head and lines and fills the read-only fields and the grid. Campo builds each labelled field at
 * a fixed row, and only a plain Esc closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
	/// <summary>
	/// Read-only view of a goods request (warehouse and number), loaded through
	/// "inv_trans_pedidos_ver"; an open viewer is reused and reloaded by Transacc_Consultar.
	/// </summary>
	public class inv_trans_pedidos_ver : Form
	{
		private sam3_apiclass clscom = new sam3_apiclass();
		internal tormerix.sam_spinner loadcircle;
		internal TextBox txt_pedido;
		internal TextBox txt_fecha;
		internal TextBox txt_cliente;
		internal TextBox txt_destino;
		internal TextBox txt_observacion;
		internal Label label_estado;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
		private tormerix.sam_button cmd_cerrar;

		public inv_trans_pedidos_ver()
		{
			InitializeComponent();
		}

		public async void Transacc_Consultar(int bod, long num)
		{
			loadcircle.Start();
			// Shown before the fetch, with the warehouse padded to two digits: warehouse 5 and
			// number 120 read "05 - 120".
			txt_pedido.Text = bod.ToString("00") + " - " + num.ToString();
			// Keeps only the header row so a reused viewer does not append to the earlier lines.
			grid_detalle.Rows.Count = 1;
			label_estado.Text = "";
			try
			{
				mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_trans_pedidos_ver", "bod=" + bod.ToString() + "&num=" + num.ToString(), true);
				if (resp.valido)
				{
					JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
					mod_inv_pedidoshead head = JsonConvert.DeserializeObject<mod_inv_pedidoshead>(data["inv_pedidoshead"].First.ToString(), clscom.ApiSettingNullable());
					List<mod_inv_pedidosdet> det = JsonConvert.DeserializeObject<List<mod_inv_pedidosdet>>(data["inv_pedidosdet"].ToString(), clscom.ApiSettingNullable());
					txt_fecha.Text = head.pedh_fecha.ToString("dd/MM/yyyy") + "   Entrega: " + head.pedh_fechaent.ToString("dd/MM/yyyy");
					txt_cliente.Text = head.pedh_cli_prov.ToString() + " - " + head.pedh_clprv_nombre + "   " + head.pedh_contacto;
					txt_destino.Text = head.pedh_bod_dest.ToString("00");
					txt_observacion.Text = head.pedh_concepto;
					// A voided request shows as voided even if it was also delivered.
					if (head.pedh_anulado == 1) label_estado.Text = "* Pedido anulado *";
					else if (head.pedh_entregado == 1) label_estado.Text = "* Pedido entregado *";
					foreach (mod_inv_pedidosdet d in det)
					{
						// Quantities are formatted N2 and tab-separated in grid column order.
						grid_detalle.AddItem(d.pedd_articulo + "\t" + d.art_descripcion + "\t" + d.pedd_cantidad.ToString("N2") + "\t" + d.pedd_entregado.ToString("N2") + "\t" + d.pedd_stock.ToString("N2"));
					}
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			loadcircle.Stop();
		}

		private void inv_trans_pedidos_ver_KeyDown(object sender, KeyEventArgs e)
		{
			// Esc with any modifier is ignored.
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				Close();
			}
		}

		private TextBox Campo(string etiqueta, int top, int width)
		{
			// The label sits 3 pixels lower to line up with the text box; fields stay out of the
			// tab order.
			Controls.Add(new Label { Text = etiqueta, Location = new System.Drawing.Point(8, top + 3), AutoSize = true });
			TextBox t = new TextBox { ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(90, top), Size = new System.Drawing.Size(width, 20) };
			Controls.Add(t);
			return t;
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			loadcircle = new tormerix.sam_spinner { Location = new System.Drawing.Point(560, 4), Size = new System.Drawing.Size(30, 28) };
			txt_pedido = Campo("Pedido:", 8, 150);
			txt_fecha = Campo("Fecha:", 32, 250);
			txt_cliente = Campo("Cliente:", 56, 480);
			txt_destino = Campo("Bod. destino:", 80, 60);
			txt_observacion = Campo("Observación:", 104, 480);
			label_estado = new Label { Location = new System.Drawing.Point(260, 11), Size = new System.Drawing.Size(290, 18), ForeColor = System.Drawing.Color.Red };
			grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)grid_detalle).BeginInit();
			grid_detalle.AllowEditing = false;
			grid_detalle.ColumnInfo = "5,0,1,1,0,95,Columns:0{Name:\"articulo\";Caption:\"Artículo\";Width:100;}\t1{Name:\"descripcion\";Caption:\"Descripción\";Width:250;}\t2{Name:\"cantidad\";Caption:\"Cantidad\";Width:70;TextAlign:RightCenter;}\t3{Name:\"entregado\";Caption:\"Entregado\";Width:70;TextAlign:RightCenter;}\t4{Name:\"stock\";Caption:\"Stock\";Width:70;TextAlign:RightCenter;}";
			grid_detalle.Location = new System.Drawing.Point(8, 132);
			grid_detalle.Name = "grid_detalle";
			grid_detalle.Rows.Count = 1;
			grid_detalle.Size = new System.Drawing.Size(584, 260);
			((System.ComponentModel.ISupportInitialize)grid_detalle).EndInit();
			cmd_cerrar = new tormerix.sam_button { Name = "cmd_cerrar", Text = "Cerrar", ShortCut = "Esc", ImageIcon = tormerix.SamIcon.salir, Location = new System.Drawing.Point(496, 398), Size = new System.Drawing.Size(96, 34), TabStop = false };
			cmd_cerrar.Click += (s, e) => Close();
			Controls.Add(loadcircle);
			Controls.Add(label_estado);
			Controls.Add(grid_detalle);
			Controls.Add(cmd_cerrar);
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(600, 440);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			KeyPreview = true;
			MaximizeBox = false;
			Name = "inv_trans_pedidos_ver";
			Text = "Consultando pedido de mercadería";
			KeyDown += new KeyEventHandler(inv_trans_pedidos_ver_KeyDown);
			ResumeLayout(false);
		}
	}
}
