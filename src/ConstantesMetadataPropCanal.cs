/*
 * Holds one code and a two-step lookup, "cteMetadataPropCanal" plus the code and then "Defecto",
 * without the shared "cte" keys.
 */
using Recursos;

namespace SevenUtilidades
{
    public static class ConstantesMetadataPropCanal
    {
        public const int NoExiste = 3;

        public static string GetDescripcion(int pCodigo)
        {
            var prefijo = "cteMetadataPropCanal";
            var u = new System.Resources.ResourceManager(typeof(Mensajes));
            var rta = u.GetString(prefijo + pCodigo);
            if (rta == null)
            {
                rta = u.GetString("Defecto");
            }
            return rta;
        }
    }
}
