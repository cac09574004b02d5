/*
 * Defines role levels as integers and two cached lists that pair each level's display name with
 * its value, one as tuples and one as anonymous objects. Each list is filled on its first call
 * under a lock on the list itself, and the same shared instance is returned afterwards.
 */
using System.Collections.Generic;
using Recursos;
using System;
namespace SevenUtilidades.Usuario
{
    public class RolesUsuarioAuth
    {
        // Con el 0 deben entrar todos
        public const int Comun = 0;
        /// <summary>
        /// Values rise from 0 to 30 with gaps, and both lists below keep this ascending order.
        /// </summary>
        public const int Auditor = 5;
        public const int Visualizador = 10;
        public const int VisualizadorMantPA = 15;
        public const int SuperUsuarioMantPA = 20;
        public const int SuperUsuario = 30;

        public static List<System.Tuple<string, int>> GetNombreRolesString()
        {
            // The count check is inside the lock, so concurrent first calls fill the list once,
            // and names are read from Entidades only on that first call and kept afterwards.
            lock (nombreRolesTuplas)
            if (nombreRolesTuplas.Count == 0)
            {
                nombreRolesTuplas.Add(new System.Tuple<string, int>(Entidades.Usuario_Rol_Comun, Comun));
                nombreRolesTuplas.Add(new System.Tuple<string, int>(Entidades.Usuario_Auditor, Auditor));
                nombreRolesTuplas.Add(new System.Tuple<string, int>(Entidades.Usuario_Rol_Visualizador, Visualizador));
                nombreRolesTuplas.Add(new System.Tuple<string, int>(Entidades.Usuario_Rol_VisualizadorMantPA, VisualizadorMantPA));
                nombreRolesTuplas.Add(new System.Tuple<string, int>(Entidades.Usuario_Rol_SuperUsuarioMantPA, SuperUsuarioMantPA));
                nombreRolesTuplas.Add(new System.Tuple<string, int>(Entidades.Usuario_Rol_SuperUsuario, SuperUsuario));
            }
            // The cached list itself is returned, so a caller that adds or removes items changes
            // what every later caller sees, and if the list is emptied the next call refills it.
            return nombreRolesTuplas;
        }

        /// <summary>
        /// Static field initializers run before any static method of the class, so declaring these
        /// after the method that uses them is valid.
        /// </summary>
        private static List<object> nombreRoles = new List<object>();
        private static List<System.Tuple<string, int>> nombreRolesTuplas = new List<System.Tuple<string, int>>();

        public static List<object> GetNombreRolesObject()
        {
            lock (nombreRoles)
            if (nombreRoles.Count == 0)
            {
                // The anonymous objects are typed as object to callers, so Nombre and Valor can be
                // read only through reflection or late binding.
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
