/*
 * Holds two codes and resolves their text from the Mensajes resources in three steps.
 */
using Recursos;

namespace SevenUtilidades
{
    /*Dato usado para el configurador: mantParametroGlobalPsig.aspx*/
    public static class ConstantesPadnom
    {
        public const int NoExiste = 3;
        public const int RegistroEliminado = 12;

        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "ctePadnom";
            System.Resources.ResourceManager u = new System.Resources.ResourceManager(typeof(Mensajes));
            // Example: 12 reads "ctePadnom12", then "cte12", then "Defecto", and the first key
            // present decides the text.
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
