using System.Collections.Generic;
using System.Resources;
using Recursos;
using System;
namespace SevenUtilidades.Usuario
{
    public class RolesUsuarioAuth
    {
        // Con el 0 deben entrar todos
        public const int Comun = 0;
        public const int Auditor = 5;
        public const int Visualizador = 10;
        public const int VisualizadorMantPA = 15;
        public const int SuperUsuarioMantPA = 20;
        public const int SuperUsuario = 30;

        public static List<System.Tuple<string, int>> GetNombreRolesString()
        {
            lock (nombreRoles2)
            if (nombreRoles2.Count == 0)
            {
                nombreRoles2.Add(new System.Tuple<string, int>(Entidades.Usuario_Rol_Comun, Comun));
                nombreRoles2.Add(new System.Tuple<string, int>(Entidades.Usuario_Auditor, Auditor));
                nombreRoles2.Add(new System.Tuple<string, int>(Entidades.Usuario_Rol_Visualizador, Visualizador));
                nombreRoles2.Add(new System.Tuple<string, int>(Entidades.Usuario_Rol_VisualizadorMantPA, VisualizadorMantPA));
                nombreRoles2.Add(new System.Tuple<string, int>(Entidades.Usuario_Rol_SuperUsuarioMantPA, SuperUsuarioMantPA));
                nombreRoles2.Add(new System.Tuple<string, int>(Entidades.Usuario_Rol_SuperUsuario, SuperUsuario));
            }
            return nombreRoles2;
        }

        private static List<object> nombreRoles = new List<object>();
        private static List<System.Tuple<string, int>> nombreRoles2 = new List<System.Tuple<string, int>>();

        public static List<object> GetNombreRolesObject()
        {
            lock (nombreRoles)
            if (nombreRoles.Count == 0)
            {
                ResourceManager resEtiquetas = new ResourceManager(typeof(Entidades));
                nombreRoles.Add(new { Nombre = Entidades.Usuario_Rol_Comun, Valor = Comun });
                nombreRoles.Add(new { Nombre = Entidades.Usuario_Auditor, Valor = Auditor });
                nombreRoles.Add(new { Nombre = Entidades.Usuario_Rol_Visualizador, Valor = Visualizador });
                nombreRoles.Add(new { Nombre = Entidades.Usuario_Rol_VisualizadorMantPA, Valor = VisualizadorMantPA });
                nombreRoles.Add(new { Nombre = Entidades.Usuario_Rol_SuperUsuarioMantPA, Valor = SuperUsuarioMantPA });
                nombreRoles.Add(new { Nombre = Entidades.Usuario_Rol_SuperUsuario, Valor = SuperUsuario });
            }

            return nombreRoles;
        }
    }
}
