/*
 * Carries one user record as a plain data holder: each public property reads and writes its own
 * private field with no checks, conversion or shared state, so a value comes back exactly as it
 * was set. Several identifiers coexist, one string and two integers, along with a profile text and
 * two integer profile codes, and nothing here keeps them consistent with each other. Most dates
 * and yes/no style values are held as strings, so their parsing and format are left to whoever
 * fills or reads the object.
 */
using System;
using System.Data.SqlClient;
using System.Data.Sql;

namespace EnviarRenterixMasivo.Logica
{
    public class Usuario
    {
        #region Variables privadas para listado de usuarios
        /// <summary>
        /// There are three separate id fields: _idUsuario backs idUsuario, _id backs Idusu, and the
        /// string _ID backs Idusuario, so setting one never changes the others.
        /// </summary>
        private int _idUsuario;
        /// <summary>
        /// _idPerfil and _CODPERFIL are independent integers exposed as Idperfil and Codperfil,
        /// while _PERFIL holds a text value beside them.
        /// </summary>
        private int _idPerfil;
        private int _id;
        private string _ID;
        private string _NOMBRE;
        private string _APELLIDO1;
        private string _APELLIDO2;
        private string _NOMBREUSUARIO;
        private string _PASSWORD;
        /// <summary>
        /// The dates from here on are strings, so an unset one reads as null rather than as a
        /// default date, and no format is enforced.
        /// </summary>
        private string _FECHAULTIMOACCESO;
        private int _NUMSESIONESCONSECUTIVAS;
        private string _FECHACADUCIDADPASSWORD;
        private string _FECHARENOVPASSWORD;
        /// <summary>
        /// These flag-like values are strings too, so callers must agree on which text means true
        /// or false.
        /// </summary>
        private string _DEBECAMBIARPASSWORD;
        private string _SINEXPIRACIONPASSWORD;
        private string _FECHAIMPRIMIR;
        private string _FECHACADUCIDADUSERNAME;
        private string _FECHARENOVUSERNAME;
        private string _SINEXPIRACIONUSUARIO;
        private string _EXENTOAUTORENEWUSERNAME;
        private string _CUENTABLOQUEADA;
        /// <summary>
        /// Failed attempts are kept as a string while consecutive sessions above are an int, so any
        /// arithmetic on this one needs parsing first.
        /// </summary>
        private string _NUMINTENTOSFALLIDOS;
        private string _EMAIL;
        private string _CARGO;
        private string _TIPOUSU;
        private string _MOVIL;
        private string _FIJO;
        private string _FAX;
        private string _PERFIL;
        private int _CODPERFIL;
        private string _SIGLAS;
        /// <summary>
        /// Unlike the string dates, the registration date is a DateTime, so an unset value reads as
        /// DateTime.MinValue and can never be null; _BORRADO likewise defaults to false.
        /// </summary>
        private DateTime _FECHAALTA;
        private bool _BORRADO;
        #endregion

        #region propiedades de usuario
        /// <summary>
        /// Despite its name, Idusuario returns the string _ID, not the integer _idUsuario that
        /// idUsuario exposes further down.
        /// </summary>
        public string Idusuario
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public int Idperfil
        {
            get { return _idPerfil; }
            set { _idPerfil = value; }
        }
        public string Nombre
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }
        public string Apellido1
        {
            get { return _APELLIDO1; }
            set { _APELLIDO1 = value; }
        }
        public string Apellido2
        {
            get { return _APELLIDO2; }
            set { _APELLIDO2 = value; }
        }
        public string Nombreusuario
        {
            get { return _NOMBREUSUARIO; }
            set { _NOMBREUSUARIO = value; }
        }
        public string Password
        {
            get { return _PASSWORD; }
            set { _PASSWORD = value; }
        }
        public string Fechaultimoacceso
        {
            get { return _FECHAULTIMOACCESO; }
            set { _FECHAULTIMOACCESO = value; }
        }
        /// <summary>
        /// This is a value type, so an unset count reads as 0, while the neighbouring string
        /// properties read as null.
        /// </summary>
        public int Numsesionesconsecutivas
        {
            get { return _NUMSESIONESCONSECUTIVAS; }
            set { _NUMSESIONESCONSECUTIVAS = value; }
        }
        public string Fechacaducidadpassword
        {
            get { return _FECHACADUCIDADPASSWORD; }
            set { _FECHACADUCIDADPASSWORD = value; }
        }
        public string Fecharenovpassword
        {
            get { return _FECHARENOVPASSWORD; }
            set { _FECHARENOVPASSWORD = value; }
        }
        public string Debecambiarpassword
        {
            get { return _DEBECAMBIARPASSWORD; }
            set { _DEBECAMBIARPASSWORD = value; }
        }
        public string Sinexpiracionpassword
        {
            get { return _SINEXPIRACIONPASSWORD; }
            set { _SINEXPIRACIONPASSWORD = value; }
        }
        public string Fechaimprimir
        {
            get { return _FECHAIMPRIMIR; }
            set { _FECHAIMPRIMIR = value; }
        }
        public string Fechacaducidadusername
        {
            get { return _FECHACADUCIDADUSERNAME; }
            set { _FECHACADUCIDADUSERNAME = value; }
        }
        public string Fecharenovusername
        {
            get { return _FECHARENOVUSERNAME; }
            set { _FECHARENOVUSERNAME = value; }
        }
        public string Sinexpiracionusuario
        {
            get { return _SINEXPIRACIONUSUARIO; }
            set { _SINEXPIRACIONUSUARIO = value; }
        }
        public string Exentoautorenewusername
        {
            get { return _EXENTOAUTORENEWUSERNAME; }
            set { _EXENTOAUTORENEWUSERNAME = value; }
        }
        public string Cuentabloqueada
        {
            get { return _CUENTABLOQUEADA; }
            set { _CUENTABLOQUEADA = value; }
        }
        public string Numintentosfallidos
        {
            get { return _NUMINTENTOSFALLIDOS; }
            set { _NUMINTENTOSFALLIDOS = value; }
        }
        public string Email
        {
            get { return _EMAIL; }
            set { _EMAIL = value; }
        }
        public string Cargo
        {
            get { return _CARGO; }
            set { _CARGO = value; }
        }
        public string TipoUsu
        {
            get { return _TIPOUSU; }
            set { _TIPOUSU = value; }
        }
        public string Movil
        {
            get { return _MOVIL; }
            set { _MOVIL = value; }
        }
        public string Fijo
        {
            get { return _FIJO; }
            set { _FIJO = value; }
        }
        public string Fax
        {
            get { return _FAX; }
            set { _FAX = value; }
        }
        public string Perfil
        {
            get { return _PERFIL; }
            set { _PERFIL = value; }
        }
        public int Codperfil
        {
            get { return _CODPERFIL; }
            set { _CODPERFIL = value; }
        }
        public string Siglas
        {
            get { return _SIGLAS; }
            set { _SIGLAS = value; }
        }
        public DateTime Fechaalta
        {
            get { return _FECHAALTA; }
            set { _FECHAALTA = value; }
        }
        public bool Borrado
        {
            get { return _BORRADO; }
            set { _BORRADO = value; }
        }
        /// <summary>
        /// Idusu reads the private _id, a third identifier that is distinct from both Idusuario and
        /// idUsuario.
        /// </summary>
        public int Idusu
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// C# is case-sensitive, so idUsuario and Idusuario are two different members, and this one
        /// returns the int _idUsuario.
        /// </summary>
        public int idUsuario
        {
            get { return _idUsuario; }
            set { _idUsuario = value; }
        }

        #endregion
    }
}
