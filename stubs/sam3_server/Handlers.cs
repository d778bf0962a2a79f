// Part of the stand-in for the ERP's REST server: the named handlers that tasks.json points to
// with "handler" (sign-in and session, users, permissions, sessions list, configuration, devices).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        private delegate Answer Handler(Server s, Req r, TaskDef d);

        private static readonly Dictionary<string, Handler> m_handlers = new()
        {
            ["updatestate"] = (s, r, d) => Answer.Text(s.st.Rows("mant_actualizaciones").OfType<JsonObject>()
                .Where(x => Store.Same(Store.Str(x["app"]), r.P("app"))).Select(x => Store.Num(x["valor"])).DefaultIfEmpty(0).Max().ToString(CultureInfo.InvariantCulture)),
            ["prelogin"] = (s, r, d) => s.PreLogin(r),
            ["login"] = (s, r, d) => s.Login(r),
            ["logout"] = (s, r, d) => s.EndSession(r.Ses, "CERRADA"),
            ["ping"] = (s, r, d) => { r.Ses["sesion_lastping"] = Store.Now(); r.Ses["expira"] = Expira(); s.st.Save("mant_sesiones"); return Answer.Text("1"); },
            ["getpermiso"] = (s, r, d) => Answer.Text(s.Autorizado(r) ? "1" : "0"),
            ["getpermiso2"] = (s, r, d) => s.Permiso2(r),
            ["confgeneral"] = (s, r, d) => Answer.Json(new JsonObject
            {
                ["version"] = Store.Str(r.Cia["version"]),
                ["suspendido"] = (int)Store.Num(r.Cia["cia_suspendido"]),
                ["suspendido_razon"] = Store.Str(r.Cia["cia_susprazon"]),
                ["config_altf3series"] = (int)Store.Num(s.ConfigValue(r, "CONFIG_ALTF3SERIES")),
            }),
            ["background"] = (s, r, d) =>
            {
                var img = s.st.Rows("mant_imagenes").OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["id"]), "FONDO"));
                return Answer.Json(new JsonObject { ["valido"] = img == null ? 0 : 1, ["id"] = Store.Str(img?["id"]), ["imagen"] = Store.Str(img?["imagen"]) });
            },
            ["usuarios_get"] = (s, r, d) => Answer.Json(new JsonObject { ["usuario"] = Store.Public(s.UserByName(r.P("usuario")) ?? throw new Refusal(404, "Usuario no encontrado.")) }),
            ["usuarios_save"] = (s, r, d) => s.UsuarioSave(r),
            ["usuarios_eliminar"] = (s, r, d) => s.UsuarioEliminar(r),
            ["usuarios_clavesave"] = (s, r, d) => s.ClaveSave(r),
            ["usuariossucs_get"] = (s, r, d) => s.UsuarioSucsGet(r),
            ["usuariossucs_save"] = (s, r, d) => s.UsuarioSucsSave(r),
            ["permisos_get"] = (s, r, d) => s.PermisosGet(r),
            ["permisos_save"] = (s, r, d) => s.PermisosSave(r),
            ["permisos_resumen"] = (s, r, d) => s.PermisosResumen(r),
            ["sesiones_lista"] = (s, r, d) => s.Sesiones(r, true),
            ["sesiones_det"] = (s, r, d) => s.Sesiones(r, false),
            ["sesiones_delete"] = (s, r, d) =>
            {
                var ses = s.st.Rows("mant_sesiones").OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["sesion_id"]), Store.Str(r.Body))) ?? throw new Refusal(404, "Sesión no encontrada.");
                return s.EndSession(ses, "DESCONECTADA");
            },
            ["config_get"] = (s, r, d) => s.ConfigGet(r),
            ["mob_registrar"] = (s, r, d) => Answer.Text(s.NuevoDispositivo(r.P("customuser") != "" ? r.P("customuser") : Store.Str(r.User["user_username"]))),
            ["mob_code"] = (s, r, d) =>
            {
                var u = s.UserByName(r.P("usuario")) ?? throw new Refusal(404, "Usuario no encontrado.");
                string code = s.NuevoDispositivo(Store.Str(u["user_username"]));
                return Answer.Json(new JsonObject { ["user_username"] = Store.Str(u["user_username"]), ["user_nombre"] = Store.Str(u["user_nombre"]), ["user_articulo"] = code });
            },
            ["mob_lista"] = (s, r, d) =>
            {
                var con = s.st.Rows("mob_dispositivos").OfType<JsonObject>().Select(x => Store.Str(x["disp_usuario"])).ToList();
                var rows = s.st.Rows("mant_usuarios").OfType<JsonObject>().Where(u => con.Any(c => Store.Same(c, Store.Str(u["user_username"]))) && Matches(r, d, u));
                return Answer.Json(new JsonObject { ["mant_usuarios"] = new JsonArray(rows.Select(u => (JsonNode)Store.Public(u)).ToArray()) });
            },
            // balances of bank accounts and cash boxes (Handlers.banks.cs); the last record saved in a collection
            ["ban_saldos"] = (s, r, d) => s.BanSaldos(r),
            ["ban_saldo"] = (s, r, d) => s.BanSaldo(r),
            ["caj_saldos"] = (s, r, d) => s.CajSaldos(r),
            ["caj_saldo"] = (s, r, d) => s.CajSaldo(r),
            ["ban_conc_lista"] = (s, r, d) => s.ConcLista(r),
            ["ban_conc_get"] = (s, r, d) => s.ConcGet(r),
            ["ban_conc_crear"] = (s, r, d) => s.ConcCrear(r),
            ["ban_conc_save"] = (s, r, d) => s.ConcSave(r),
            ["ban_conc_del"] = (s, r, d) => s.ConcDel(r),
            ["ban_conc_ver"] = (s, r, d) => s.ConcVer(r),
            ["ultimo"] = (s, r, d) => Answer.Json(s.st.Rows(d.Coll).OfType<JsonObject>().Select(x => (JsonNode)Store.Public(x)).LastOrDefault() ?? new JsonObject()),
            // stock and kardex computed from the inventory transactions (Handlers.inventory.cs)
            ["inv_stock"] = (s, r, d) => s.InvStock(r, d),
            ["fact_preciosexist"] = (s, r, d) => s.PreciosExist(r, d),
            ["fact_factget_dev"] = (s, r, d) => s.FacturaDevuelta(r, d),
            ["inv_kardex"] = (s, r, d) => s.InvKardex(r),
            ["inv_tipos"] = (s, r, d) => s.InvTipos(r, d),
            ["inv_conteo"] = (s, r, d) => s.InvConteoProc(r),
            ["inv_conteo_save"] = (s, r, d) => s.InvConteoSave(r),
            ["inv_existdet"] = (s, r, d) => s.InvExistDet(r, d),
            // sales maintenance (Handlers.salesmaint.cs)
            ["fact_garantias_lista"] = (s, r, d) => s.GarantiasLista(r, d),
            ["fact_cajaxusuario_lista"] = (s, r, d) => s.CajaxUsuarioLista(r),
            ["fact_cajaxusuario_caja"] = (s, r, d) => s.CajaxUsuarioSave(r, null),
            ["fact_cajaxusuario_auth"] = (s, r, d) => s.CajaxUsuarioSave(r, ""),
            ["fact_cajaxusuario_auth2"] = (s, r, d) => s.CajaxUsuarioSave(r, "2"),
            ["fact_cajaxusuario_authnc"] = (s, r, d) => s.CajaxUsuarioSave(r, "nc"),
            ["fact_cajaxusuario_delete"] = (s, r, d) => s.CajaxUsuarioSave(r, null, true),
            ["fact_precxsucs_init"] = (s, r, d) => s.PrecSucsInit(r, d),
            ["fact_precxsucs_seleccion"] = (s, r, d) => s.PrecSucsSeleccion(r),
            ["fact_precxsucs_lista"] = (s, r, d) => s.PrecSucsLista(r),
            ["fact_metas_lista"] = (s, r, d) => s.MetasLista(r, d),
            ["fact_metas_save"] = (s, r, d) => s.MetasSave(r, d),
            // purchases and payables (Handlers.purchases.cs)
            ["cxp_proveedor_buscar"] = (s, r, d) => s.ProveedorBuscar(r, d),
            ["cxp_nota_ver"] = (s, r, d) => s.NotaVer(r, d),
            ["comp_anexo_save"] = (s, r, d) => s.AnexoSave(r, d),
            ["comp_compra_mod"] = (s, r, d) => s.CompraMod(r, d),
            ["comp_verifica"] = (s, r, d) => s.CompraVerifica(r, d),
            ["comp_ordenes_lineas"] = (s, r, d) => s.OrdenesLineas(r),
            ["comp_analisis_ids"] = (s, r, d) => s.AnalisisIds(r, d),
            ["comp_analisis_lista"] = (s, r, d) => s.AnalisisRot(r),
            ["comp_analisis_lineas"] = (s, r, d) => s.AnalisisLineasLista(r),
            // journal entry approval (Handlers.accounting.cs)
            ["cont_diario_aprobar"] = (s, r, d) => s.DiarioAprobar(r, d),
            ["efact_emisores"] = (s, r, d) => s.Emisores(r, d),
            // the ledger: account movements, balances and statements, unbalanced entries (Handlers.accounting.cs)
            ["cont_movimientos"] = (s, r, d) => s.CuentaMovimientos(r),
            ["cont_movimientos_proc"] = (s, r, d) => s.MovimientosProceso(r),
            ["cont_movimientos_rango"] = (s, r, d) => Answer.Json(new JsonObject { ["cont_diario_det"] = s.MovimientosRango(r) }),
            ["cont_saldos"] = (s, r, d) => s.ContSaldos(r),
            ["cont_cuentas"] = (s, r, d) => s.ContCuentas(r),
            ["cont_listdiarios"] = (s, r, d) => s.ListDiarios(r),
            ["cont_comperroneos"] = (s, r, d) => s.CompErroneos(r),
            // the modules' period closings (Handlers.closings.cs)
            ["cierre"] = (s, r, d) => s.Cierre(r),
            // receivables (Handlers.receivables.cs)
            ["cxc_banco_save"] = (s, r, d) => s.BancoSave(r, d),
            // receivables and payables ledgers (Handlers.receivables.cs, Handlers.purchases.cs)
            ["cxc_cartera"] = (s, r, d) => s.CxcAnswer(r),
            ["cxp_cartera"] = (s, r, d) => s.CxpAnswer(r),
            ["flujocaja"] = (s, r, d) => s.FlujoCaja(r),
            ["cxc_cliente_venta"] = (s, r, d) => s.ClienteVenta(r, d),
            ["cxc_cliente_pos"] = (s, r, d) => s.ClientePos(r, d),
            // payroll (Handlers.payroll.cs)
            ["rol_revisa"] = (s, r, d) => s.RolRevisa(r),
            ["rol_deudas"] = (s, r, d) => s.RolDeudas(r),
        };

        // ---------------------------------------------------------------- sign-in and session

        public static string HashClave(string clave) =>
            Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes("sam3:" + (clave ?? "").Trim().ToUpperInvariant())));

        private static JsonNode Expira() => DateTime.Now.AddHours(12).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

        /// <summary>Reads what the client ciphers with its StringEncrypt (same key, salt and
        /// derivation as the client's StringDecrypt).</summary>
        private static string Decrypt(string cipher)
        {
            try
            {
                byte[] bytes = Convert.FromBase64String((cipher ?? "").Replace(" ", "+"));
                using Aes aes = Aes.Create();
#pragma warning disable SYSLIB0041
                var key = new PasswordDeriveBytes("<ENCRYPTION_KEY>", Encoding.UTF8.GetBytes("<SALT_PLACEHOLDER>"));
#pragma warning restore SYSLIB0041
                aes.Key = key.GetBytes(32);
                aes.IV = key.GetBytes(16);
                return Encoding.Unicode.GetString(aes.CreateDecryptor().TransformFinalBlock(bytes, 0, bytes.Length));
            }
            catch (Exception) { return null; }
        }

        private void CheckToken(Req r)
        {
            var now = DateTime.Now;
            r.Ses = r.Token == "" ? null : st.Rows("mant_sesiones").OfType<JsonObject>().FirstOrDefault(x =>
                Store.Str(x["sesion_token"]) == r.Token && Store.Str(x["sesion_activo"]) == "ACT" && Store.Date(Store.Str(x["expira"])) > now);
            r.User = r.Ses == null ? null : UserByName(Store.Str(r.Ses["sesion_usuario"]));
            r.Cia = r.Ses == null ? null : st.Rows("mant_companias").OfType<JsonObject>().FirstOrDefault(c => Store.Same(Store.Str(c["cia_numero"]), Store.Str(r.Ses["sesion_compania"])));
            if (r.Ses == null || r.User == null || r.Cia == null)
                throw new Refusal(401, "Sesión no válida o expirada. Ingrese nuevamente al sistema.");
        }

        public JsonObject UserByName(string name) =>
            st.Rows("mant_usuarios").OfType<JsonObject>().FirstOrDefault(u => Store.Same(Store.Str(u["user_username"]), name));

        /// <summary>Checks the credentials the sign-in window sends (app@@user@@password).</summary>
        private JsonObject Credenciales(Req r)
        {
            string[] p = (Decrypt(Store.Str(r.Body?["credtoken"])) ?? "").Split("@@");
            if (p.Length != 3) throw new Refusal(400, "Credenciales no válidas.");
            var u = UserByName(p[1].Trim());
            if (u == null || Store.Str(u["user_clavehash"]) != HashClave(p[2]))
                throw new Refusal(401, "Usuario o contraseña incorrectos.");
            if (Store.Num(u["user_activocia"]) != 1)
                throw new Refusal(403, "El usuario " + p[1].Trim() + " está inactivo, consulte con el administrador del sistema.");
            if (Store.Num(u["user_clavetemp"]) == 1 && Store.Date(Store.Str(u["user_clavetemp_fecha"]))?.AddHours(48) < DateTime.Now)
                throw new Refusal(401, "La contraseña temporal ha expirado, solicite una nueva al administrador.");
            return u;
        }

        private Answer PreLogin(Req r)
        {
            var u = Credenciales(r);
            var cias = st.Rows("mant_companias").OfType<JsonObject>().Where(c => c["cia_activa"] == null || Store.Num(c["cia_activa"]) == 1)
                .Select(c => (JsonNode)new JsonObject { ["cia_numero"] = (int)Store.Num(c["cia_numero"]), ["cia_nombre"] = Store.Str(c["cia_nombre"]), ["cia_default"] = (int)Store.Num(c["cia_default"]), ["cia_ruc"] = Store.Str(c["cia_ruc"]) });
            return Answer.Json(new JsonObject
            {
                ["user_logged"] = 1, ["user_activo"] = 1, ["user_correo"] = Store.Str(u["user_correo"]), ["user_correo_verif"] = (int)Store.Num(u["user_correo_verif"]),
                ["user_msg"] = "", ["user_intentid"] = DateTimeOffset.Now.ToUnixTimeMilliseconds(), ["user_companias"] = new JsonArray(cias.ToArray()), ["user_mobneedaut"] = 0,
            });
        }

        private Answer Login(Req r)
        {
            var u = Credenciales(r);
            string app = Decrypt(Store.Str(r.Body?["credtoken"])).Split("@@")[0];
            var cia = st.Rows("mant_companias").OfType<JsonObject>().FirstOrDefault(c => Store.Same(Store.Str(c["cia_numero"]), Store.Str(r.Body?["compania"])))
                ?? throw new Refusal(400, "Compañía no válida.");
            string user = Store.Str(u["user_username"]);
            // The branch: the user's default one, else the company's, else the first.
            var datos = st.Rows("mant_usuarios_data").OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["usrdata_usuario"]), user)).ToList();
            var sucs = st.Rows("mant_sucursales").OfType<JsonObject>().ToList();
            string suc = datos.Where(x => Store.Str(x["usrdata_tipo"]) == "S" && Store.Num(x["usrdata_default"]) == 1).Select(x => Store.Str(x["usrdata_numero"])).FirstOrDefault()
                ?? (Store.IsBlank(cia["suc_default"]) ? null : Store.Str(cia["suc_default"])) ?? sucs.Select(x => Store.Str(x["suc_numero"])).FirstOrDefault() ?? "0";
            var sucrec = sucs.FirstOrDefault(x => Store.Same(Store.Str(x["suc_numero"]), suc));
            var caja = st.Rows("mant_usuarios_cajas").OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["usrcaja_usuario"]), user) && Store.Num(x["usrcaja_default"]) == 1);
            var cajarec = caja == null ? null : st.Rows("caja_cuentas").OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["caja_cuenta"]), Store.Str(caja["usrcaja_caja"])));
            string[] conn = (Decrypt(Store.Str(r.Body?["conntoken"])) ?? "").Split("@@");
            string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
            var sesiones = st.Rows("mant_sesiones");
            var ses = new JsonObject
            {
                ["sesion_id"] = sesiones.OfType<JsonObject>().Select(x => (long)Store.Num(x["sesion_id"])).DefaultIfEmpty(0).Max() + 1,
                ["sesion_activo"] = "ACT", ["sesion_terminado"] = 0, ["sesion_estado"] = "ACTIVA",
                ["sesion_usuario"] = user, ["user_username"] = user, ["user_nombre"] = Store.Str(u["user_nombre"]),
                ["sesion_compania"] = (int)Store.Num(cia["cia_numero"]), ["sesion_sucursal"] = (int)Store.Num(JsonValue.Create(suc)),
                ["sesion_app"] = app, ["sesion_device"] = conn.Length > 0 ? conn[0] : "", ["sesion_pc"] = conn.Length > 1 ? conn[1] : "",
                ["sesion_ip"] = "127.0.0.1", ["sesion_info"] = conn.Length > 4 ? conn[^2] : "",
                ["sesion_ingreso"] = Store.Now(), ["sesion_lastping"] = Store.Now(), ["expira"] = Expira(), ["sesion_token"] = token,
            };
            sesiones.Add(ses);
            st.Save("mant_sesiones");
            bool temp = Store.Num(u["user_clavetemp"]) == 1;
            return Answer.Json(new JsonObject
            {
                ["user_logged"] = 1, ["usuario"] = user, ["app"] = app, ["dbversion"] = Store.Str(cia["version"]),
                ["usuario_nombre"] = Store.Str(u["user_nombre"]),
                ["compania"] = (int)Store.Num(cia["cia_numero"]), ["compania_nombre"] = Store.Str(cia["cia_nombre"]),
                ["compania_razonsocial"] = Store.Str(cia["cia_razonsocial"]), ["compania_nombrecomerc"] = Store.Str(cia["cia_nombrecomerc"]),
                ["compania_ruc"] = Store.Str(cia["cia_ruc"]), ["compania_direccion"] = Store.Str(cia["cia_direccion"]),
                ["compania_telefono"] = Store.Str(cia["cia_telefono"]), ["compania_codigo"] = Store.Str(cia["cia_codigo"]),
                ["sucursal"] = ses["sesion_sucursal"].DeepClone(), ["sucursal_nombre"] = Store.Str(sucrec?["suc_descripcion"]),
                ["caja_nombre"] = Store.Str(cajarec?["caja_descripcion"]),
                ["usuario_supervisor"] = (int)Store.Num(u["user_supervisor"]), ["usuario_administrador"] = (int)Store.Num(u["user_admin"]),
                ["usuario_empleado"] = (long)Store.Num(u["user_empleado"]), ["usuario_role"] = Store.Str(u["user_role"]), ["usuario_mobile"] = (int)Store.Num(u["usrxcia_mobile"]),
                ["token"] = token, ["expira"] = ses["expira"].DeepClone(),
                ["tempacc_istemp"] = temp ? 1 : 0, ["tempacc_timestamp"] = temp ? Store.Str(u["user_clavetemp_fecha"]) : "0001-01-01T00:00:00",
                ["user_sesiondup"] = 0, ["mensaje"] = "",
            });
        }

        private Answer EndSession(JsonObject ses, string estado)
        {
            ses["sesion_activo"] = "";
            ses["sesion_terminado"] = 1;
            ses["sesion_estado"] = estado;
            ses["sesion_fin"] = Store.Now();
            st.Save("mant_sesiones");
            return Answer.Text("1");
        }

        // ---------------------------------------------------------------- permissions

        private bool EsAdmin(Req r) => Store.Num(r.User["user_admin"]) == 1 || Store.Num(r.User["user_supervisor"]) == 1;

        private static readonly string[] m_flags = { "permit_ejec", "permit_cons", "permit_mod", "permit_creat", "permit_print", "permit_mant" };

        /// <summary>The grant field for a permission sent as its number (2..7) or its name.</summary>
        private static string Flag(string perm)
        {
            if (int.TryParse(perm, out int n)) return m_flags[Math.Clamp(n - 2, 0, m_flags.Length - 1)];
            perm = perm.ToLowerInvariant();
            return perm.Contains("cons") ? "permit_cons" : perm.Contains("crea") ? "permit_creat" : perm.Contains("print") || perm.Contains("impr") ? "permit_print"
                : perm.Contains("mant") ? "permit_mant" : perm.Contains("mod") ? "permit_mod" : "permit_ejec";
        }

        private IEnumerable<JsonObject> Grants(Req r) =>
            st.Rows("mant_permisos").OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["permit_user"]), Store.Str(r.User["user_username"]))
                && (Store.IsBlank(x["permit_sucursal"]) || Store.Same(Store.Str(x["permit_sucursal"]), Store.Str(r.Ses["sesion_sucursal"]))));

        /// <summary>mod1/opt1/perm1 … mod3/opt3/perm3 combined by andor; the administrator and
        /// supervisors may do everything, other users what their stored grants say.</summary>
        private bool Autorizado(Req r)
        {
            if (EsAdmin(r)) return true;
            var checks = new List<bool>();
            for (int i = 1; i <= 3; i++)
            {
                string mod = r.P("mod" + i), opt = r.P("opt" + i);
                if (mod == "") continue;
                string flag = Flag(r.P("perm" + i));
                checks.Add(Grants(r).Any(x => Store.Same(Store.Str(x["permit_tipo"]), mod) && Store.Same(Store.Str(x["permit_descripcion"]), opt) && Store.Num(x[flag]) == 1));
            }
            return checks.Count > 0 && (r.P("andor").Equals("OR", StringComparison.OrdinalIgnoreCase) ? checks.Any(c => c) : checks.All(c => c));
        }

        private Answer Permiso2(Req r)
        {
            bool susp = r.P("validasusp") == "1" && Store.Num(r.Cia["cia_suspendido"]) == 1;
            bool ok = !susp && Autorizado(r);
            return Answer.Json(new JsonObject
            {
                ["autorizado"] = ok ? 1 : 0, ["suspendido"] = susp ? 1 : 0,
                ["mensaje"] = ok ? "" : susp ? Store.Str(r.Cia["cia_susprazon"]) : "El usuario no tiene permiso para la opción " + r.P("opt1") + ".",
            });
        }

        private static readonly Dictionary<string, string> m_modulos = new()
        {
            ["ban"] = "CA", ["caj"] = "CA", ["caja"] = "CA", ["cont"] = "CO", ["sri"] = "CO", ["efact"] = "CO", ["cxc"] = "CL", ["comp"] = "CM",
            ["fact"] = "FA", ["pos"] = "FA", ["food"] = "FA", ["cate"] = "FA", ["export"] = "FA", ["inv"] = "IN", ["cxp"] = "PR", ["rol"] = "RO",
        };

        /// <summary>A permission string as the forms read it: one S/N per permission, in the order
        /// of e_permiso (ejecutar, consultar, modificar, crear, imprimir, mantenimiento). A named one
        /// (PERMISO_FECHAS) is the user's grant of that name in the module where there is one.</summary>
        private string PermisoStr(Req r, string nombre = "")
        {
            if (EsAdmin(r)) return new string('S', 16);
            string mod = m_modulos.GetValueOrDefault(r.Task.Split('_')[0], "");
            var g = Grants(r).Where(x => Store.Same(Store.Str(x["permit_tipo"]), mod)).ToList();
            if (g.Any(x => Store.Same(Store.Str(x["permit_descripcion"]), nombre))) g = g.Where(x => Store.Same(Store.Str(x["permit_descripcion"]), nombre)).ToList();
            return string.Concat(m_flags.Select(f => g.Any(x => Store.Num(x[f]) == 1) ? "S" : "N")).PadRight(16, 'N');
        }

        private Answer PermisosGet(Req r)
        {
            string user = r.P("usuario"), suc = r.P("sucursal");
            var mine = st.Rows("mant_permisos").OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["permit_user"]), user) && Store.Same(Store.Str(x["permit_sucursal"]), suc)).ToList();
            var rows = st.Rows("mant_opciones").OfType<JsonObject>().Select(o =>
            {
                var g = mine.FirstOrDefault(x => Store.Same(Store.Str(x["permit_tipo"]), Store.Str(o["opc_tipo"])) && Store.Same(Store.Str(x["permit_descripcion"]), Store.Str(o["opc_descripcion"])));
                var p = new JsonObject
                {
                    ["permit_user"] = user, ["permit_sucursal"] = (int)Store.Num(JsonValue.Create(suc)), ["permit_tipo"] = Store.Str(o["opc_tipo"]),
                    ["permit_numero"] = (int)Store.Num(o["opc_numero"]), ["permit_descripcion"] = Store.Str(o["opc_descripcion"]),
                };
                foreach (string f in m_flags) { p[f] = (int)Store.Num(g?[f]); p[f.Replace("permit_", "permit_show_")] = 1; }
                return (JsonNode)p;
            });
            return Answer.Json(new JsonObject { ["mant_sucursales"] = AllBranches(r), ["mant_permisos"] = new JsonArray(rows.ToArray()) });
        }

        private Answer PermisosSave(Req r)
        {
            var rows = (r.Body as JsonArray)?.OfType<JsonObject>().ToList() ?? throw new Refusal(400, "No se recibieron permisos para grabar.");
            var all = st.Rows("mant_permisos");
            foreach (var (user, suc) in rows.Select(x => (Store.Str(x["permit_user"]), Store.Str(x["permit_sucursal"]))).Distinct().ToList())
                foreach (var x in all.OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["permit_user"]), user) && Store.Same(Store.Str(x["permit_sucursal"]), suc)).ToList()) all.Remove(x);
            foreach (var x in rows) all.Add(x.DeepClone());
            st.Save("mant_permisos");
            return Answer.Text("1");
        }

        private Answer PermisosResumen(Req r)
        {
            var sucs = st.Rows("mant_sucursales").OfType<JsonObject>().ToList();
            var res = st.Rows("mant_permisos").OfType<JsonObject>()
                .GroupBy(x => (Store.Str(x["permit_user"]), (int)Store.Num(x["permit_sucursal"])))
                .Select(g => new JsonObject
                {
                    ["permit_user"] = g.Key.Item1, ["user_nombre"] = Store.Str(UserByName(g.Key.Item1)?["user_nombre"]), ["permit_sucursal"] = g.Key.Item2,
                    ["suc_descripcion"] = g.Key.Item2 == 0 ? "TODAS" : Store.Str(sucs.FirstOrDefault(s => Store.Num(s["suc_numero"]) == g.Key.Item2)?["suc_descripcion"]),
                    ["permisos"] = g.Count(x => m_flags.Any(f => Store.Num(x[f]) == 1)),
                })
                .Where(x => Matches(r, new TaskDef { Search = new[] { "permit_user", "user_nombre" } }, x));
            return Answer.Json(new JsonObject { ["mant_permisos"] = new JsonArray(res.Select(x => (JsonNode)x).ToArray()) });
        }

        // ---------------------------------------------------------------- users

        private Answer UsuarioSave(Req r)
        {
            var rec = r.Body?["usuario"] as JsonObject ?? throw new Refusal(400, "No se recibieron los datos del usuario.");
            string name = Store.Str(rec["user_username"]).Trim().ToUpperInvariant();
            if (name == "" || name.Contains(' ')) throw new Refusal(400, "Ingrese un usuario válido (sin espacios).");
            var rows = st.Rows("mant_usuarios");
            var u = UserByName(name);
            // A record without its mail field (the devices screen) only renames an existing user.
            if (rec["user_correo"] == null)
            {
                if (u == null) throw new Refusal(404, "Usuario no encontrado.");
                if (Store.Str(rec["user_nombre"]).Trim() != "") u["user_nombre"] = Store.Str(rec["user_nombre"]).Trim();
                st.Save("mant_usuarios");
                return Answer.Text("1");
            }
            if (u != null && r.P("esnuevo") == "1") throw new Refusal(400, "El usuario " + name + " ya existe.");
            if (u == null && r.P("esnuevo") != "1") throw new Refusal(404, "Usuario no encontrado.");
            if (u == null)
            {
                u = new JsonObject { ["user_username"] = name, ["user_admin"] = 0, ["user_supervisor"] = 0, ["user_activo"] = 1, ["user_fechacrea"] = Store.Now() };
                rows.Add(u);
            }
            foreach (var kv in rec.ToList())
                if (kv.Value != null && kv.Key != "user_username" && kv.Key != "user_clave" && kv.Key != "user_admin" && kv.Key != "user_supervisor" && kv.Key != "user_activo" && !kv.Key.StartsWith("respuesta"))
                    u[kv.Key] = kv.Value.DeepClone();
            // A password set here is temporary: it lasts 48 hours and must be changed on sign-in.
            if (Store.Str(rec["user_clave"]).Trim() != "")
            {
                u["user_clavehash"] = HashClave(Store.Str(rec["user_clave"]));
                u["user_clavetemp"] = 1;
                u["user_clavetemp_fecha"] = Store.Now();
            }
            st.Save("mant_usuarios");
            return Answer.Text("1");
        }

        private Answer UsuarioEliminar(Req r)
        {
            var u = UserByName(r.P("usuario")) ?? throw new Refusal(404, "Usuario no encontrado.");
            string name = Store.Str(u["user_username"]);
            if (Store.Same(name, Store.Str(r.User["user_username"]))) throw new Refusal(400, "No puede eliminar el usuario con el que ha ingresado al sistema.");
            st.Rows("mant_usuarios").Remove(u);
            st.Save("mant_usuarios");
            foreach (var (coll, field) in new[] { ("mant_permisos", "permit_user"), ("mant_usuarios_data", "usrdata_usuario"), ("mant_usuarios_cajas", "usrcaja_usuario") })
            {
                var rows = st.Rows(coll);
                foreach (var x in rows.OfType<JsonObject>().Where(x => Store.Same(Store.Str(x[field]), name)).ToList()) rows.Remove(x);
                st.Save(coll);
            }
            foreach (var s in st.Rows("mant_sesiones").OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["sesion_usuario"]), name) && Store.Str(x["sesion_activo"]) == "ACT").ToList())
                EndSession(s, "USUARIO ELIMINADO");
            return Answer.Text("1");
        }

        /// <summary>The signed-in user's own password change (actual@@nueva, ciphered; or clave_actual and clave_nueva as sist_cambiarclave posts them).</summary>
        private Answer ClaveSave(Req r)
        {
            string[] p = r.Body?["credtoken"] is null ? new[] { Store.Str(r.Body?["clave_actual"]), Store.Str(r.Body?["clave_nueva"]) } : (Decrypt(Store.Str(r.Body?["credtoken"])) ?? "").Split("@@");
            if (p.Length != 2) throw new Refusal(400, "Datos de contraseña no válidos.");
            if (Store.Str(r.User["user_clavehash"]) != HashClave(p[0])) throw new Refusal(400, "La contraseña actual no es correcta.");
            if (p[1].Trim() == "") throw new Refusal(400, "Ingrese la contraseña nueva.");
            r.User["user_clavehash"] = HashClave(p[1]);
            r.User["user_clavetemp"] = 0;
            r.User["user_clavefecha"] = Store.Now();
            st.Save("mant_usuarios");
            return Answer.Text("1");
        }

        /// <summary>All branches, marked with the one the session works in.</summary>
        private JsonArray AllBranches(Req r) => new(st.Rows("mant_sucursales").OfType<JsonObject>().Select(s =>
        {
            var c = Store.Public(s);
            c["suc_default"] = Store.Same(Store.Str(s["suc_numero"]), Store.Str(r.Ses["sesion_sucursal"])) ? 1 : 0;
            return (JsonNode)c;
        }).ToArray());

        /// <summary>The branches the user may work in: those marked active for the user, or all of
        /// them while none are marked. With "series" (of the init's row: "" the invoices', "nc" the credit
        /// notes') each carries the series assigned to the user there (fact_cajaxusuario, by the
        /// assignment screen) as cxu_auth, cxu_doc, cxu_estab, cxu_local, and cxu_subirxml of its authorization.</summary>
        private JsonArray UserBranches(Req r, string series = null)
        {
            var mine = st.Rows("mant_usuarios_data").OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["usrdata_usuario"]), Store.Str(r.User["user_username"])) && Store.Str(x["usrdata_tipo"]) == "S").ToList();
            var all = AllBranches(r);
            var res = mine.Count == 0 ? all : new JsonArray(all.Where(s => mine.Any(x => Store.Same(Store.Str(x["usrdata_numero"]), Store.Str(s["suc_numero"])) && Store.Num(x["usrdata_activo"]) == 1)).Select(s => s.DeepClone()).ToArray());
            foreach (var s in series == null ? new List<JsonObject>() : res.OfType<JsonObject>().ToList())
            {
                var a = CajaxUsuario(Store.Str(s["suc_numero"]), Store.Str(r.User["user_username"]), false);
                s["cxu_auth"] = Store.Str(a?["cxu_auth" + series]);
                s["cxu_doc"] = Store.Str(a?["cxu_doc" + series]);
                s["cxu_estab"] = (int)Store.Num(a?["cxu_estab" + series]);
                s["cxu_local"] = (int)Store.Num(a?["cxu_local" + series]);
                s["cxu_subirxml"] = (int)Store.Num(st.Rows("fact_autorizaciones").OfType<JsonObject>().FirstOrDefault(x => Store.Str(s["cxu_auth"]) != "" && Store.Same(Store.Str(x["auth_autorizacion"]), Store.Str(s["cxu_auth"]))
                    && Store.Num(x["auth_establecimiento"]) == Store.Num(s["cxu_estab"]) && Store.Num(x["auth_local"]) == Store.Num(s["cxu_local"]))?["auth_subirxml"]);
            }
            return res;
        }

        private Answer UsuarioSucsGet(Req r)
        {
            string user = r.P("usuario");
            var datos = st.Rows("mant_usuarios_data").OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["usrdata_usuario"]), user)).ToList();
            var cajas = st.Rows("mant_usuarios_cajas").OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["usrcaja_usuario"]), user)).ToList();
            JsonArray Rows(string coll, string tipo, string num, string nom, string pre)
            {
                var mine = datos.Where(x => Store.Str(x["usrdata_tipo"]) == tipo).ToList();
                return new JsonArray(st.Rows(coll).OfType<JsonObject>().Select(x =>
                {
                    var g = mine.FirstOrDefault(m => Store.Same(Store.Str(m["usrdata_numero"]), Store.Str(x[num])));
                    return (JsonNode)new JsonObject
                    {
                        [pre + "_numero"] = x[num]?.DeepClone(), [pre + "_descripcion"] = Store.Str(x[nom]), [pre + "_nombre"] = Store.Str(x[nom]),
                        [pre + "_activo"] = mine.Count == 0 ? 1 : (int)Store.Num(g?["usrdata_activo"]), [pre + "_default"] = (int)Store.Num(g?["usrdata_default"]),
                    };
                }).ToArray());
            }
            var mantcajas = new JsonArray(st.Rows("caja_cuentas").OfType<JsonObject>().Select(x =>
            {
                var g = cajas.FirstOrDefault(m => Store.Same(Store.Str(m["usrcaja_caja"]), Store.Str(x["caja_cuenta"])));
                return (JsonNode)new JsonObject
                {
                    ["caj_cuenta"] = Store.Str(x["caja_cuenta"]), ["caj_nombre"] = Store.Str(x["caja_descripcion"]), ["caj_descripcion"] = Store.Str(x["caja_descripcion"]),
                    ["caj_activo"] = (int)Store.Num(g?["usrcaja_activo"]), ["caj_default"] = (int)Store.Num(g?["usrcaja_default"]),
                };
            }).ToArray());
            return Answer.Json(new JsonObject
            {
                ["mant_sucursales"] = Rows("mant_sucursales", "S", "suc_numero", "suc_descripcion", "suc"),
                ["mant_bodegas"] = Rows("inv_bodegas", "B", "bod_numero", "bod_nombre", "bod"),
                ["mant_cajas"] = mantcajas,
            });
        }

        private Answer UsuarioSucsSave(Req r)
        {
            string user = r.P("usuario");
            if (UserByName(user) == null) throw new Refusal(404, "Usuario no encontrado.");
            foreach (var (coll, field, part) in new[] { ("mant_usuarios_data", "usrdata_usuario", "mant_usuarios_data"), ("mant_usuarios_cajas", "usrcaja_usuario", "mant_usuarios_cajas") })
            {
                var rows = st.Rows(coll);
                foreach (var x in rows.OfType<JsonObject>().Where(x => Store.Same(Store.Str(x[field]), user)).ToList()) rows.Remove(x);
                foreach (var x in (r.Body?[part] as JsonArray ?? new JsonArray()).OfType<JsonObject>()) rows.Add(x.DeepClone());
                st.Save(coll);
            }
            return Answer.Text("1");
        }

        // ---------------------------------------------------------------- sessions

        /// <summary>Sessions between fecha1 and fecha2 by estado (ACTIVOS, INACTIVOS, TODOS);
        /// grouped by user, company, app and device for the list, one row each for the detail.</summary>
        private Answer Sesiones(Req r, bool agrupar)
        {
            DateTime? f1 = Store.Date(r.P("fecha1")), f2 = Store.Date(r.P("fecha2"));
            string estado = r.P("estado").ToUpperInvariant(), buscar = r.P("buscar").Trim();
            var now = DateTime.Now;
            var rows = st.Rows("mant_sesiones").OfType<JsonObject>().Select(x =>
            {
                var c = Store.Public(x);
                bool act = Store.Str(x["sesion_activo"]) == "ACT" && Store.Date(Store.Str(x["expira"])) > now;
                c["sesion_activo"] = act ? "ACT" : "";
                return c;
            }).Where(x =>
            {
                var d = Store.Date(Store.Str(x["sesion_ingreso"]));
                if (d != null && ((f1 != null && d.Value.Date < f1.Value.Date) || (f2 != null && d.Value.Date > f2.Value.Date))) return false;
                if (buscar != "" && !(Store.Str(x["sesion_usuario"]) + " " + Store.Str(x["user_nombre"])).Contains(buscar, StringComparison.OrdinalIgnoreCase)) return false;
                if (!agrupar)
                {
                    foreach (var (p, f) in new[] { ("usuario", "sesion_usuario"), ("compania", "sesion_compania"), ("app", "sesion_app"), ("device", "sesion_device") })
                        if (r.P(p) != "" && !Store.Same(r.P(p), Store.Str(x[f]))) return false;
                    if (estado.StartsWith("ACT") && Store.Str(x["sesion_activo"]) != "ACT") return false;
                    if (estado.StartsWith("INAC") && Store.Str(x["sesion_activo"]) == "ACT") return false;
                }
                return true;
            }).ToList();
            if (agrupar)
            {
                rows = rows.GroupBy(x => (Store.Str(x["sesion_usuario"]), Store.Str(x["sesion_compania"]), Store.Str(x["sesion_app"]), Store.Str(x["sesion_device"])))
                    .Select(g =>
                    {
                        var last = (JsonObject)g.OrderBy(x => Store.Str(x["sesion_ingreso"])).Last().DeepClone();
                        last["sesion_activo"] = g.Any(x => Store.Str(x["sesion_activo"]) == "ACT") ? "ACT" : "";
                        last["sesiones"] = g.Count();
                        return last;
                    })
                    .Where(x => !(estado.StartsWith("ACT") && Store.Str(x["sesion_activo"]) != "ACT") && !(estado.StartsWith("INAC") && Store.Str(x["sesion_activo"]) == "ACT"))
                    .ToList();
            }
            return Answer.Json(new JsonObject { ["mant_sesiones"] = new JsonArray(rows.Select(x => (JsonNode)x).ToArray()) });
        }

        // ---------------------------------------------------------------- configuration

        private Answer ConfigGet(Req r)
        {
            var rows = st.Rows("mant_config").OfType<JsonObject>()
                .Where(x => (r.P("mod") == "" || Store.Same(Store.Str(x["config_grupo"]), r.P("mod"))) && (r.P("desc") == "" || Store.Same(Store.Str(x["config_desc"]), r.P("desc"))))
                .Select(x =>
                {
                    var c = Store.Public(x);
                    c["config_valor"] = Store.Str(x["config_tipo"]) == "N" ? Store.Num(x["config_num"]).ToString("0.000000", CultureInfo.InvariantCulture) : Store.Str(x["config_str"]);
                    c["config_rango"] = Store.Str(x["config_rango"]);
                    return (JsonNode)c;
                });
            return Answer.Json(new JsonObject { ["mant_config"] = new JsonArray(rows.ToArray()) });
        }

        /// <summary>A stored configuration value by its description (any group).</summary>
        private JsonNode ConfigValue(Req r, string desc)
        {
            var c = st.Rows("mant_config").OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["config_desc"]), desc));
            if (c == null) return null;
            return Store.Str(c["config_tipo"]) == "N" ? c["config_num"]?.DeepClone() : Store.Str(c["config_str"]);
        }

        /// <summary>The "config" row of an init answer: the session's date, branch, warehouse,
        /// cash box and permission string, and each listed key from the stored configuration.</summary>
        private JsonObject ConfigRow(Req r, string[] keys)
        {
            string user = Store.Str(r.User["user_username"]), suc = Store.Str(r.Ses["sesion_sucursal"]);
            var sucrec = st.Rows("mant_sucursales").OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["suc_numero"]), suc));
            var datos = st.Rows("mant_usuarios_data").OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["usrdata_usuario"]), user)).ToList();
            string bod = datos.Where(x => Store.Str(x["usrdata_tipo"]) == "B" && Store.Num(x["usrdata_default"]) == 1).Select(x => Store.Str(x["usrdata_numero"])).FirstOrDefault()
                ?? (Store.IsBlank(sucrec?["suc_bodega"]) ? "0" : Store.Str(sucrec["suc_bodega"]));
            var bodrec = st.Rows("inv_bodegas").OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["bod_numero"]), bod));
            string caja = st.Rows("mant_usuarios_cajas").OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["usrcaja_usuario"]), user) && Store.Num(x["usrcaja_default"]) == 1)
                .Select(x => Store.Str(x["usrcaja_caja"])).FirstOrDefault() ?? "";
            var cajarec = st.Rows("caja_cuentas").OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["caja_cuenta"]), caja));
            string perm = PermisoStr(r);
            JsonNode Value(string k)
            {
                string u = k.ToUpperInvariant();
                if (u == "FECHAACTUAL" || u == "HORAACTUAL" || u == "FECHAHORAACTUAL") return Store.Now();
                if (u.StartsWith("PERMISO")) return u.StartsWith("PERMISO_") ? PermisoStr(r, u.Substring(8)) : perm;
                if (u is "SUCURSAL_DEFAULT" or "DEFAULT_SUCURSAL" or "SUCURSALDEFAULT") return (int)Store.Num(JsonValue.Create(suc));
                if (u == "SUCURSAL_DESC") return Store.Str(sucrec?["suc_descripcion"]);
                if (u is "BODEGA_DEFAULT" or "DEFAULT_BODEGA") return (int)Store.Num(JsonValue.Create(bod));
                if (u == "BODEGA_DESC") return Store.Str(bodrec?["bod_nombre"]);
                if (u is "CAJA_DEFAULT" or "DEFAULT_CAJA" or "USERCAJA") return caja;
                if (u is "CAJA_DESC" or "USERCAJA_DESC") return Store.Str(cajarec?["caja_descripcion"]);
                if (u == "EMPRESA") return Store.Str(r.Cia["cia_nombre"]);
                if (u == "RUC") return Store.Str(r.Cia["cia_ruc"]);
                // The accounting closing shows each module's closing date, and the number of the last sales closing.
                if (m_cierres_modulos.TryGetValue(u, out string clave)) return ConfigValue(r, k) ?? Value(clave);
                if (u == "VENTAS_ID") return Store.Num(st.Rows("fact_cierresfec").OfType<JsonObject>().FirstOrDefault()?["facfcierr_numero"]);
                // The accounts that the accounting links hold come from them (Handlers.purchases.cs).
                if (EnlaceConfig(u) is JsonNode enlace) return enlace;
                // No period has been closed unless a closing date was stored (also the monthly payroll's).
                return ConfigValue(r, k) ?? (u.StartsWith("FECHACIERRE") || u == "CIERRE_ROLMENSUAL" ? "2000-01-01T00:00:00" : "");
            }
            var o = new JsonObject();
            foreach (string k in new[] { "FECHAACTUAL", "HORAACTUAL", "SUCURSAL_DEFAULT", "DEFAULT_SUCURSAL", "SUCURSAL_DESC", "PERMISO" }.Concat(keys ?? new string[0]))
                o[k] = Value(k);
            return o;
        }

        // ---------------------------------------------------------------- devices

        /// <summary>Records a new registration code for a user's mobile device and returns it.</summary>
        private string NuevoDispositivo(string user)
        {
            string code = "SAM3-" + Convert.ToHexString(RandomNumberGenerator.GetBytes(6));
            st.Rows("mob_dispositivos").Add(new JsonObject { ["disp_codigo"] = code, ["disp_usuario"] = user, ["disp_fecha"] = Store.Now(), ["disp_estado"] = "PENDIENTE" });
            st.Save("mob_dispositivos");
            return code;
        }
    }
}
