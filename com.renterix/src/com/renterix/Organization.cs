/*
 * Plain holder for one organization's connection settings: an identifier, an LDAP directory (host,
 * port, DN, bind DN and password), a TSA host and port, and a proxy with its own user and
 * password. Every value is a string with no default and no checks, so each stays null until set.
 */
using System;

namespace com.renterix {
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly.
    /// </summary>
    class Organization {
        private String _ID_ORG;
        private String _LDAP_HOST;
        private String _LDAP_PORT;
        private String _LDAP_DN;
        private String _BINDDN;
        private String _PASSWORD;
        /// <summary>
        /// TSA and proxy ports, like the LDAP port, are kept as text, so a non-numeric value is
        /// only caught where a caller parses it.
        /// </summary>
        private String _TSA_HOST;
        private String _TSA_PORT;
        private String _PROXY_HOST;
        private String _PROXY_PORT;
        private String _PROXY_USER;
        private String _PROXY_PASSWORD;

        public String PROXY_PASSWORD {
            get { return _PROXY_PASSWORD; }
            set { _PROXY_PASSWORD = value; }
        }

        public String PROXY_USER {
            get { return _PROXY_USER; }
            set { _PROXY_USER = value; }
        }

        public String PROXY_PORT {
            get { return _PROXY_PORT; }
            set { _PROXY_PORT = value; }
        }

        public String PROXY_HOST {
            get { return _PROXY_HOST; }
            set { _PROXY_HOST = value; }
        }

        public String TSA_PORT {
            get { return _TSA_PORT; }
            set { _TSA_PORT = value; }
        }

        public String TSA_HOST {
            get { return _TSA_HOST; }
            set { _TSA_HOST = value; }
        }

        public String PASSWORD {
            get { return _PASSWORD; }
            set { _PASSWORD = value; }
        }

        public String BINDDN {
            get { return _BINDDN; }
            set { _BINDDN = value; }
        }

        public String LDAP_PORT {
            get { return _LDAP_PORT; }
            set { _LDAP_PORT = value; }
        }

        public String ID_ORG {
            get { return _ID_ORG; }
            set { _ID_ORG = value; }
        }

        public String LDAP_HOST {
            get { return _LDAP_HOST; }
            set { _LDAP_HOST = value; }
        }

        public String LDAP_DN {
            get { return _LDAP_DN; }
            set { _LDAP_DN = value; }
        }
    }
}
