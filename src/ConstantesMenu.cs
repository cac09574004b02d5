/*
 * Holds two codes and a three-step lookup of their text.
 */
using Recursos;

namespace SevenUtilidades
{
    public static class ConstantesMenu
    {
        public const int NoExiste = 3;
        public const int RegistroEliminado = 12;

        public static string GetDescripcion(int pCodigo)
        {
            // The prefix is plural, so 3 reads "cteMenus3" and then "cte3"; an entry named after
            // the class would not be found.
            var prefijo = "cteMenus";
            var u = new System.Resources.ResourceManager(typeof(Mensajes));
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
