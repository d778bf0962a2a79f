using System;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Static holder of process-wide settings; every field is mutable shared state except
    /// Aplicacion, so reads from other threads see whatever was last assigned.
    /// </summary>
    public static class app
    {
        /// <summary>
        /// Indica el tipo de Aplicacion a Ejecutar
        /// en un sistema en produccion, dejar siempre como ONLINE
        /// para fines de videos u otro, normalmente tiene 
        /// los tipo ONLINE - DEVEL
        /// el tipo DEVEL, no muestra algunos parametos
        /// del sistema para poder reportar bugs.
        /// las opciones LOCAL_MULTI y LOCAL_WEB, son obsoletos
        /// o no se usan, quedan por compatibilidad
        /// </summary>

         public static readonly string Aplicacion = "ONLINE";

        /// <summary>
        /// Identificador unico de la computadora.
        /// </summary>

        public static string PCUniqueID = "";

        /// <summary>
        /// Version del framework en la que esta 
        /// compilada la aplicación.
        /// en la pocupadora a ejecutar
        /// </summary>

        public static string NetVersion = "";

        /// <summary>
        /// Indica si la instancia al componente ToolBar
        /// ya se cargo en el arbol (root.tree en la api)
        /// solo cargar el treeView1_AfterSelect en modo clasico
        /// </summary>

        public static bool ToolBarLoaded = false;

        /// <summary>
        /// Version de sam3 (admin) que es es de la familia de
        /// sistemas administrativos, distribuida de forma comercial.
        /// </summary>

        public static int[] Version { get; set; } = { 3, 1, 5 };

        /// <summary>
        /// Este valor se usa en el metodo de pingear la BD.
        /// </summary>

        public static int PingTickMinutes = 1;
    }

}
