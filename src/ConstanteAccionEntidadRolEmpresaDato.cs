/*
 * Holds result codes for the configurator and their text; the lookup goes from the class-specific
 * key straight to "Defecto" and never consults the shared "cte" keys.
 */
using Recursos;

namespace SevenUtilidades
{
    /*Dato usado para el configurador: mantAccionEntidadRolEmpresaDato.aspx,ConfiguradorEntidades.exe*/
    public static class ConstanteAccionEntidadRolEmpresaDato
    {
        public const int ClaveDuplicada = 2;
        public const int NoExiste = 3;
        public const int RegistroModificado = 9;
        public const int RegistroEiminado = 12;
        public const int CodigoNulo = 16; //Codigo == null o Codigo <= 0

        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "cteAccionEntidadRolEmpresaDato";
            System.Resources.ResourceManager u = new System.Resources.ResourceManager(typeof(Mensajes));
            // For 16 the key is "cteAccionEntidadRolEmpresaDato16"; a code with no such entry gets
            // the "Defecto" text, even if it has shared "cte" text.
            string rta = u.GetString(prefijo + pCodigo);
            if (rta == null)
            {
                rta = u.GetString("Defecto");
            }

            return rta;
        }
    }
}
