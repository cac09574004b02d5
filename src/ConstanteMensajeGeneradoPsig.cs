/*
 * Holds error codes in the 430 range and reads their text from Mensajes, falling back only to
 * "Defecto".
 */
using Recursos;

namespace SevenUtilidades
{
    /*Dato usado para el configurador: mantMensajeGenerado.aspx*/
    public static class ConstanteMensajeGeneradoPsig
    {
        public const int ErrorXmlParametroMensaje = 430;
        public const int ErrorRecuperantoMensajeCola = 431;
        public const int ErrorArmandoXmlParaMensajeria = 432;
        public const int ErrorFormatoDelMensaje = 433;
        public const int ErrorPropiedadNavegable = 434;

        public static string GetDescripcion(int pCodigo)
        {
            // The prefix omits the class-name suffix, so 433 reads "cteMensajeGenerado433" and
            // resource keys must follow that form; the shared "cte" keys are not tried.
            string prefijo = "cteMensajeGenerado";
            System.Resources.ResourceManager u = new System.Resources.ResourceManager(typeof(Mensajes));
            string rta = u.GetString(prefijo + pCodigo);
            if (rta == null)
            {
                rta = u.GetString("Defecto");
            }

            return rta;
        }
    }
}
