/*
 * Holds two codes and a three-step lookup: "cteCanalMetadata" plus the code, then "cte" plus the
 * code, then "Defecto".
 */
using Recursos;

namespace SevenUtilidades
{
    public static class ConstantesCanalMetadata
    {
        public const int NoExiste = 3;
        public const int DuplicateKey = 312;

        public static string GetDescripcion(int pCodigo)
        {
            var prefijo = "cteCanalMetadata";
            var u = new System.Resources.ResourceManager(typeof(Mensajes));
            // For 3 the key is "cteCanalMetadata3", and a shared "cte3" entry is used only when
            // that one is absent.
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
