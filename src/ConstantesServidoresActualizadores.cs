/*
 * Holds codes and resolves their text by class key, shared "cte" key, then "Defecto".
 */
using Recursos;

namespace SevenUtilidades
{
    public static class ConstantesServidoresActualizadores
    {
        public const int NoExiste = 3;
        public const int RegistroEliminado = 12;
        /// <summary>
        /// Declared after 12 but has its own value; the order of declaration has no effect on the
        /// numbers or the lookup.
        /// </summary>
        public const int NoEncendido = 4;

        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "cteServidoresActualizadores";
            System.Resources.ResourceManager u = new System.Resources.ResourceManager(typeof(Mensajes));
            // Example: 4 reads "cteServidoresActualizadores4" and falls back to "cte4" and then
            // "Defecto".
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
