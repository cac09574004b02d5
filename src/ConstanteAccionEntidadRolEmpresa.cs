/*
 * Holds codes used by the configurator page, and GetDescripcion resolves their text from the
 * Mensajes resources in three steps, where the first key found wins.
 */
using Recursos;

namespace SevenUtilidades
{
    /*Dato usado para el configurador: mantAccionEntidadRolEmpresa.aspx*/
    public static class ConstanteAccionEntidadRolEmpresa
    {
        public const int ErrorEliminadoRelaciones = 35;
        public const int DuplicateKey = 312;

        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "cteAccionEntidadRolEmpresa";
            System.Resources.ResourceManager u = new System.Resources.ResourceManager(typeof(Mensajes));
            // For 35 the keys tried are "cteAccionEntidadRolEmpresa35", then the shared "cte35",
            // then "Defecto", so a class-specific entry overrides the shared one.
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
