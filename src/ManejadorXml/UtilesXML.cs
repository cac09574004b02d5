using System;
using System.Collections.Generic;

namespace SevenUtilidades.ManejadorXml
{
    public class UtilesXML
    {
        /// <summary>
        /// QUita la maldita encodificacion de xml si ese existe el metodo retorna el fragmento de xml sin dicho prologo
        /// en caso de no existir el prologo de encoding se retorna el mismo fragmento que se le paso por parametro.
        /// </summary>
        /// <param name="pXmlParam"></param>
        /// <returns></returns>
        public static string QuitarPrologo(string pXmlParam) 
        {
            // Only a prologue at the very start is removed; leading whitespace before it leaves
            // the text unchanged.
            if (pXmlParam.StartsWith("<?")) 
            {
                int inicioPrologo = pXmlParam.IndexOf("<?");
                // The length passed to Remove is the end index, which equals the prologue length
                // only because the prologue starts at index 0.
                int finPrologo = pXmlParam.IndexOf("?>") + 2;
                // Line breaks left after the prologue are trimmed so the fragment begins directly
                // with its root element.
                return pXmlParam.Remove(inicioPrologo, finPrologo).TrimStart(new char[] { '\r', '\n' });
            }
            return pXmlParam;            
        }
    }
}
