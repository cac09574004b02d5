/*
 * Holds one code and maps any code to text by trying the class key, then the shared "cte" key,
 * then "Defecto".
 */
using Recursos;

namespace SevenUtilidades
{
    public static class ConstanteAccionSistemaRolEmpresa
    {
        public const int RegistroModificado = 9;

        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "cteAccionSistemaRolEmpresa";
            System.Resources.ResourceManager u = new System.Resources.ResourceManager(typeof (Mensajes));
            string rta = u.GetString(prefijo + pCodigo);
            if (rta == null)
            {
                prefijo = "cte";
                // Reached only when "cteAccionSistemaRolEmpresa" plus the code is absent; for
                // example, 9 falls back to "cte9".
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
