namespace SevenInterfaces
{
    /// <summary>
    /// Identifica una clase a instanciar: su nombre completo y el ensamblado que la contiene.
    /// </summary>
    public class ClassInformation
    {
        public string NombreClase { get; set; }
        public string NombreEnsamblado { get; set; }

        public ClassInformation(string pNombreClase, string pNombreEnsamblado)
        {
            NombreClase = pNombreClase;
            NombreEnsamblado = pNombreEnsamblado;
        }
    }
}
