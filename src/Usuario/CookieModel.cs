/*
 * Carries a user's id and name together with a list of session and company id pairs. The list
 * starts empty rather than null.
 */
using System.Collections.Generic;

namespace SevenUtilidades.Usuario
{
    public class CookieModel
    {
        public long IdUsuario { get; set; }
        public string UsuarioPsig { get; set; }
        public List<SesionEmpresaGenerica> ListaSesionEmpresa { get; set; }

        public CookieModel()
        {
            ListaSesionEmpresa = new List<SesionEmpresaGenerica>();
        }
    }

    public class SesionEmpresaGenerica
    {
        public long IdSesion { get; set; }
        public long IdEmpresaSesion { get; set; }
    }
}
