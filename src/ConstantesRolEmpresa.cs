/*
 * Holds codes and looks up their text by "cteRolEmpresa" plus the code, then "cte" plus the code,
 * then "Defecto".
 */
using Recursos;

namespace SevenUtilidades
{
    /*Dato usado para el configurador: mantRolEmpresa.aspx*/
    public static class ConstantesRolEmpresa
    {
        public const int ClaveDuplicada = 2;
        public const int NoExiste = 3;
        public const int EliminarEntidadRelacionada = 7;
        public const int RegistroModificado = 9;
        public const int RegistroEiminado = 12;
        public const int ErrorEliminadoRelaciones = 35;

        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "cteRolEmpresa";
            System.Resources.ResourceManager u = new System.Resources.ResourceManager(typeof(Mensajes));
            // Example: 35 reads "cteRolEmpresa35". Unlike ConstantesRol, this class does fall back
            // to shared text, so "cte35" applies when the specific key is absent.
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
