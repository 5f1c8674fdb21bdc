using System;

namespace com.renterix.security
{
    /// <summary>
    /// Almacena la información de una extensión de un TimeStampToken.
    /// </summary>
    public class Extension
    {
        /// <summary>
        /// Atributo extnID
        /// </summary>
        public String ExtnID
        {
            get
            {
                return this.extnID;
            }
            set
            {
                this.extnID = value;
            }
        }

        /// <summary>
        /// Atributo critical
        /// </summary>
        public bool Critical
        {
            get
            {
                return this.critical;
            }
            set
            {
                this.critical = value;
            }
        }

        /// <summary>
        /// Atributo extnValue
        /// </summary>
        public String ExtnValue
        {
            get
            {
                return this.extnValue;
            }
            set
            {
                this.extnValue = value;
            }
        }

        /// <summary>
        /// Atributo extnName
        /// </summary>
        public String ExtnName
        {
            get
            {
                return this.extnName;
            }
            set
            {
                this.extnName = value;
            }
        }

        //Variables privadas
        private String extnID = string.Empty;
        /// <summary>
        /// Critical defaults to false, and GetExtensions always sets it to false. ExtnValue holds
        /// the decoded text of the value, and ExtnName holds the table name for ExtnID.
        /// </summary>
        private bool critical = false;
        private String extnValue = string.Empty;
        private String extnName = string.Empty;
    }
}
