/*
 * Holds codes reported for the configurator and resolves their text in three steps from the
 * Mensajes resources.
 */
using Recursos;

namespace SevenUtilidades
{
    /*Dato usado para el configurador: mantActualizador.aspx,ConfiguradorActualizadores.exe*/
    public static class ConstantesActualizador
    {
        public const int NoExiste = 3;
        public const int NombreClaseInvalido = 8;
        /// <summary>
        /// These numbers belong to this class only; 7 and 9 are used in other classes with other
        /// meanings, and only the "cteActualizador" prefix keeps their texts apart.
        /// </summary>
        public const int ActualizadorCorriendoEliminar = 7;
        public const int ActualizadorCorriendoModif = 9;
        public const int ActualizadorCorriendoDesAsignar = 10;
        public const int SeleccionarAlMenosUno = 27;

        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "cteActualizador";
            System.Resources.ResourceManager u = new System.Resources.ResourceManager(typeof(Mensajes));
            // Example: 10 reads "cteActualizador10", then "cte10", then "Defecto", and the first
            // non-null string is returned.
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
