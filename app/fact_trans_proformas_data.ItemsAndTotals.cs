/*
 * Handles the detail grid of the proforma form. A row's article code is looked up through the
 * local server API, and the row is filled with its description, stock, price tier, discount and
 * VAT data. All rows and the form totals are then recomputed, and the client is checked before
 * saving. The methods share grid_detalle, the VAT-paying option selected in combo_iva_paga, the
 * m_config_* settings, the last_lineaid counter and the two subtotal fields. Totals must be
 * recomputed before VerificarAlGrabar, because it reads txt_total_proforma.
 */
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS0168 // Variable is declared but never used
#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CS0414 // Field is assigned but its value is never used
#pragma warning disable 1591


using System;
using C1.Win.C1FlexGrid;
using brilevia;
using tormerix;
using C1.Win.C1Input;
using C1.Win.C1List;
using System.Windows.Forms;
using Newtonsoft.Json;
using SamServer;
using System.Threading.Tasks;

namespace sam3_api
{
public partial class fact_trans_proformas_data : System.Windows.Forms.Form
{
/// <summary>
/// Returns true when the row is filled from the server or its code is "-". It returns false when
/// the code is empty, nothing matched, the response was invalid or an exception was shown.
/// </summary>
private async Task<bool> EncontrarArticulo(int row)
{
bool ret=false;
try
{
// Column 1 of the selected combo row holds "S" when the header pays VAT. Both tax branches below
// depend on this.
var pagaivahead=combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
int suc=Mycls.toint(txt_sucursal.Value);
int bod=Mycls.toint(txt_bodega.Value);

//Buscar Datos Articulo

if(grid_detalle[row,"articulo"].ToString()!="")
{
if(grid_detalle[row,"articulo"].ToString()!="-")
{
mod_apiresp ddt=await clscom.Api_Get("srv_fact","fact_search_prodprecstock","art="+grid_detalle[row,"articulo"]?.ToString()+"&suc="+suc.ToString()+"&bod="+bod.ToString(),true,e_servidor.local);
// An invalid response gives a null dt, so nothing is written and ret stays false.
mod_fact_search_productstock dt=ddt.valido?JsonConvert.DeserializeObject<SamServer.mod_fact_search_productstock>(ddt.content):null;
// An empty article code in the response means no article matched.
if(dt!=null && dt.art_codigo!="")
{
grid_detalle[row,"descripcion"]=dt.art_descripcion;
grid_detalle[row,"tipoprecio"]="1";
grid_detalle[row,"cantidad"]=0;
grid_detalle[row,"prcdesc"]=0;
grid_detalle[row,"manejastock"]=dt.art_manstock;
grid_detalle[row,"pagaiva"]=dt.art_cobra_iva;
var i = BuscarIVA(dt.art_cobra_iva);
grid_detalle[row,"ivacod"]=i.iva_codigo;
grid_detalle[row,"ivaprc"]=i.iva_valor;

//Valores del Item
if(dt.art_manstock==1)
{ grid_detalle[row,"stock"]=dt.stock_cantidad; }
else
{ grid_detalle[row,"stock"]=0; }

if(Mycls.toint(grid_detalle[row,"tipoprecio"])==0||Mycls.toint(grid_detalle[row,"tipoprecio"])==1)
{ 
grid_detalle[row,"precio"]=Mycls.round(dt.art_precio1,m_config_decprecio);
grid_detalle[row,"preciobase"]=Mycls.round(dt.art_precio1,m_config_decprecio);
grid_detalle[row,"prcdesc"]=dt.art_desc1;
}
else if(Mycls.toint(grid_detalle[row,"tipoprecio"])==2)
{
grid_detalle[row,"precio"]=Mycls.round(dt.art_precio2,m_config_decprecio);
grid_detalle[row,"preciobase"]=Mycls.round(dt.art_precio2,m_config_decprecio);
grid_detalle[row,"prcdesc"]=dt.art_desc2;
}
else if(Mycls.toint(grid_detalle[row,"tipoprecio"])==3)
{
grid_detalle[row,"precio"]=Mycls.round(dt.art_precio3,m_config_decprecio);
grid_detalle[row,"preciobase"]=Mycls.round(dt.art_precio3,m_config_decprecio);
grid_detalle[row,"prcdesc"]=dt.art_desc3;
}
else if(Mycls.toint(grid_detalle[row,"tipoprecio"])==4)
{
grid_detalle[row,"precio"]=Mycls.round(dt.art_precio4,m_config_decprecio);
grid_detalle[row,"preciobase"]=Mycls.round(dt.art_precio4,m_config_decprecio);
grid_detalle[row,"prcdesc"]=dt.art_desc4;
}

// The limit price always comes from tier 4, whatever tier fills precio.
grid_detalle[row,"preciolimite"]=Mycls.round(dt.art_precio4,m_config_decprecio);

//Desgloce IVA
if(pagaivahead=="S")
{
//Esta encabezado paga IVA
if(m_config_desglocevta==1 && i.iva_valor>0)
{
// The header pays VAT and breakdown is on, so the tax-inclusive price is reduced to net. For
// example, 11.20 at 12% becomes 10.00.
grid_detalle[row,"precio"]=Detalle_EjecutaDesgloce(grid_detalle[row,"precio"],i.iva_valor);
grid_detalle[row,"preciolimite"]=Detalle_EjecutaDesgloce(grid_detalle[row,"preciolimite"],i.iva_valor);
}
}
else
{
//Esta cabecera NO PAGA IVA
if(m_config_desglocevta==0 && i.iva_valor>0)
{
// The header does not pay VAT and breakdown is off, so tax is added to the price. For example,
// 10.00 at 12% becomes 11.20. preciolimite is left untouched on this path.
grid_detalle[row,"precio"]=Mycls.round(Mycls.todec(grid_detalle[row,"precio"])+(Mycls.todec(grid_detalle[row,"precio"])*(i.iva_valor/100)),m_config_decprecio);
}
}

grid_detalle[row,"parcial"]=0;
grid_detalle[row,"descuento"]=0;
grid_detalle[row,"valido"]=1;

// A line id is given only to rows that have none. Looking up a row again keeps its id, and the
// counter only grows.
if(Mycls.toint(grid_detalle[row,"lineaid"])==0)
{
grid_detalle[row,"lineaid"]=last_lineaid+1;
last_lineaid++;
}
ret=true;
}
}
else
{
//Reset de Valores Articulo
grid_detalle[row,"tipoprecio"]="0";
grid_detalle[row,"cantidad"]=0;
grid_detalle[row,"prcdesc"]=0;
grid_detalle[row,"manejastock"]=0;
grid_detalle[row,"pagaiva"]=0;
grid_detalle[row,"ivacod"]=0;
grid_detalle[row,"ivaprc"]=0;
grid_detalle[row,"stock"]=0;
grid_detalle[row,"precio"]=0;
grid_detalle[row,"preciolimite"]=0;
grid_detalle[row,"parcial"]=0;
grid_detalle[row,"descuento"]=0;

// A "-" row is still valid and numbered, with every amount zeroed.
grid_detalle[row,"valido"]=1;
if(Mycls.toint(grid_detalle[row,"lineaid"])==0)
{
grid_detalle[row,"lineaid"]=last_lineaid+1;
last_lineaid++;
}
ret=true;
}
}
else
{
// An empty code clears the row and leaves ret false, so the cursor goes back to the article
// column.
Detalle_ResetLinea(row);
}
if(!ret){grid_detalle.Col=grid_detalle.Cols["articulo"].Index;}
return ret;
}
catch(Exception E)
{
clscom.msgerror_ex(E);
return false;
}
}

/// <summary>
/// Refreshes price, tax and discount for a row already filled. The chosen tier is kept, with 0
/// raised to 1, and the warehouse is sent as 0. Description and stock are not touched, and errors
/// are shown rather than returned.
/// </summary>
private async Task Detalle_ObtenerPrecioProducto(int row)
{
try
{
if(grid_detalle[row,"articulo"].ToString()!=""&&grid_detalle[row,"articulo"].ToString()!="-")
{
var pagaivahead=combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
int suc=Mycls.toint(txt_sucursal.Value);

//Buscar Datos Articulo

mod_fact_search_productstock dt;
mod_apiresp ddt=await clscom.Api_Get("srv_fact","fact_search_prodprecstock","art="+grid_detalle[row,"articulo"]?.ToString()+"&suc="+suc.ToString()+"&bod=0",true,e_servidor.local);
if(ddt.valido)
{
dt=JsonConvert.DeserializeObject<SamServer.mod_fact_search_productstock>(ddt.content);
if(dt.art_codigo!="")
{
grid_detalle[row,"pagaiva"]=dt.art_cobra_iva;
var i = BuscarIVA(dt.art_cobra_iva);
grid_detalle[row,"ivacod"]=i.iva_codigo;
grid_detalle[row,"ivaprc"]=i.iva_valor;

//Valores del Item

if(Mycls.toint(grid_detalle[row,"tipoprecio"])==0){ grid_detalle[row,"tipoprecio"]=1; }

if(Mycls.toint(grid_detalle[row,"tipoprecio"])==1)
{
grid_detalle[row,"precio"]=Mycls.round(dt.art_precio1,m_config_decprecio);
grid_detalle[row,"preciobase"]=Mycls.round(dt.art_precio1,m_config_decprecio);
grid_detalle[row,"prcdesc"]=dt.art_desc1;
}
else if(Mycls.toint(grid_detalle[row,"tipoprecio"])==2)
{
grid_detalle[row,"precio"]=Mycls.round(dt.art_precio2,m_config_decprecio);
grid_detalle[row,"preciobase"]=Mycls.round(dt.art_precio2,m_config_decprecio);
grid_detalle[row,"prcdesc"]=dt.art_desc2;
}
else if(Mycls.toint(grid_detalle[row,"tipoprecio"])==3)
{
grid_detalle[row,"precio"]=Mycls.round(dt.art_precio3,m_config_decprecio);
grid_detalle[row,"preciobase"]=Mycls.round(dt.art_precio3,m_config_decprecio);
grid_detalle[row,"prcdesc"]=dt.art_desc3;
}
else if(Mycls.toint(grid_detalle[row,"tipoprecio"])==4)
{
grid_detalle[row,"precio"]=Mycls.round(dt.art_precio4,m_config_decprecio);
grid_detalle[row,"preciobase"]=Mycls.round(dt.art_precio4,m_config_decprecio);
grid_detalle[row,"prcdesc"]=dt.art_desc4;
}

grid_detalle[row,"preciolimite"]=Mycls.round(dt.art_precio4,m_config_decprecio);
//Desgloce IVA
if(pagaivahead=="S")
{
//Esta cabecera sigue el patron de la cabecera
if(m_config_desglocevta==1 && i.iva_valor>0)
{
grid_detalle[row,"precio"]=Detalle_EjecutaDesgloce(grid_detalle[row,"precio"],i.iva_valor);
grid_detalle[row,"preciolimite"]=Detalle_EjecutaDesgloce(grid_detalle[row,"preciolimite"],i.iva_valor);
}
}
else
{
//Esta cabecera NO PAGA IVA
if(m_config_desglocevta==0 && Mycls.toint(grid_detalle[row,"pagaiva"])==1)
{
grid_detalle[row,"precio"]=Mycls.round(Mycls.todec(grid_detalle[row,"precio"])+(Mycls.todec(grid_detalle[row,"precio"])*(i.iva_valor/100)),m_config_decprecio);
}

}
// Amounts are rebuilt from the current quantity. For example, 3 × 11.20 gives a parcial of 33.60,
// and a prcdesc of 10 gives a descuento of 3.36.
grid_detalle[row,"parcial"]=Mycls.round(Mycls.todec(grid_detalle[row,"cantidad"])*Mycls.todec(grid_detalle[row,"precio"]),m_config_deccalculo);
grid_detalle[row,"descuento"]=Mycls.round(Mycls.todec(grid_detalle[row,"parcial"])*(Mycls.todec(grid_detalle[row,"prcdesc"])/100),m_config_deccalculo);

return;
}
}
}
else
{
Detalle_ResetLinea(row);
}
}
catch(Exception E)
{
clscom.msgerror_ex(E);
}
}

/// <summary>
/// With row &gt; 0, that row's amounts are refreshed first. Every grid row is then repriced from
/// preciobase and the header VAT option, and the subtotal, discount, VAT and total boxes are
/// written. resetiva re-resolves each row's rate from its pagaiva code.
/// </summary>
private void Detalle_SumatoriaLinea(int row,bool resetiva)
{
if(row>0){
grid_detalle[row,"parcial"]=Mycls.round(Mycls.todec(grid_detalle[row,"cantidad"])*Mycls.todec(grid_detalle[row,"precio"]),m_config_deccalculo);
grid_detalle[row,"descuento"]=Mycls.round(Mycls.todec(grid_detalle[row,"parcial"])*(Mycls.todec(grid_detalle[row,"prcdesc"])/100),m_config_deccalculo);}
var pagaivahead=combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();

decimal subtotal= 0;
decimal descuento = 0;
decimal impuesto= 0;
m_txt_subtotal_iva=0;
m_txt_subtotal_0=0;
decimal ivaprc;
decimal preciobase;
decimal precioFinal;
decimal parcial;
decimal desc;
int tipoprecio;

System.Collections.Hashtable ht_iva=new System.Collections.Hashtable();

// Rows start at 1, so row 0 never enters the totals.
for(int i=1;i<=grid_detalle.Rows.Count-1;i++)
{
ivaprc=0;
if(resetiva)
{
int ivacod=Mycls.toint(grid_detalle[i,"pagaiva"]);
SamServer.mod_fact_iva iv = BuscarIVA(ivacod);
grid_detalle[i,"ivacod"]=iv.iva_codigo;
grid_detalle[i,"ivaprc"]=iv.iva_valor;
ivaprc=iv.iva_valor;
}
else
{
ivaprc=Mycls.todec(grid_detalle[i,"ivaprc"]);
}


desc=Mycls.todec(grid_detalle[i,"prcdesc"]);
preciobase=Mycls.todec(grid_detalle[i,"preciobase"]);
// The price is rebuilt from preciobase on every call. Repeated calls therefore never apply the
// breakdown or the surcharge twice.
precioFinal=Mycls.todec(grid_detalle[i,"preciobase"]);
tipoprecio=Mycls.toint(grid_detalle[i,"tipoprecio"]);
if(pagaivahead=="S" && m_config_desglocevta==1 && ivaprc>0)
{
precioFinal=Detalle_EjecutaDesgloce(preciobase,ivaprc);
}
else if(pagaivahead!="S" && m_config_desglocevta==0 && ivaprc>0 && tipoprecio>0)
{
precioFinal=Mycls.round(preciobase+(preciobase*(ivaprc/100)),m_config_decprecio);
}
parcial=Mycls.round(Mycls.todec(grid_detalle[i,"cantidad"])*precioFinal,m_config_deccalculo);
desc=Mycls.round(parcial*(desc/100),m_config_deccalculo);

grid_detalle[i,"precio"]=precioFinal;
grid_detalle[i,"parcial"]=parcial;
grid_detalle[i,"descuento"]=desc;

subtotal=subtotal + parcial;
descuento=descuento + desc;

// Net amounts (parcial minus discount) are grouped by rate, so VAT is rounded once per rate rather
// than per line. Untaxed lines, or all lines when the header does not pay VAT, go to
// m_txt_subtotal_0.
if(ivaprc>0 && pagaivahead=="S")
{
m_txt_subtotal_iva=m_txt_subtotal_iva+(parcial-desc);

if(!ht_iva.ContainsKey(ivaprc)){ht_iva.Add(ivaprc,parcial-desc);}
else
{
decimal temp_value=(decimal)ht_iva[ivaprc];
temp_value=temp_value+(parcial-desc);
ht_iva[ivaprc]=temp_value;
}
}
else
{m_txt_subtotal_0=m_txt_subtotal_0+(parcial-desc);}
}

if(pagaivahead=="S")
{
foreach (System.Collections.DictionaryEntry item in ht_iva)
{
decimal ivapor=(decimal)item.Key;
decimal total_iva=(decimal)item.Value;
// For each rate, the net is rounded to calculation decimals, then the tax is rounded to 2. For
// example, 100.00 at 12% gives 12.00, and the results for all rates are summed.
impuesto=impuesto+Mycls.round(Mycls.round(total_iva,m_config_deccalculo)*(ivapor/100),2);
}
}

txt_subtotal.Value=Mycls.round(subtotal,2);
txt_descuento.Value=Mycls.round(descuento,2);
txt_iva.Value=Mycls.round(impuesto,2);
// Each part is rounded to 2 before combining. For example, 100.00 − 10.00 + 10.80 gives 100.80.
txt_total_proforma.Value=Mycls.round(subtotal,2)-Mycls.round(descuento,2)+Mycls.round(impuesto,2);

}

/// <summary>
/// Removes VAT from a tax-inclusive value, rounded to price decimals. For example, 11.20 at 12
/// gives 10.00, and a rate of 0 only rounds the value.
/// </summary>
private decimal Detalle_EjecutaDesgloce(object valor,decimal ivaprc)
{
return Mycls.round(Mycls.todec(valor)/(1+ivaprc/100),m_config_decprecio);
}

private void Detalle_SetStock(int row)
{
// Stock is 0 for articles that don't manage it, so any positive quantity there turns pink.
if(Mycls.todec(grid_detalle[row,"cantidad"])>Mycls.todec(grid_detalle[row,"stock"]))
{grid_detalle.SetCellStyle(row,"cantidad",StylePink);}
else
{grid_detalle.SetCellStyle(row,"cantidad",StyleWhite);}
}

/// <summary>
/// Checks run in order, and the first failure shows its message, focuses the client field and
/// returns false.
/// </summary>
private bool VerificarAlGrabar()
{
if(m_txt_cliente_tdoc.ToString()==""||Mycls.toint(txt_cliente.Value)==0||(txt_cliente_nombre.Text.Trim()==""))
{
clscom.msgerror("Error en cliente seleccionado...");
txt_cliente.Focus();
return false;
}
if(m_txt_cliente_tdoc=="F")
{
// Clients of type "F" must be client 1 with exactly this document value.
if(Mycls.toint(txt_cliente.Value)!=1||m_txt_cliente_doc!="9999999999999")
{
clscom.msgerror("Error en cliente consumidor final...");
txt_cliente.Focus();
return false;
}
}

//Test Vaidez de Documentos de Identificación
if(m_txt_cliente_tdoc!="F")
{
bool valida=false;
// Only types P, C and R are validated, and any other type leaves valida false and is rejected.
if(m_txt_cliente_tdoc=="P"){valida=clscom.Valida_Pasaporte(m_txt_cliente_doc);}
if(m_txt_cliente_tdoc=="C"){valida=clscom.Valida_Cedula(m_txt_cliente_doc);}
if(m_txt_cliente_tdoc=="R"){valida=clscom.Valida_RUC_Final(m_txt_cliente_doc);}

if(!valida)
{
clscom.msgerror("Error en el documento del cliente...");
txt_cliente.Focus();
return false;
}
}

// Client 1 is refused any payment code above 2.
if(Mycls.tolng(txt_cliente.Value)==1 && Mycls.toint(txt_formapago.Value)>2)
{
clscom.msgerror("No es permitido vender a crédito a consumidor final...");
txt_cliente.Focus();
return false;
}
// This compares against the total last written by Detalle_SumatoriaLinea, so a stale total gives a
// stale result.
if(Mycls.tolng(txt_cliente.Value)==1 && Mycls.todec(txt_total_proforma.Value)>m_config_limiteconsumidor)
{
clscom.msgerror("Consumidor final sobrepasa el monto máximo de venta...");
txt_cliente.Focus();
return false;
}


return true;
}

}
}
