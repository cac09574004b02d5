namespace SevenUtilidades
{
    /// <summary>
    /// Constantes para los diferentes tipo de acceso 
    /// </summary>
    public class ConstantesSesion
    {
        /// <summary>
        /// Constante para el acceso de un Browser
        /// </summary>
        public const string TipoAccesoBrowser = "Browser";
        /// <summary>
        /// Constante para el acceso por psiggo
        /// </summary>
        public const string TipoAccesoPsig = "Psig";
    }
}
