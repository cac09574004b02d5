/*
 * Runs a console tour of the library. It prints code descriptions and the fixed lists, strips an
 * XML prolog and filters two local channel classes by message type. It then builds an HttpContext
 * from a hand-made request to read the client IP, browser, OS and host name, and finally parses
 * the two cookie formats. The language list is read before any HttpContext exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Hosting;
using SevenInterfaces;
using SevenUtilidades;
using SevenUtilidades.Criterios;
using SevenUtilidades.Cultura;
using SevenUtilidades.ManejadorXml;
using SevenUtilidades.Mensajeria;
using SevenUtilidades.MetadataPropCanal;
using SevenUtilidades.Usuario;

namespace Ejemplo
{
    /// <summary>
    /// Canales de mensajes del llamador, entregados a Mensaje como ClassInformation.
    /// </summary>
    public class CanalAuditoria : ITipoMensajeCanal
    {
        public string GetTipoDeMensaje() { return CteTipoMensaje.MensajeDeAuditoria; }
        public string GetNombreImplementacionMensaje() { return "Auditoría por correo"; }
    }

    public class CanalErrores : ITipoMensajeCanal
    {
        public string GetTipoDeMensaje() { return CteTipoMensaje.ErrorControlado; }
        public string GetNombreImplementacionMensaje() { return "Errores en el log"; }
    }

    /// <summary>
    /// Pedido armado sin servidor web, en lugar del que entregaría IIS.
    /// </summary>
    public class PedidoEjemplo : SimpleWorkerRequest
    {
        /// <summary>
        /// Virtual path "/", the temp folder as physical path, page default.aspx, an empty query
        /// and a null writer, so nothing is served and any output is discarded.
        /// </summary>
        public PedidoEjemplo() : base("/", Path.GetTempPath(), "default.aspx", "", TextWriter.Null) { }

        /// <summary>
        /// Loopback IPv6, which GetUserIP replaces with an IPv4 address of this machine, as
        /// UtilesLogueoTests checks.
        /// </summary>
        public override string GetRemoteAddress() { return "::1"; }

        public override string GetKnownRequestHeader(int index)
        {
            // Only the User-Agent header is supplied; every other known header comes from the base
            // request.
            return index == HeaderUserAgent
                ? "Mozilla/5.0 (Windows; U; Windows NT 6.1; en-US; rv:1.9.0.10) Gecko/2009042316 Firefox/3.0.10"
                : base.GetKnownRequestHeader(index);
        }
    }

    public static class Program
    {
        private static void Mostrar(string pTitulo, IEnumerable<object> pLista)
        {
            // Each element prints through its ToString; an empty list prints the title and the
            // colon only.
            Console.WriteLine(pTitulo + ": " + string.Join(", ", pLista));
        }

        public static void Main()
        {
            Console.WriteLine("Usuario 17: " + ConstantesUsuario.GetDescripcion(ConstantesUsuario.ContraseñaIncorrecta));
            Console.WriteLine("Canal 312: " + ConstantesCanal.GetDescripcion(ConstantesCanal.DuplicateKey));
            // 9999 has no entry, so the expected output is the shared default description, the
            // fallback that MensajesTests checks for codes with no text.
            Console.WriteLine("Canal 9999: " + ConstantesCanal.GetDescripcion(9999));
            Mostrar("Roles", RolesUsuarioAuth.GetNombreRolesObject());
            Mostrar("Criterios", CteCriterios.GetNombreCriterios());
            // Antes de crear un HttpContext: en Mono, System.Web cambia luego la configuración leída.
            Mostrar("Idiomas", Idiomas.GetIdiomas());
            Mostrar("Tipos de metadata", MetadataType.GetAllMetadataType());
            Console.WriteLine("XML sin prólogo: " + UtilesXML.QuitarPrologo("<?xml version=\"1.0\"?>\n<canal id=\"1\"/>"));

            // Mensaje instantiates each listed class and casts it to ITipoMensajeCanal, so the
            // assembly name must be this program's. Only CanalAuditoria matches the audit type, so
            // one entry is expected.
            var canales = new List<ClassInformation>
            {
                new ClassInformation(typeof(CanalAuditoria).FullName, "Ejemplo"),
                new ClassInformation(typeof(CanalErrores).FullName, "Ejemplo")
            };
            Mostrar("Canales de auditoría", Mensaje.GetEnumerableImplementacionMensaje(canales, CteTipoMensaje.MensajeDeAuditoria));

            var contexto = new HttpContext(new PedidoEjemplo());
            Console.WriteLine("IP del cliente (::1): " + UtilesLogueo.GetUserIP(contexto));
            Console.WriteLine("Navegador: " + UtilesLogueo.GetBrowser(contexto.Request) + ", SO: " + UtilesLogueo.GetUserSO(contexto.Request));
            Console.WriteLine("Host de 127.0.0.1: " + UtilesLogueo.GetHostName("127.0.0.1"));

            var cookie = UtilesLogueo.GetCookie("{\"IdUsuario\":7,\"UsuarioPsig\":\"ana\",\"ListaSesionEmpresa\":[{\"IdSesion\":40,\"IdEmpresaSesion\":2}]}");
            Console.WriteLine("Cookie: usuario " + cookie.IdUsuario + " " + cookie.UsuarioPsig + ", sesión " + cookie.ListaSesionEmpresa[0].IdSesion + " en empresa " + cookie.ListaSesionEmpresa[0].IdEmpresaSesion);
            var desarrollo = UtilesLogueo.GetCookieDesarrollo("8;juan;41;3");
            Console.WriteLine("Cookie de desarrollo: usuario " + desarrollo.IdUsuario + " " + desarrollo.UsuarioPsig + ", sesión " + desarrollo.ListaSesionEmpresa[0].IdSesion + " en empresa " + desarrollo.ListaSesionEmpresa[0].IdEmpresaSesion);
        }
    }
}
