/*
 * Holds a server string and two separate boolean flags for a batch, each exposed through a plain
 * get/set property with no validation; nothing here opens a connection or reads any settings.
 */
using System;
using System.Data.SqlClient;
using System.Data.Sql;

namespace EnviarRenterixMasivo.Logica
{
    public class Configurar_Parametros_Lote
    {
        #region datos de conexión
        private string _Servidor;
        /// <summary>
        /// The two flags are independent fields, so both can be true or both false at once; nothing
        /// makes exactly one of them the choice.
        /// </summary>
        private Boolean _LANTK;
        private Boolean _MIFARE;
        #endregion
        
        #region Variables Configurar Parametros DE Lote

        #region Metodos de Acceso
        public string Servidor
        {
            set
            {
                _Servidor = value;
            }
            get
            {
                return this._Servidor;
            }
        }
        public Boolean Tipo_Tarjeta_Lantk
        {
            get { return _LANTK; }
            set { _LANTK = value; }
        }

        public Boolean Tipo_Tarjeta_Mifare
        {
            get { return _MIFARE; }
            set { _MIFARE = value; }
        }
        #endregion
        #endregion
        #region _CONFIGURAR PARAMETROS POR LOTE
        /// <summary>
        /// The empty constructor leaves Servidor null and both flags false until a caller sets
        /// them.
        /// </summary>
        public Configurar_Parametros_Lote()
        {
        }

        #endregion
    }
}
