/*
 * Holds codes for the company configurator page and their text. GetDescripcion tries "cteEmpresa"
 * plus the code, then "cte" plus the code, then "Defecto". The codes run from 3 to 48 with gaps,
 * plus the shared 312.
 */
using Recursos;

namespace SevenUtilidades
{
    /*Dato usado para el configurador: mantEmpresa.aspx*/
    public static class ConstantesEmpresa
    {
        public const int NoExiste = 3;
        public const int EliminarEntidadRelacionada = 7;
        public const int RegistroModificado = 9;
        public const int RegistroEiminado = 12;
        /// <summary>
        /// Codes 14 to 32 belong to this class; numbers such as 32 appear in other classes with
        /// other meanings, so a code must be resolved through the class it came from.
        /// </summary>
        public const int NoExisteAccionSistemaPesos = 14;
        public const int EmpresaNoTrabajaEnBD = 22;
        public const int EmpresaNoExplotacion = 24;
        public const int EmpresaPermisosModificados = 25;
        public const int ErrorExportandoPermisos = 26;
        public const int SeleccionarAlMenosUno = 27;
        public const int ConexionExistenteConnectionString = 28;
        public const int ConexionExistenteDbLink = 29;
        public const int EmpresaExistenteMismaDescripcion = 30;
        public const int SeleccionarEmpresaParaTrabajar = 31;
        public const int ComuniqueseConElAdministrador = 32;
        public const int ErrorEliminadoRelaciones = 35;
        public const int VerificarAtributosConexion = 45;
        /// <summary>
        /// Retorna si el nombre de la biblioteca no es igual al nombre instalado
        /// </summary>
        public const int NombreBibiliotecaNoValido = 48;
        /// <summary>
        /// 312 is declared in many classes, and its text here depends on whether a "cteEmpresa312"
        /// entry exists or the shared "cte312" is used.
        /// </summary>
        public const int DuplicateKey = 312;

        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "cteEmpresa";
            System.Resources.ResourceManager u = new System.Resources.ResourceManager(typeof(Mensajes));
            // Example: 48 reads "cteEmpresa48"; if the resources hold no such key, "cte48" and
            // then "Defecto" are tried.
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
