/*
 * Holds this class's codes and resolves their text from the class key, then the shared "cte" key,
 * then "Defecto".
 */
using Recursos;

namespace SevenUtilidades
{
    public static class ConstantesCanal
    {
        public const int NoExiste = 3;
        public const int DatoNoPuedeSerVacio = 32;
        public const int ErrorEliminadoRelaciones = 35;
        public const int ValidoTipoEncriptado = 46;
        public const int NoSePuedeCambiarEncriptado = 47;
        /// <summary>
        /// The values are not contiguous; 440 is looked up as "cteCanal440" and then "cte440", like
        /// any other code.
        /// </summary>
        public const int MetadataUtilizadaEnGenerada = 440;
        public const int DuplicateKey = 312;

        public static string GetDescripcion(int pCodigo)
        {
            var prefijo = "cteCanal";
            var u = new System.Resources.ResourceManager(typeof(Mensajes));
            // Any integer can be passed, not only the constants declared here, and an unknown one
            // ends at "Defecto".
            var rta = u.GetString(prefijo + pCodigo);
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
