using System.Xml.Serialization;

// Raíces de los tipos de documento XML que el visor reconoce para elegir su hoja de estilo
// (PathDocumentoXML); sus esquemas no forman parte del proyecto, sólo el elemento raíz.

namespace PublicidadRegistral
{
    [XmlRoot("RENTERIX-SPR", Namespace = "")]
    public class CORPMESPR
    {
    }
}

namespace SAT.FacturaElectronica
{
    [XmlRoot("Facturae", Namespace = "http://www.facturae.es/Facturae/2007/v3.1/Facturae")]
    public class Facturae
    {
    }
}

namespace CesesNombramientos
{
    [XmlRoot("RENTERIX-RM-Cese-Nombramiento", Namespace = "")]
    public class CORPMERMCeseNombramiento
    {
    }
}
