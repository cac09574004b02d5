/*
 * Helpers that describe the client of an ASP.NET request: its IP, the host name found by reverse
 * DNS, the browser, and an operating system name with a version parsed from the user agent. Two
 * more methods build the cookie model, either from JSON or from a semicolon-separated development
 * string. The methods hold no state, and only GetUserSO calls GetMobileVersion.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net;
using System.Web;
namespace SevenUtilidades.Usuario
{
    public static class UtilesLogueo
    {
        private const string Format = "MM/dd/yyyy HH:mm:ss.fff";

        public static string GetUserIP(HttpContext pContext)
        {
            // REMOTE_ADDR is the address of the direct peer, which is a proxy when one sits in
            // front of the server.
            string ipAddress = pContext.Request.ServerVariables["REMOTE_ADDR"];
            if (pContext.Request.ServerVariables.AllKeys.Contains("HTTP_X_FORWARDED_FOR") &&
               !string.IsNullOrWhiteSpace(pContext.Request.ServerVariables["HTTP_X_FORWARDED_FOR"]))
            {
                ipAddress = pContext.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];

                // X-Forwarded-For can list several addresses with the client first, so "client,
                // proxy1, proxy2" yields "client".
                ipAddress = ipAddress.Split(',').First().Trim();
            }

            // "::1" is the IPv6 loopback, seen when the request comes from the server itself, and
            // it is replaced by the value from UtilesGral.GetIPString.
            if (ipAddress.Equals("::1"))
            {
                ipAddress = UtilesGenerales.UtilesGral.GetIPString();
            }

            return ipAddress;
        }

        public static string GetHostName(string ipAddress)
        {
            try
            {
                // GetHostEntry does a synchronous DNS lookup, and an address with no reverse entry
                // raises SocketException, which is rethrown to the caller.
                System.Net.IPHostEntry entry = System.Net.Dns.GetHostEntry(ipAddress);
                if (entry != null)
                {
                    return entry.HostName;
                }
                else
                {
                    // Raised only if GetHostEntry returns null; it is not a SocketException, so it
                    // passes the catch and reaches the caller.
                    throw new Exception("No pude obtener el nombre de máquina y la ip obtenida fue: " + ipAddress);
                }
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                throw ex;
            }
        }

        public static string GetBrowser(HttpRequest request)
        {
            // Returns the browser name from ASP.NET's browser capabilities, which are derived from
            // the user agent.
            return request.Browser.Browser;
        }

        public static string GetUserSO(HttpRequest request)
        {
            // A request with no User-Agent header is treated as an empty string, so every check
            // fails and the platform fallback at the end is used.
            string u = request.UserAgent ?? string.Empty;

            // Checks run in order and the first match wins; Android user agents also contain
            // "Linux", so this test must come before the Kindle test.
            if (u.Contains("Android"))
            {
                return string.Format("Android {0}", GetMobileVersion(u, "Android"));
            }
            else if (u.Contains("iPad"))
            {
                // The version is read after the first "OS" in the agent, so "CPU OS 14_2 like Mac
                // OS X" gives "14.2".
                return string.Format("iPad OS {0}", GetMobileVersion(u, "OS"));
            }
            else if (u.Contains("iPhone"))
            {
                return string.Format("iPhone OS {0}", GetMobileVersion(u, "OS"));
            }
            else if (u.Contains("Linux") && u.Contains("KFAPWI"))
            {
                return "Kindle Fire";
            }
            else if (u.Contains("RIM Tablet") || (u.Contains("BB") && u.Contains("Mobile")))
            {
                return "Black Berry";
            }
            else if (u.Contains("Windows Phone"))
            {
                return string.Format("Windows Phone {0}", GetMobileVersion(u, "Windows Phone"));
            }
            else if (u.Contains("Mac OS"))
            {
                // iPhone and iPad user agents also contain "Mac OS", which is why those tests come
                // earlier.
                return "Mac OS";
            }
            else if (u.Contains("Windows NT 5.1") || u.Contains("Windows NT 5.2"))
            {
                // Windows is named from the NT version token, and "Windows NT 10" also matches
                // "Windows NT 10.0".
                return "Windows XP";
            }
            else if (u.Contains("Windows NT 6.0"))
            {
                return "Windows Vista";
            }
            else if (u.Contains("Windows NT 6.1"))
            {
                return "Windows 7";
            }
            else if (u.Contains("Windows NT 6.2"))
            {
                return "Windows 8";
            }
            else if (u.Contains("Windows NT 6.3"))
            {
                return "Windows 8.1";
            }
            else if (u.Contains("Windows NT 10"))
            {
                return "Windows 10";
            }

            // Fallback: ASP.NET's platform name, with " Mobile " appended, spaces on both sides,
            // when the agent contains "Mobile".
            return request.Browser.Platform + (u.Contains("Mobile") ? " Mobile " : "");
        }

        /// <summary>
        /// Obtiene la versión de un dispositivo móvil tomando como base el user agent y el nombre del dispositivo.
        /// </summary>
        /// <param name="userAgent">User agent</param>
        /// <param name="device">Nombre de dispositivo a buscar los datos</param>
        private static string GetMobileVersion(string userAgent, string device)
        {
            //get the version number by indexing the userAgent string  
            var temp = userAgent.Substring(userAgent.IndexOf(device) + device.Length).TrimStart();
            // After the device name, leading spaces are skipped and characters are read until the
            // first one that is not a digit, '.' or '_'; for example, "Android 10.1; SM" gives
            // "10.1".
            var version = string.Empty;

            foreach (var character in temp)
            {
                var validCharacter = false;

                //if it's a number or a decimal we'll add it to the
                //version variable
                if (Int32.TryParse(character.ToString(), out _))
                {
                    version = version + character.ToString();
                    validCharacter = true;
                }

                // '_' becomes '.', so "14_2" turns into "14.2"; if the text after the device name
                // starts with any other character, the result is empty.
                if (character == '.' || character == '_')
                {
                    version = version + ".";
                    validCharacter = true;
                }

                if (validCharacter == false)
                {
                    break;
                }
            }

            return version;
        }

        public static CookieModel GetCookie(string pCookie)
        {
            // Deserializes the whole cookie value as JSON into CookieModel with Json.NET, and
            // malformed JSON throws.
            return JsonConvert.DeserializeObject<CookieModel>(pCookie);
        }

		/// <summary>
		/// Retorna un cookie para desarrollo.
		/// </summary>
		public static CookieModel GetCookieDesarrollo(string pCookie)
        {
            CookieModel m = new CookieModel();
            // Expects at least four ';'-separated fields (IdUsuario, UsuarioPsig, session id,
            // company id), as in "7;usr;3;1". Fewer fields throw IndexOutOfRangeException, and
            // non-numeric ids throw FormatException.
            m.IdUsuario = Convert.ToInt64(pCookie.Split(';')[0].Trim());
            m.UsuarioPsig = pCookie.Split(';')[1].Trim();

            long idSesion = Int64.Parse(pCookie.Split(';')[2].Trim());
            long idEmpresa = Int64.Parse(pCookie.Split(';')[3].Trim());

			// Adds one entry built from the third and fourth fields, giving the model a single
			// session and company pair.
			m.ListaSesionEmpresa.Add(new SesionEmpresaGenerica()
			{
				IdSesion = idSesion,
				IdEmpresaSesion = idEmpresa
			});

			return m;
        }
    }
}
