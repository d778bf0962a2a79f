using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using SamServer;
using sam3_api.pilares;
using tormerix;


namespace sam3_api
{
    public partial class cxc_trans_cobros_data : System.Windows.Forms.Form
    {
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_tipotrans;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_secuencial;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_punto;
        internal C1.Win.C1Input.C1DateEdit txt_ret_emision;
        internal C1.Win.C1Input.C1TextBox txt_ret_auth;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_secuencial;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_punto;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_totalabonos;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_pagos;
        internal C1.Win.C1Input.C1NumericEdit txt_totaldocumentos;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal sam_button cmd_grabar;
        internal sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_caja;
    }
}
