namespace SevenInterfaces
{
    /// <summary>
    /// Implementada por cada canal de mensajes; Mensaje filtra las implementaciones por su tipo.
    /// </summary>
    public interface ITipoMensajeCanal
    {
        /// <summary>
        /// Uno de los valores de CteTipoMensaje.
        /// </summary>
        string GetTipoDeMensaje();

        string GetNombreImplementacionMensaje();
    }
}
