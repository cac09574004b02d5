/*
 * Holds codes for the configurator page and takes their text from the Mensajes resources in three
 * fallback steps.
 */
using Recursos;

namespace SevenUtilidades
{
    /*Dato usado para el configurador: mantInstalacion.aspx*/
    public static class ConstantesInstalacion
    {
        public const int NoExiste = 3;
        /// <summary>
        /// 8 here is this class's own code, while ConstantesActualizador uses 8 for another name;
        /// the "cteInstalacion" prefix keeps the texts separate.
        /// </summary>
        public const int DescripcionInvalida = 8;
        public const int SeleccionarAlMenosUno = 27;

        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "cteInstalacion";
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
