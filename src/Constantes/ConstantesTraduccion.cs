/*
 * Maps numeric message codes to localized text from the Mensajes resources, and names a few codes.
 */
using System.Resources;
using Recursos;

namespace SevenUtilidades.Constantes
{
    public static class ConstantesTraduccion
    {
        public const int NoExiste = 3;
        public const int RegistroModificado = 9; //update statement
        public const int RegistroEliminado  = 12; //delete statement
        public const int DuplicateKey = 312;

        /// <summary>
        /// Tries the key "cteTraduccion" plus the code, then "cte" plus the code, then "Defecto".
        /// For code 9 it looks up "cteTraduccion9" and then "cte9". The result is null if none of
        /// the keys exists.
        /// </summary>
        public static string GetDescripcion(int pCodigo)
        {
            string s = "cteTraduccion";
            ResourceManager rm = new ResourceManager(typeof(Mensajes));
            string result = rm.GetString(s + pCodigo);
            if (result == null) //continuo buscando en el resource 
            {
                s = "cte";
                result = rm.GetString(s + pCodigo);
                if (result == null)
                {
                    result = rm.GetString("Defecto");
                }
            }
            return result;
        }
    }
}
