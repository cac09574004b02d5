/*
 * Builds HttpContext objects without a web server through PedidoPrueba, which sets the remote
 * address, the User-Agent and an optional X-Forwarded-For header. The tests check what
 * UtilesLogueo reads from these: client IP, host name, browser, operating system and the two
 * cookie formats. Contexto wraps construction so each test passes only what it varies.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Web;
using System.Web.Hosting;
using SevenUtilidades.Usuario;
using Xunit;

namespace SevenUtilidades.Tests
{
    /// <summary>
    /// Pedido armado sin servidor web: la dirección remota, el agente y un X-Forwarded-For opcional.
    /// </summary>
    public class PedidoPrueba : SimpleWorkerRequest
    {
        private readonly string ip;
        private readonly string agente;
        private readonly string reenviadoPara;

        public PedidoPrueba(string pIp, string pAgente, string pReenviadoPara = null)
            : base("/", Path.GetTempPath(), "default.aspx", "", TextWriter.Null)
        {
            ip = pIp;
            agente = pAgente;
            reenviadoPara = pReenviadoPara;
        }

        public override string GetRemoteAddress() { return ip; }

        public override string GetKnownRequestHeader(int index)
        {
            // A null agente leaves the header absent, the case the OS fallback test uses.
            return index == HeaderUserAgent ? agente : base.GetKnownRequestHeader(index);
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            // Extra headers go as name/value pairs; an empty array means the request has none.
            return reenviadoPara == null ? new string[0][] : new[] { new[] { "X-Forwarded-For", reenviadoPara } };
        }

        public static HttpContext Contexto(string pIp, string pAgente = "", string pReenviadoPara = null)
        {
            return new HttpContext(new PedidoPrueba(pIp, pAgente, pReenviadoPara));
        }
    }

    public class UtilesLogueoTests
    {
        private const string Firefox = "Mozilla/5.0 (Windows; U; Windows NT 6.1; en-US; rv:1.9.0.10) Gecko/2009042316 Firefox/3.0.10";

        [Fact]
        public void IpDelCliente()
        {
            Assert.Equal("10.1.2.3", UtilesLogueo.GetUserIP(PedidoPrueba.Contexto("10.1.2.3")));
            // With a forwarded list, its first address wins over the remote address.
            Assert.Equal("10.9.9.9", UtilesLogueo.GetUserIP(PedidoPrueba.Contexto("10.1.2.3", "", "10.9.9.9, 10.8.8.8")));
        }

        [Fact]
        public void IpLocalSeReemplazaPorLaDeEstaMaquina()
        {
            var ip = IPAddress.Parse(UtilesLogueo.GetUserIP(PedidoPrueba.Contexto("::1")));
            // Only the address family is checked, since the machine's own address varies from host
            // to host.
            Assert.Equal(AddressFamily.InterNetwork, ip.AddressFamily);
        }

        [Fact]
        public void NombreDelEquipo()
        {
            Assert.Equal("localhost", UtilesLogueo.GetHostName("127.0.0.1"));
        }

        [Fact]
        public void NavegadorYSistemaOperativo()
        {
            var pedido = PedidoPrueba.Contexto("10.1.2.3", Firefox).Request;
            Assert.Equal("Firefox", UtilesLogueo.GetBrowser(pedido));
            Assert.Equal("Windows 7", UtilesLogueo.GetUserSO(pedido));
            var sinAgente = PedidoPrueba.Contexto("10.1.2.3", null).Request;
            // With no User-Agent, the OS falls back to whatever Browser.Platform reports.
            Assert.Equal(sinAgente.Browser.Platform, UtilesLogueo.GetUserSO(sinAgente));
        }

        [Theory]
        [InlineData("Mozilla/5.0 (Linux; Android 10.1; SM-G960F) Mobile", "Android 10.1")]
        [InlineData("Mozilla/5.0 (iPhone; CPU iPhone OS 13_5 like Mac OS X)", "iPhone OS 13.5")]
        [InlineData("Mozilla/5.0 (iPad; CPU OS 12_2 like Mac OS X)", "iPad OS 12.2")]
        [InlineData("Mozilla/5.0 (Linux; KFAPWI Build/JDQ39)", "Kindle Fire")]
        [InlineData("Mozilla/5.0 (BB10; Touch) Mobile", "Black Berry")]
        [InlineData("Mozilla/5.0 (Windows Phone 8.1; ARM)", "Windows Phone 8.1")]
        [InlineData("Mozilla/5.0 (Macintosh; Intel Mac OS X 10_15)", "Mac OS")]
        [InlineData("Mozilla/5.0 (Windows NT 5.1)", "Windows XP")]
        [InlineData("Mozilla/5.0 (Windows NT 10.0; Win64; x64)", "Windows 10")]
        public void SistemaOperativoSegunAgente(string pAgente, string pEsperado)
        {
            // Versions are kept from the agent and underscores become dots, so 13_5 gives 13.5.
            // Mac agents give no version, and Windows NT numbers map to release names: NT 5.1 to
            // XP and NT 10.0 to 10.
            Assert.Equal(pEsperado, UtilesLogueo.GetUserSO(PedidoPrueba.Contexto("10.1.2.3", pAgente).Request));
        }

        [Fact]
        public void CookieDeSesion()
        {
            var cookie = UtilesLogueo.GetCookie("{\"IdUsuario\":7,\"UsuarioPsig\":\"ana\",\"ListaSesionEmpresa\":[{\"IdSesion\":40,\"IdEmpresaSesion\":2}]}");
            Assert.Equal("ana", cookie.UsuarioPsig);
            Assert.Equal(2, cookie.ListaSesionEmpresa[0].IdEmpresaSesion);
            var desarrollo = UtilesLogueo.GetCookieDesarrollo("7; ana; 40; 2");
            // Spaces around the semicolons are trimmed and the three numbers come back as long, so
            // the expected values must be long literals for the boxed comparison to pass.
            Assert.Equal(new object[] { 7L, "ana", 40L, 2L },
                new object[] { desarrollo.IdUsuario, desarrollo.UsuarioPsig, desarrollo.ListaSesionEmpresa[0].IdSesion, desarrollo.ListaSesionEmpresa[0].IdEmpresaSesion });
        }
    }
}
