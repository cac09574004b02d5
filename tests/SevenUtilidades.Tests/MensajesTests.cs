/*
 * Checks the library's message-text classes. Each public static int code of every class with a
 * GetDescripcion(int) method must have its own text. Lookups fall from the class's own key to the
 * shared Cte table and then to a default text.
 */
using System.Linq;
using System.Reflection;
using SevenUtilidades;
using SevenUtilidades.Constantes;
using Xunit;

namespace SevenUtilidades.Tests
{
    public class MensajesTests
    {
        /// <summary>
        /// -1 has no entry, so this is the default text that unknown codes yield.
        /// </summary>
        private static readonly string Defecto = ConstantesEntidad.GetDescripcion(-1);

        [Fact]
        public void CadaCodigoDeCadaClaseTieneSuTexto()
        {
            Assert.NotNull(Defecto);
            var clases = typeof(ConstantesUsuario).Assembly.GetTypes()
                .Where(t => t.GetMethod("GetDescripcion", new[] { typeof(int) }) != null).ToList();
            // Adding or removing a description class changes this count.
            Assert.Equal(31, clases.Count);
            foreach (var clase in clases)
            {
                var getDescripcion = clase.GetMethod("GetDescripcion", new[] { typeof(int) });
                foreach (var campo in clase.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    var texto = (string)getDescripcion.Invoke(null, new[] { campo.GetValue(null) });
                    // The failure message names the class and field whose code has no text.
                    Assert.False(texto == null || texto == Defecto, clase.Name + "." + campo.Name);
                }
            }
            Assert.NotNull(ConfiguracionMensaje.GetDescripcion(ConfiguracionMensaje.ClaveDuplicada.ToString()));
            Assert.NotNull(ConfiguracionMensaje.GetDescripcion(ConfiguracionMensaje.DuplicateKey.ToString()));
        }

        [Fact]
        public void BuscaClavePropiaLuegoCteLuegoDefecto()
        {
            Assert.NotEqual(ConstantesEntidad.GetDescripcion(7), ConstantesParametroGlobal.GetDescripcion(7));
            Assert.NotEqual(ConstantesTraduccion.GetDescripcion(9), ConstantesActualizador.GetDescripcion(9));
            Assert.Equal(ConstantesTraduccion.GetDescripcion(312), ConstantesCanal.GetDescripcion(312));
            Assert.Equal(Defecto, ConstantesTraduccion.GetDescripcion(9999));
            // Unlike the int lookups, an unknown string key gives null rather than the default
            // text.
            Assert.Null(ConfiguracionMensaje.GetDescripcion("3"));
        }

        [Fact]
        public void ClaseSinRespaldoCteDaDefecto()
        {
            Assert.NotEqual(Defecto, ConstantesEntidad.GetDescripcion(312));
            // ConstantesRol has no fallback to the shared table, so a code that only that table
            // knows gives the default text.
            Assert.Equal(Defecto, ConstantesRol.GetDescripcion(312));
        }

        [Fact]
        public void UsuarioBuscaDireccionFromExceptionSinPrefijo()
        {
            Assert.Equal(ConstantesEntidad.GetDescripcion(303), ConstantesUsuario.GetDescripcion(ConstantesUsuario.DireccionFromException));
            Assert.NotEqual(Defecto, ConstantesUsuario.GetDescripcion(303));
        }
    }
}
