/*
 * Lists message-configuration codes and turns a name into its text from the Mensajes resources.
 */
using Recursos;

namespace SevenUtilidades
{
    public static class ConfiguracionMensaje
    {
        public const int ClaveDuplicada = 2;
        public const int DuplicateKey = 312;

        public static string GetDescripcion(string pNombre)
        {
            var prefijo = "cteConfiguracionMensaje";
            var u = new System.Resources.ResourceManager(typeof(Mensajes));
            // The key is "cteConfiguracionMensaje" plus the name as given; a missing key makes
            // GetString return null, and no fallback key is tried.
            var rta = u.GetString(prefijo + pNombre);
            return rta;
        }
    }
}
