/*
 * Builds display entries for message-channel implementations of one type. It creates an instance
 * of each given class and keeps the classes whose reported type matches pCteTipoMensaje.
 */
using System.Collections.Generic;
using SevenInterfaces;
using UtilesGenerales;

namespace SevenUtilidades.Mensajeria
{
    public static class Mensaje
    {
        public static List<object> GetEnumerableImplementacionMensaje(List<ClassInformation> pImplementaciones, string pCteTipoMensaje)
        {
            var lista = new List<object>();

            foreach (var t in pImplementaciones)
            {
                string nombreFullClass = UtilesGral.GetFullClassName(t);
                // Every class passed in is instantiated just to ask its type. The cast fails for a
                // class that does not implement ITipoMensajeCanal.
                ITipoMensajeCanal clase = (ITipoMensajeCanal)UtilesGral.CreateInstance(nombreFullClass);
                if (clase.GetTipoDeMensaje() == pCteTipoMensaje)
                {
                    // IdClase is the same full class name that was used to create the instance.
                    lista.Add(new { IdClase = nombreFullClass, ValorMostrar = clase.GetNombreImplementacionMensaje() });
                }
            }
            return lista;
        }
    }
}
