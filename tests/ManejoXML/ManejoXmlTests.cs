using System.IO;
using System.Text;
using System.Xml;
using ManejoXML.Util;
using Security.Tests.Security;
using Xunit;

namespace Security.Tests.ManejoXML
{
    public class Persona
    {
        public string Nombre;
        public int Edad;
    }

    public class ManejoXmlTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh folder of its own.
        /// </summary>
        private readonly string carpeta = TestPki.TempDir();

        private string Temporal(string nombre)
        {
            return Path.Combine(carpeta, nombre);
        }

        [Fact]
        public void ObjetoAFicheroYDeVuelta()
        {
            string ruta = Temporal("persona.xml");
            new SerializaObjetoXML().ObjetoToXML(ruta, new Persona { Nombre = "Ana", Edad = 40 });
            // The file is read back with the encoding named by this string.
            Persona leida = (Persona)new DeserializaXMLObjeto().XMLToObjeto(ruta, typeof(Persona), "UTF-8");
            Assert.Equal("Ana", leida.Nombre);
            Assert.Equal(40, leida.Edad);
        }

        [Fact]
        public void ObjetoATextoYDocumentoYDeVuelta()
        {
            string texto = new SerializaObjetoXML().ObjetoToXML(new Persona { Nombre = "Luis", Edad = 7 });
            // The text form keeps the XML declaration and ends exactly at the root's closing tag,
            // with nothing after it.
            Assert.StartsWith("<?xml", texto);
            Assert.EndsWith("</Persona>", texto);

            XmlDocument doc = SerializaObjetoXML.ObjetoAXml(new Persona { Nombre = "Eva", Edad = 3 });
            Assert.Equal("Eva", doc.SelectSingleNode("/Persona/Nombre").InnerText);
            Assert.Equal(3, DeserializaXMLObjeto.xmlAObjeto<Persona>(doc).Edad);
        }

        [Fact]
        public void NodosPorRuta()
        {
            ManejoXml manejo = new ManejoXml();
            string xml = "<?xml version=\"1.0\"?><A><B>uno</B><C><D>dos</D></C></A>";
            Assert.Equal("dos", manejo.LeeNodoDeCadena(xml, "/A/C/D"));
            // A path that matches nothing gives an empty string, not null.
            Assert.Equal(string.Empty, manejo.LeeNodoDeCadena(xml, "/A/X"));

            // The declaration stays in the returned text.
            Assert.Equal("<?xml version=\"1.0\"?><A><B>uno</B></A>", manejo.QuitaNodoDeCadena(xml, "/A/C"));
            // Removing the only child leaves an empty element, written as <C></C> rather than
            // <C/>.
            Assert.Equal("<?xml version=\"1.0\"?><A><B>uno</B><C></C></A>", manejo.QuitaNodoDeCadena(xml, "/A/C/D"));
            // A path that matches nothing gives an empty string, not the unchanged text.
            Assert.Equal(string.Empty, manejo.QuitaNodoDeCadena(xml, "/A/X"));

            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<A/>");
            // Returns true only when it creates the node. A second call keeps the existing value
            // and returns false.
            Assert.True(manejo.CreaNodoSiNoExiste(doc, doc.DocumentElement, "/B", "valor"));
            Assert.False(manejo.CreaNodoSiNoExiste(doc, doc.DocumentElement, "/B", "otro"));
            Assert.Equal("valor", doc.SelectSingleNode("/A/B").InnerText);
        }

        [Fact]
        public void CodificacionDeclaradaYDesdeBytes()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><A/>");
            Assert.Equal(Encoding.UTF8.WebName, ManejoXml.ObtenerCodificacionXml(doc).WebName);
            doc.LoadXml("<A/>");
            // With no declaration, the result is ISO-8859-1, not UTF-8.
            Assert.Equal("iso-8859-1", ManejoXml.ObtenerCodificacionXml(doc).WebName);

            ManejoXml manejo = new ManejoXml();
            // The declared name comes back upper-cased: "utf-8" gives "UTF-8".
            Assert.Equal("UTF-8", manejo.ExtraerCodificacionXml(Encoding.ASCII.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><A/>")));
            Assert.Equal("ISO-8859-1", manejo.ExtraerCodificacionXml(Encoding.ASCII.GetBytes("<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?><A/>")));
            Assert.Equal(string.Empty, manejo.ExtraerCodificacionXml(Encoding.ASCII.GetBytes("<A/>")));
        }

        [Fact]
        public void NormalizaEspaciosDeLasEtiquetas()
        {
            ManejoXml manejo = new ManejoXml();
            // Runs of spaces between attributes shrink to one. Spaces inside attribute values are
            // kept.
            Assert.Equal("<A x=\"1  2\" y=\"3\"><B>texto</B></A>", manejo.NormalizaXml("<A   x=\"1  2\"    y=\"3\"><B>texto</B></A>"));
            // An unclosed element gives an empty string.
            Assert.Equal(string.Empty, manejo.NormalizaXml("<A>"));
        }

        [Fact]
        public void GuardaYAbreFichero()
        {
            ManejoXml manejo = new ManejoXml();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<A><B>1</B></A>");
            string ruta = Temporal("guardado.xml");
            Assert.True(manejo.xmlSave(ruta, doc));
            XmlDocument leido = new XmlDocument();
            Assert.True(manejo.AbrirArchivoXML(leido, ruta));
            Assert.Equal("1", leido.SelectSingleNode("/A/B").InnerText);
            // Failures come back as false, not as exceptions: a missing file here, and a missing
            // folder below.
            Assert.False(manejo.AbrirArchivoXML(new XmlDocument(), Temporal("no-existe.xml")));
            Assert.False(manejo.xmlSave(Path.Combine(Temporal("sin-carpeta"), "x.xml"), doc));
        }
    }
}
