/*
 * Three nested levels of data. Controladoraccioneslog holds a list of Grupoaccioneslog, and each
 * group names a controller, its description and a check-all flag, with its own list of
 * SelectAccionSistemaLogModel entries. Each entry pairs an action and its description with a flag
 * for whether that action is logged. Only the outer list is created on construction.
 */
using System.Collections.Generic;

namespace SevenUtilidades.AuthComponente
{
    public class Controladoraccioneslog
    {
        public List<Grupoaccioneslog> ColleccionControladores { get; set; }

        public Controladoraccioneslog()
        {
            ColleccionControladores = new List<Grupoaccioneslog>();
        }
    }

    public class Grupoaccioneslog
    {
        public string Controlador { get; set; }
        public string DescripcionControlador { get; set; }
        public bool CheckAllActions { get; set; }
        public List<SelectAccionSistemaLogModel> CollectionAccionesSistema { get; set; }

        public Grupoaccioneslog(string pControlador, string pDescripcionControlador, bool pCheckAll, List<SelectAccionSistemaLogModel> pLista)
        {
            Controlador = pControlador;
            DescripcionControlador = pDescripcionControlador;
            CheckAllActions = pCheckAll;
            // The list passed in is stored as the same reference, so later changes to it show
            // here.
            CollectionAccionesSistema = pLista;
        }

        /// <summary>
        /// Leaves every property at its default, so CollectionAccionesSistema stays null until it
        /// is set.
        /// </summary>
        public Grupoaccioneslog()
        {
        }
    }

    public class SelectAccionSistemaLogModel
    {
        public string Accion { get; set; }
        public string Descripcion { get; set; }
        public bool SeLoguea { get; set; }

        public SelectAccionSistemaLogModel(string pAccion, string pDescripcion, bool pSeLoguea)
        {
            this.Accion = pAccion;
            this.Descripcion = pDescripcion;
            this.SeLoguea = pSeLoguea;
        }

        public SelectAccionSistemaLogModel()
        {

        }
    }
}
