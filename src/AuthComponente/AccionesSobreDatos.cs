/*
 * Plain data carriers with no behaviour of their own. AccionesSobreDatos pairs one
 * action-role-company id with a list of DatoSeleccionado items, and each item holds a value and a
 * nullable selection flag. MantenimientoAccionSistema carries a system action id, a selection
 * criterion and an optional row version.
 */
using System.Collections.Generic;

namespace SevenUtilidades.AuthComponente
{
    public class AccionesSobreDatos
    {
        public long IdAccionEntidadRolEmpresa { get; set; }  
        public List<DatoSeleccionado> ListaDatos { get; set; }

        public AccionesSobreDatos()
        {
            // The list starts empty rather than null, so items can be added at once.
            ListaDatos = new List<DatoSeleccionado>();
        }
    }

    public class DatoSeleccionado
    {
        public string Dato { get; set; }
        public bool? IsSelected { get; set; }
    }

    public class MantenimientoAccionSistema
    {
        public long IdAccionSistema { get; set; }
        public bool Criterio { get; set; }
        public long? VersionFila { get; set; }

        /// <summary>
        /// With this constructor Criterio keeps its default of false.
        /// </summary>
        public MantenimientoAccionSistema(long pIdAccionSistema, long? pVersionFila)
        {            
            this.IdAccionSistema = pIdAccionSistema;
            this.VersionFila = pVersionFila;
        }

        public MantenimientoAccionSistema(long pIdAccionSistema, bool pIsSelected, long? pVersionFila)
        {
            this.IdAccionSistema = pIdAccionSistema;
            this.Criterio = pIsSelected;
            this.VersionFila = pVersionFila;
        }
    }
   
}
