/*
 * Message-type names. Mensaje compares these with the type each channel implementation reports.
 */
namespace SevenUtilidades.Mensajeria
{
    public static class CteTipoMensaje
    {
        public const string MensajeDeAuditoria = "MensajeDeAuditoria";
        public const string ErrorControlado    = "ErrorControlado";
        public const string ErrorIO            = "ErrorIO";
        public const string InformacionUsuario = "InformacionUsuario";
    }
}
