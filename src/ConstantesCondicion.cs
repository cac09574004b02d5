/*
 * Holds codes for the configurator page and takes their text from the Mensajes resources, by class
 * key, then shared "cte" key, then "Defecto".
 */
using Recursos;

namespace SevenUtilidades
{
    /*Dato usado para el configurador: mantCondiciones.aspx*/
    public static class ConstantesCondicion
    {
        public const int ClaveDuplicada = 2;
        public const int NoExiste = 3;
        public const int DuplicateKey = 312;
        /// <summary>
        /// 600 sits apart from the small shared codes; its text is read from "cteCondicion600" or,
        /// failing that, "cte600".
        /// </summary>
        public const int ErrorEvaluandoCondicion = 600;

        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "cteCondicion";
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
