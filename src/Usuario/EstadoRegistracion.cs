/*
 * Registration states. Zero, the enum default, means pending.
 */
namespace SevenUtilidades.Usuario
{
    public enum EstadoRegistracion
    {
        Pendiente = 0,
        Activado = 1
    }
}
