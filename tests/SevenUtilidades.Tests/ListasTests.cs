/*
 * Checks the library's fixed lists of roles, criteria and metadata types, the language lists read
 * from App.config, and XML prolog removal. List items come back as plain objects, so Propiedad
 * reads their properties by reflection. Reads that depend on configuration or on first-call
 * filling run through LeerEnDominioNuevo. It executes a static method in a fresh AppDomain and
 * carries the result back as domain data.
 */
using System;
using System.Linq;
using System.Threading;
using SevenUtilidades.Criterios;
using SevenUtilidades.Cultura;
using SevenUtilidades.ManejadorXml;
using SevenUtilidades.MetadataPropCanal;
using SevenUtilidades.Usuario;
using Xunit;

namespace SevenUtilidades.Tests
{
    public class ListasTests
    {
        /// <summary>
        /// Throws NullReferenceException if the property doesn't exist, which fails the calling
        /// test.
        /// </summary>
        internal static object Propiedad(object pObjeto, string pNombre)
        {
            return pObjeto.GetType().GetProperty(pNombre).GetValue(pObjeto);
        }

        [Fact]
        public void NombresDeRoles()
        {
            var roles = RolesUsuarioAuth.GetNombreRolesString();
            // Roles come ordered by their numeric level, from 0 up to 30 for Superusuario.
            Assert.Equal(new[] { 0, 5, 10, 15, 20, 30 }, roles.Select(r => r.Item2));
            Assert.Equal("Superusuario", roles.Last().Item1);
            // The object list must hold the same names, in the same order, as the tuple list.
            Assert.Equal(roles.Select(r => (object)r.Item1), RolesUsuarioAuth.GetNombreRolesObject().Select(o => Propiedad(o, "Nombre")));
        }

        [Fact]
        public void NombresDeCriterios()
        {
            var criterios = CteCriterios.GetNombreCriterios();
            Assert.Equal(new object[] { "Sin definir", "No puede", "Puede" }, criterios.Select(c => Propiedad(c, "Nombre")));
            Assert.Equal(new object[] { -1, 0, 1 }, criterios.Select(c => Propiedad(c, "Valor")));
        }

        /// <summary>
        /// Mono's System.Web replaces the configuration system once an HttpContext is built in a
        /// domain (UtilesLogueoTests), so the languages are read in a new domain with this App.config.
        /// </summary>
        [Fact]
        public void IdiomasDeLaConfiguracion()
        {
            // Sections are separated by '|': the display=code pairs, the auxiliary key=value
            // pairs, the text for es-ES, and then the text for fr-FR. That last text is empty here
            // because nothing follows the final '|'.
            Assert.Equal("Español (España)=es-ES;Inglés (Estados Unidos)=en-US|Español (España)=es-ES;Inglés (Estados Unidos)=en-US|Español (España)|",
                LeerEnDominioNuevo(LeerIdiomas, "idiomas"));
        }

        /// <summary>
        /// Runs pLectura in a new domain with this App.config and returns the data it left under pClave.
        /// </summary>
        private static object LeerEnDominioNuevo(CrossAppDomainDelegate pLectura, string pClave)
        {
            // Copying the current SetupInformation gives the new domain the same base folder and
            // configuration file.
            var dominio = AppDomain.CreateDomain(pClave, null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The callback must be a static method with no captured state, since it runs in
                // the other domain; only the string it stores crosses back.
                dominio.DoCallBack(pLectura);
                return dominio.GetData(pClave);
            }
            finally
            {
                // Unloading in finally discards the domain even when the callback throws.
                AppDomain.Unload(dominio);
            }
        }

        private static void LeerIdiomas()
        {
            AppDomain.CurrentDomain.SetData("idiomas",
                string.Join(";", Idiomas.GetIdiomas().Select(i => Propiedad(i, "ValorMostrar") + "=" + Propiedad(i, "idiomas"))) + "|" +
                string.Join(";", Idiomas.GetIdiomasAux().Select(c => c.Clave + "=" + c.Valor)) + "|" +
                Idiomas.GetTextoIdioma("es-ES") + "|" + Idiomas.GetTextoIdioma("fr-FR"));
        }

        /// <summary>
        /// The lists are filled on the first call; a new domain makes these concurrent calls the first.
        /// </summary>
        [Fact]
        public void ListasLlenadasPorPedidosConcurrentes()
        {
            // Six role names, six role objects, three criteria and two metadata types; a list
            // filled twice under a race would show higher counts.
            Assert.Equal("6 6 3 2", LeerEnDominioNuevo(LlenarListasConcurrentes, "cantidades"));
        }

        private static void LlenarListasConcurrentes()
        {
            // All 16 threads wait here and are released together, so their first calls overlap.
            var barrera = new Barrier(16);
            var hilos = Enumerable.Range(0, 16).Select(_ => new Thread(() =>
            {
                barrera.SignalAndWait();
                RolesUsuarioAuth.GetNombreRolesString();
                RolesUsuarioAuth.GetNombreRolesObject();
                CteCriterios.GetNombreCriterios();
                MetadataType.GetAllMetadataType();
            })).ToList();
            hilos.ForEach(h => h.Start());
            hilos.ForEach(h => h.Join());
            AppDomain.CurrentDomain.SetData("cantidades", string.Join(" ", RolesUsuarioAuth.GetNombreRolesString().Count,
                RolesUsuarioAuth.GetNombreRolesObject().Count, CteCriterios.GetNombreCriterios().Count, MetadataType.GetAllMetadataType().Count));
        }

        [Fact]
        public void TiposDeMetadata()
        {
            Assert.Equal(new object[] { "Fijo", "Parametro" }, MetadataType.GetAllMetadataType().Select(m => Propiedad(m, "Nombre")));
        }

        [Fact]
        public void QuitarPrologo()
        {
            Assert.Equal("<a><b/></a>", UtilesXML.QuitarPrologo("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<a><b/></a>"));
            Assert.Equal("<a/>", UtilesXML.QuitarPrologo("<a/>"));
        }
    }
}
