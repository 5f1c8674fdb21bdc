/*
 * Turns an organization settings XML string into an Organization object. parse walks every node
 * with a forward-only reader. When a node's name equals one of the twelve constant tag names, it
 * copies that element's text into the property of the same name. The node's position in the tree
 * is not checked, so a matching tag at any depth is taken.
 */
using com.renterix;
using System;
using System.IO;
using System.Xml;

namespace com.renterix
{
    class OrganizationParser
    {

        /// <summary>
        /// Each value is both the XML tag name searched for and the name of the Organization
        /// property it fills.
        /// </summary>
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
        /// Tags are matched case-sensitively. A tag that appears twice leaves the later text in
        /// place, and a tag that never appears leaves the property as the new Organization had it.
        /// Malformed XML makes Read or ReadString throw an XmlException, which is not caught here.
        /// </summary>
        public Organization parse(String organizationXML)
        {
            Organization organization = new Organization();

            StringReader stringReader = new StringReader(organizationXML);
            XmlTextReader reader = new XmlTextReader(stringReader);
            // With no resolver, external resources that the input refers to, such as an external
            // DTD, are not fetched.
            reader.XmlResolver = null;
            while (reader.Read())
            {
                if (reader.Name.Equals(STR_ID_ORG))
                {
                    // ReadString takes the element's text ("" for an empty element) and stops on its
                    // end tag, so the loop goes on with the node after it.
                    organization.ID_ORG = reader.ReadString();
                }
                else if (reader.Name.Equals(STR_LDAP_HOST))
                {
                    organization.LDAP_HOST = reader.ReadString();
                }
                else if (reader.Name.Equals(STR_LDAP_PORT))
                {
                    organization.LDAP_PORT = reader.ReadString();
                }
                else if (reader.Name.Equals(STR_LDAP_DN))
                {
                    organization.LDAP_DN = reader.ReadString();
                }
                else if (reader.Name.Equals(STR_BINDDN))
                {
                    organization.BINDDN = reader.ReadString();
                }
                else if (reader.Name.Equals(STR_PASSWORD))
                {
                    organization.PASSWORD = reader.ReadString();
                }
                else if (reader.Name.Equals(STR_TSA_HOST))
                {
                    organization.TSA_HOST = reader.ReadString();
                }
                else if (reader.Name.Equals(STR_TSA_PORT))
                {
                    organization.TSA_PORT = reader.ReadString();
                }
                else if (reader.Name.Equals(STR_PROXY_HOST))
                {
                    organization.PROXY_HOST = reader.ReadString();
                }
                else if (reader.Name.Equals(STR_PROXY_PORT))
                {
                    organization.PROXY_PORT = reader.ReadString();
                }
                else if (reader.Name.Equals(STR_PROXY_USER))
                {
                    organization.PROXY_USER = reader.ReadString();
                }
                else if (reader.Name.Equals(STR_PROXY_PASSWORD))
                {
                    organization.PROXY_PASSWORD = reader.ReadString();
                }
            }
            // The object is returned even when no tag matched, with every property still at its
            // initial value.
            return organization;
        }
        
    }
}
