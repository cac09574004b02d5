using Recursos;

namespace SevenUtilidades
{
    /*Dato usado para el configurador: mantAccionSistemaPesos.aspx*/
    public static class ConstantesAccionSistema
    {
        public const int NoExiste = 3;
        public const int EliminarEntidadRelacionada = 7;
        public const int RegistroModificado = 9;
        public const int RegistroEliminado = 12;
        public const int AccionValidacion = 39;
        public const int ErrorEliminando = 37;
        public const int TipoMenuAccion = 20;
        /// <summary>
        /// Constante que contiene la salida del metodo TienePermisoAccionSistema. Se devuelve
        /// cuando el usuario posee el UrlAction seguras donde corre el mensaje
        /// </summary>
        public const int TienePermisoAccionSistema = 15;
        public const int DuplicateKey = 312;

        /// <summary>
        /// Code 39 reads "cteAccionSistema39", then "cte39", then "Defecto". These are const, so
        /// their numbers are compiled into callers; changing one means rebuilding every referencing
        /// assembly.
        /// </summary>
        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "cteAccionSistema";
            System.Resources.ResourceManager u = new System.Resources.ResourceManager(typeof(Mensajes));
            string rta = u.GetString(prefijo + pCodigo);
            if (rta == null)
            {
                prefijo = "cte";
                rta = u.GetString(prefijo + pCodigo);
                if (rta == null)
                {
                    rta = u.GetString("Defecto");
                }
            }

            return rta;
        }
    }
}
