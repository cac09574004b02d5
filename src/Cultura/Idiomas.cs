using System.Collections.Generic;
using System.Configuration;
using System.Resources;
using Recursos;

namespace SevenUtilidades.Cultura
{
    public class Idiomas
    {
        /// <summary>
        /// Carga los idiomas del archivo de configuración
        /// </summary>
        /// <returns> 
        ///     Retorna un IEnumerable de objetos de la forma 
        ///     [{ValorMostrar: "Español (España)", idiomas:"es-ES"}]
        /// </returns>
        public static List<object> GetIdiomas()
        {
            // "Idiomas" is a comma-separated list of culture names such as "es-ES,en-US"; spaces
            // are not trimmed, so "es-ES, en-US" would look up "Idioma en-US".
            string[] idiomas = ConfigurationManager.AppSettings["Idiomas"].Split(',');

            const string key = "Idioma";
            ResourceManager rm = new ResourceManager(typeof(Entidades)); 

            var lstIdiomas = new List<object>();
            
            foreach (var idioma in idiomas)
            {
                // The resource key is "Idioma" plus the culture name, e.g. "Idiomaes-ES"; a
                // missing key gives a null ValorMostrar.
                lstIdiomas.Add(new { ValorMostrar = rm.GetString(key + idioma),
                                     idiomas      = idioma});
            }
            return lstIdiomas;
        }

        /// <summary>
        /// Obtiene el texto del idioma indicado desde los recursos
        /// </summary>
        /// <returns> 
        ///     Retorna el nombre a mostrar del idioma, por ejemplo "Español (España)" para "es-ES"
        /// </returns>
        public static string GetTextoIdioma(string pIdioma)
        {         
            const string key = "Idioma";
            ResourceManager rm = new ResourceManager(typeof(Entidades));

            // Returns null when no resource exists for the given culture.
            return rm.GetString(key + pIdioma);
        }

        /// <summary>
        /// Same list as GetIdiomas but typed: Clave holds the translated name and Valor the culture
        /// code.
        /// </summary>
        public static List<ClaveValor> GetIdiomasAux()
        {
            string[] idiomas = ConfigurationManager.AppSettings["Idiomas"].Split(',');

            const string key = "Idioma";
            ResourceManager rm = new ResourceManager(typeof(Entidades));

            var lstIdiomas = new List<ClaveValor>();

            foreach (var idioma in idiomas)
            {
                lstIdiomas.Add(new ClaveValor(rm.GetString(key + idioma), idioma));
            }
            return lstIdiomas;
        }
    }

    /// <summary>
    /// Clave holds the display text and Valor the code, opposite to the usual key/value reading.
    /// </summary>
    public class ClaveValor
    {
        public string Clave { get; set; }
        public string Valor { get; set; }

        public ClaveValor(string pClave, string pValor)
        {
            Clave = pClave;
            Valor = pValor;
        }
    }
}
