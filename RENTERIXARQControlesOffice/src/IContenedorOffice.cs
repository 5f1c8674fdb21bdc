using System;

namespace RENTERIX.ARQ.Controles.Office
{
    /// <summary>
    /// Implementers report insertion success through the bool result rather than by throwing, so
    /// callers should check it.
    /// </summary>
    public interface IContenedorOffice
    {
        /// <summary>
        /// The default for valor is compiled into each calling assembly, so changing it here has no
        /// effect until callers are rebuilt.
        /// </summary>
        bool InsertarNodo(string nombreNodo, Decimal id, Decimal categoria, string valor = "");
        /// <summary>
        /// The three ArrayLists are untyped, so element types are not checked when compiling.
        /// </summary>
        bool InsertarNodoConversion(string nombreNodo, Decimal id, Decimal categoria, System.Collections.ArrayList arrayCod, System.Collections.ArrayList arrayDesc, System.Collections.ArrayList arrayAnt, string valor = "");
        bool InsertarTexto(string texto);
        bool InsertarFichero(string file);

        /// <summary>
        /// Inserta el campo del acto sin mostrar la ventana de busqueda
        /// </summary>
        /// <param name="nombreNodo">Nombre que se le da al campo del acto</param>
        /// <param name="id">Identificador ?</param>
        /// <param name="categoria">Identificador ?</param>
        /// <param name="codActo">Código del acto</param>
        /// <param name="valor">Valor del campo que se inserta ?</param>
        /// <returns>Si se pudo insertar el campo</returns>
        bool InsertarNodoActo(string nombreNodo, Decimal id, Decimal categoria, decimal codActo, string valor = "");
    }
}
