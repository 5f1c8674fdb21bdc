namespace VisorEFirma
{
    /// <summary>
    /// Estado que frmFirma muestra en sus combos de imagen (firma y sello de tiempo); los valores
    /// son los de los elementos de esos combos.
    /// </summary>
    public enum estado
    {
        novalido = 0,
        valido = 1,
        Desconocido = 2,
        ninguno = 3
    }
}
