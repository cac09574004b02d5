/*
 * Holds two codes and a three-step text lookup from the Mensajes resources.
 */
using Recursos;

namespace SevenUtilidades
{
    /*Dato usado para el configurador: configuradorempact.aspx*/
    public static class ConstantesEmpresaActualizador
    {
        public const int NoExiste = 3;
        public const int RegistroEliminado = 12;

        public static string GetDescripcion(int pCodigo)
        {
            // The key prefix is "cteEmpActus", not the class name, so 12 reads "cteEmpActus12"
            // before falling back to "cte12" and then "Defecto".
            string prefijo = "cteEmpActus";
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
