/*
 * Holds codes for the configurator page and their text, plus one fixed message that is not read
 * from resources.
 */
using Recursos;

namespace SevenUtilidades
{
    /*Dato usado para el configurador: mantRolEmpresaUsuario.aspx*/
    public static class ConstantesRolEmpresaUsuario
    {
        public const int NoExiste = 3;
        public const int DuplicateKey = 312;
        /*Campo motivo vacio*/
        public const int CampoVacio = 313;

        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "cteRolEmpresaUsuario";
            System.Resources.ResourceManager u = new System.Resources.ResourceManager(typeof(Mensajes));
            // Example: 313 reads "cteRolEmpresaUsuario313", then "cte313", then "Defecto".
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

        /// <summary>
        /// Returns a literal, so its text does not follow the resource culture and has no tie to
        /// the code 313 or to GetDescripcion.
        /// </summary>
        public static string MotivoVacio()
        {
            return "El campo motivo no puede ser vacio";
        }
    }
}
