/*
 * Holds codes for the configurator page and resolves their text through the class key, the shared
 * "cte" key, then "Defecto".
 */
using Recursos;

namespace SevenUtilidades
{
    /*Dato usado para el configurador: mantParametroGlobal.aspx*/
    public static class ConstantesParametroGlobal
    {
        public const int NoExiste = 3;
        /// <summary>
        /// 7 means something different here than in the classes where it names
        /// EliminarEntidadRelacionada, and the "cteParametroGlobal" prefix keeps those texts apart.
        /// </summary>
        public const int ValoresAsignados = 7;
        public const int DuplicateKey = 312;

        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "cteParametroGlobal";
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
