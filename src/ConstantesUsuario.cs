using Recursos;
namespace SevenUtilidades
{
    /*Dato usado para el configurador: Usuario.aspx*/
    public static class ConstantesUsuario
    {
        public const int NoExiste = 3;
        public const int ErrorAutenticacion = 5;
        public const int EliminarEntidadRelacionada = 7;
        public const int UsuarioPsigInvalido = 8;
        public const int RegistroModificado = 9;
        /// <summary>
        /// Retorna cuando el usuario es activado con exito.
        /// </summary>
        public const int UsuarioActivado = 10;
        /// <summary>
        /// Retorna cuando el tiempo de activacion expiro y se debe enviar nueva invitacion.
        /// </summary>
        public const int UsuarioTiempoActivacionExcedido = 11;
        public const int RegistroEiminado = 12;
        public const int UsuarioEmailInvalido = 13;
        public const int NoSePuedeResetPassword = 15;
        /// <summary>
        /// Retorna cuando la contraseña ingrasada es incorrecta.
        /// </summary>
        public const int ContraseñaIncorrecta = 17;
        /// <summary>
        /// Retorn Contraseña incorrecta, Aviso!! Si te equivocas 1 vez mas se bloqueara el usuario
        /// </summary>
        public const int DebeCambiarContraseña = 18;
        public const int UsuarioNoActivado = 20;
        public const int UsuarioHash = 21;
        public const int SeleccionarAlMenosUno = 27;
        public const int UsuarioYaActivado = 30;
        public const int DebeActualizarElCorreo = 38;
        public const int NoSePuedeModificarUsuarioSystem = 49;
        public const int NoSePuedeCambiarPasswordUsuarioSystem = 50;
        public const int NoSePuedeEliminarUsuarioSystem = 51;
        public const int NoSePuedeAgregarUsuarioSystem = 52;
        public const int NoSePuedeLockearCantidadUsuarios = 53;
        public const int CantidadMaximaSesionesActivas = 54;
        public const int ExpiroSesion = 55;
        public const int NoSePuedePonerPasswordActualComoPassword = 56;
        public const int UsuarioYaAutenticado = 57;
        /// <summary>
        /// Mensaje para el LocalHost
        /// </summary>
        public const int DireccionFromException = 303;
        /// <summary>
        ///Usuario bloqueado por intentos fallidos. 
        /// </summary>
        public const int LoginBloqueado = 177;
        /// <summary>
        /// 177 and 303 sit outside the small sequential range. Keep each number unique in this
        /// class, since each selects its own "cteUsuario" key.
        /// </summary>
        public const int DuplicateKey = 312;

        /// <summary>
        /// For every code except 303, tries "cteUsuario" + code, then "cte" + code, then "Defecto".
        /// </summary>
        public static string GetDescripcion(int pCodigo)
        {
            string prefijo = "cteUsuario";
            // Always overwritten by one of the branches below.
            string rta = string.Empty;
            System.Resources.ResourceManager u = new System.Resources.ResourceManager(typeof(Mensajes));

            //Si es el codigo: DireccionFromException, lo busco como está, sin cteUsuario
            if (pCodigo == DireccionFromException)
            {
                // The Replace turns the prefix into "cte", so 303 reads "cte303" directly. This
                // branch has no "Defecto" fallback, so a missing key yields null.
                rta = u.GetString(prefijo.Replace("cteUsuario", "cte") + pCodigo);
            }
            else
            {
                rta = u.GetString(prefijo + pCodigo);
                if (rta == null)
                {
                    prefijo = "cte";
                    rta = u.GetString(prefijo + pCodigo);
                    if (rta == null)
                    {
                        rta = u.GetString("Defecto");
                    }
                }
            }

            return rta;
        }
    }
}
