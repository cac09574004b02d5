/*
 * Holds codes for the configurator page and resolves their text with a three-step lookup in the
 * Mensajes resources.
 */
using Recursos;

namespace SevenUtilidades
{
    /*Dato usado para el configurador: mantEmpresaUsuario.aspx*/
    public static class ConstantesEmpresaUsuario
    {
        /// <summary>
        /// Unlike most of these classes, this one names 0 and 1, and they resolve like any other
        /// code: 0 tries "cteEmpresaUsuario0", then "cte0", then "Defecto".
        /// </summary>
        public const int Exito = 0;
        public const int Error = 1;
        public const int NoExiste = 3;
        public const int EmpresaUsuarioPrincipalNoNull = 4;
        public const int EliminarEntidadRelacionada = 7;
        public const int DuplicateKey = 312;

        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "cteEmpresaUsuario";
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
