using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using SevenInterfaces;

namespace UtilesGenerales
{
    public static class UtilesGral
    {
        /// <summary>
        /// Retorna el nombre de la clase calificado con su ensamblado, de la forma "Espacio.Clase, Ensamblado".
        /// </summary>
        public static string GetFullClassName(ClassInformation pClase)
        {
            return pClase.NombreClase + ", " + pClase.NombreEnsamblado;
        }

        /// <summary>
        /// Crea una instancia de la clase indicada por su nombre calificado, con su constructor sin parámetros.
        /// </summary>
        public static object CreateInstance(string pNombreFullClass)
        {
            return Activator.CreateInstance(Type.GetType(pNombreFullClass, true));
        }

        /// <summary>
        /// Retorna la primera dirección IPv4 de esta máquina.
        /// </summary>
        public static string GetIPString()
        {
            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            return host.AddressList.First(ip => ip.AddressFamily == AddressFamily.InterNetwork).ToString();
        }
    }
}
