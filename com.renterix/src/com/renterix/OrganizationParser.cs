using com.renterix;
using System;
using System.IO;
using System.Xml;

namespace com.renterix
{
    /// <summary>
    /// Reads organisation settings from XML text into an Organization. Each setting is a text-only
    /// element matched by name alone, at any depth.
    /// </summary>
    class OrganizationParser
    {

        private const String STR_ID_ORG = "ID_ORG";
        private const String STR_LDAP_HOST = "LDAP_HOST";
        private const String STR_LDAP_PORT = "LDAP_PORT";
        private const String STR_LDAP_DN = "LDAP_DN";
        private const String STR_BINDDN = "BINDDN";
        private const String STR_PASSWORD = "PASSWORD";
        private const String STR_TSA_HOST = "TSA_HOST";
        private const String STR_TSA_PORT = "TSA_PORT";
        private const String STR_PROXY_HOST = "PROXY_HOST";
        private const String STR_PROXY_PORT = "PROXY_PORT";

        private const String STR_PROXY_USER = "PROXY_USER";
        private const String STR_PROXY_PASSWORD = "PROXY_PASSWORD";
        /// <summary>
        /// Settings absent from the XML keep what the new Organization holds. A repeated element
        /// overwrites the earlier value, so the last one wins. Port values are kept as strings and
        /// never parsed.
        /// </summary>
        public Organization parse(String organizationXML)
        {
            Organization organization = new Organization();

            StringReader stringReader = new StringReader(organizationXML);
            XmlTextReader reader = new XmlTextReader(stringReader);
            // With no resolver, external DTDs and entities referenced by the input are not
            // fetched.
            reader.XmlResolver = null;
            while (reader.Read())
            {
                // Names compare ordinally and case-sensitively, so "id_org" is not picked up.
                if (reader.Name.Equals(STR_ID_ORG))
                {
                    // Steps onto the element's text node, whose Value is the setting.
                    reader.Read();
                    organization.ID_ORG = reader.Value;
                    // Steps onto the end tag, which carries the same Name. Without this, the loop
                    // would treat the end tag as a new match and overwrite the value with the
                    // following node's.
                    reader.Read();
                }
                else if (reader.Name.Equals(STR_LDAP_HOST))
                {
                    reader.Read();
                    organization.LDAP_HOST = reader.Value;
                    reader.Read();
                }
                else if (reader.Name.Equals(STR_LDAP_PORT))
                {
                    reader.Read();
                    organization.LDAP_PORT = reader.Value;
                    reader.Read();
                }
                else if (reader.Name.Equals(STR_LDAP_DN))
                {
                    reader.Read();
                    organization.LDAP_DN = reader.Value;
                    reader.Read();
                }
                else if (reader.Name.Equals(STR_BINDDN))
                {
                    reader.Read();
                    organization.BINDDN = reader.Value;
                    reader.Read();
                }
                else if (reader.Name.Equals(STR_PASSWORD))
                {
                    reader.Read();
                    organization.PASSWORD = reader.Value;
                    reader.Read();
                }
                else if (reader.Name.Equals(STR_TSA_HOST))
                {
                    reader.Read();
                    organization.TSA_HOST = reader.Value;
                    reader.Read();
                }
                else if (reader.Name.Equals(STR_TSA_PORT))
                {
                    reader.Read();
                    organization.TSA_PORT = reader.Value;
                    reader.Read();
                }
                else if (reader.Name.Equals(STR_PROXY_HOST))
                {
                    reader.Read();
                    organization.PROXY_HOST = reader.Value;
                    reader.Read();
                }
                else if (reader.Name.Equals(STR_PROXY_PORT))
                {
                    reader.Read();
                    organization.PROXY_PORT = reader.Value;
                    reader.Read();
                }
                else if (reader.Name.Equals(STR_PROXY_USER))
                {
                    reader.Read();
                    organization.PROXY_USER = reader.Value;
                    reader.Read();
                }
                else if (reader.Name.Equals(STR_PROXY_PASSWORD))
                {
                    reader.Read();
                    organization.PROXY_PASSWORD = reader.Value;
                    reader.Read();
                }
            }
            return organization;
        }
        
    }
}
