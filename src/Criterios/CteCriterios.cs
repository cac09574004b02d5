/*
 * Defines the three criterion values and builds one shared list, filled on first use, that pairs
 * each value with its display name from the Entidades resources.
 */
using System.Collections.Generic;
using System.Resources;
using Recursos;

namespace SevenUtilidades.Criterios
{
    public class CteCriterios
    {
        public const int SinDefinir = -1;
        public const int NoPuede = 0;
        public const int Puede = 1;

        private static List<object> nombreCriterios = new List<object>();

        public static List<object> GetNombreCriterios()
        {
            // The lock makes the empty check and the three adds run as one step, so concurrent
            // first calls fill the list only once. Callers get the shared list itself, not a copy.
            lock (nombreCriterios)
            if (nombreCriterios.Count == 0)
            {
                ResourceManager rm = new ResourceManager(typeof(Entidades));
                nombreCriterios.Add(new { Nombre = rm.GetString("Usuario_Criterio_SinDefinir"), Valor = CteCriterios.SinDefinir });
                nombreCriterios.Add(new { Nombre = rm.GetString("Usuario_Criterio_NoPuede"), Valor = CteCriterios.NoPuede });
                nombreCriterios.Add(new { Nombre = rm.GetString("Usuario_Criterio_Puede"), Valor = CteCriterios.Puede });
            }
            return nombreCriterios;
        }

    }
}
