/*
 * String keys for named settings, held in two static classes: one for parameter names and one for
 * classification names.
 */
namespace SevenUtilidades
{
    public static class ConstantesNombresParametros
    {
        public const string CantidadLineasVisualizar = "CantidadLineasVisualizar";
        public const string CriterioAnteAusencia = "CriterioAnteAusencia";
        public const string CriterioAnteContradiccion = "CriterioAnteContradiccion";        
        /// <summary>
        /// The password-rule keys are lowercase words. The others spell out their own constant
        /// names.
        /// </summary>
        public const string ContraseñaExigeNumero = "numero";
        public const string ContraseñaExigeMayuscula = "mayuscula";
        public const string ContraseñaExigeMinuscula = "minuscula";
        public const string ContraseñaExigeSimbolo = "simbolo";
        /// <summary>
        /// This key contains a space, so lookups must use the same exact text.
        /// </summary>
        public const string ContraseñaLargoMinimo = "largo minimo";
        public const string IntentosLoginPosibles = "IntentosLoginPosibles";
        public const string MinutosBlockeoLoginError = "MinutosBlockeoLoginError";
        public const string MinutosExpiracionSesion = "MinutosExpiracionSesion";
        /// <summary>
        /// The value is the same as the constant name.
        /// </summary>
        public const string PM = "PM";
        public const string MotivoAsignarDesasignarRol = "MotivoAsignarDesasignarRol";
        public const string IntentosBloqueoRegistro = "IntentosBloqueoRegistro";
        public const string CantidadAccionesPorSesion = "CantidadAccionesPorSesion";
        public const string CulturaInstalacion = "CulturaInstalacion";
        public const string CanalEnvioMail = "CanalEnvioMail";
    }

    /// <summary>
    /// Classification names that group the parameters above.
    /// </summary>
    public static class ConstantesParametroGlobalClasificacion 
    {
        /// <summary>
        /// These values contain accented letters, so any comparison must use the same characters.
        /// </summary>
        public const string Instalacion = "Instalación";
        public const string Autenticacion = "Autenticación";
        public const string LogicaPsig = "LogicaPsig";
    }    
}
