/*
 * Tests that Mensaje keeps only the channel classes whose message type matches, and that it
 * rejects a listed class that is not a channel.
 */
using System;
using System.Collections.Generic;
using SevenInterfaces;
using SevenUtilidades.Mensajeria;
using UtilesGenerales;
using Xunit;

namespace SevenUtilidades.Tests
{
    public class CanalAuditoria : ITipoMensajeCanal
    {
        public string GetTipoDeMensaje() { return CteTipoMensaje.MensajeDeAuditoria; }
        public string GetNombreImplementacionMensaje() { return "Auditoría por correo"; }
    }

    public class CanalErrorIO : ITipoMensajeCanal
    {
        public string GetTipoDeMensaje() { return CteTipoMensaje.ErrorIO; }
        public string GetNombreImplementacionMensaje() { return "Error de E/S"; }
    }

    public class MensajeTests
    {
        private static ClassInformation Info(Type pTipo)
        {
            // Full name plus short assembly name, so the class can be found by name in this test
            // assembly.
            return new ClassInformation(pTipo.FullName, pTipo.Assembly.GetName().Name);
        }

        [Fact]
        public void FiltraImplementacionesPorTipo()
        {
            var lista = Mensaje.GetEnumerableImplementacionMensaje(
                new List<ClassInformation> { Info(typeof(CanalAuditoria)), Info(typeof(CanalErrorIO)) }, CteTipoMensaje.ErrorIO);
            var elegida = Assert.Single(lista);
            Assert.Equal("Error de E/S", ListasTests.Propiedad(elegida, "ValorMostrar"));
            // The entry's IdClase is a qualified name that CreateInstance can load, giving back
            // the matching channel type.
            Assert.IsType<CanalErrorIO>(UtilesGral.CreateInstance((string)ListasTests.Propiedad(elegida, "IdClase")));
        }

        [Fact]
        public void ClaseQueNoEsCanalLanzaInvalidCast()
        {
            // The class is instantiated and cast to ITipoMensajeCanal, so a non-channel class
            // throws instead of being skipped.
            Assert.Throws<InvalidCastException>(() => Mensaje.GetEnumerableImplementacionMensaje(
                new List<ClassInformation> { Info(typeof(MensajeTests)) }, CteTipoMensaje.ErrorIO));
        }
    }
}
