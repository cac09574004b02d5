/*
 * Holds one code and a three-step text lookup from the Mensajes resources.
 */
using Recursos;

namespace SevenUtilidades
{
    /*Dato usado para el configurador: mantRolEmpresaAccionSistema.aspx*/
    public static class ConstantesRolEmpresaAccionSistema
    {
        public const int DuplicateKey = 312;

        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "cteRolEmpresaAccionSistema";
            System.Resources.ResourceManager u = new System.Resources.ResourceManager(typeof(Mensajes));
            // For 312 the class key "cteRolEmpresaAccionSistema312" is tried first, then "cte312",
            // then "Defecto".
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
