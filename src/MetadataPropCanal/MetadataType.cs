using System.Collections.Generic;
using UtilesGenerales;

namespace SevenUtilidades.MetadataPropCanal
{
    public class MetadataType
    {
        private static List<object> MetadataTypes = new List<object>();

        public const int Fijo = 0;
        public const int Parametro = 1;

        /// <summary>
        /// Each item is an anonymous object with Nombre and Valor, built from the constants above.
        /// </summary>
        public static List<object> GetAllMetadataType()
        {
            // The list is filled lazily on the first call and then shared; the check and the adds
            // run under a lock on the list.
            lock (MetadataTypes)
            if (MetadataTypes.Count == 0)
            {
                MetadataTypes.Add(new { Nombre = "Fijo", Valor = Fijo });
                MetadataTypes.Add(new { Nombre = "Parametro", Valor = Parametro });
            }
            return MetadataTypes;
        }
    }
}
