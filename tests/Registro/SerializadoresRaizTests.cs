/*
 * Checks that each root type's XmlSerializer accepts an XML document only when it has that type's
 * own root element.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Xunit;

namespace Security.Tests.Registro
{
    public class SerializadoresRaizTests
    {
        /// <summary>
        /// CanDeserialize looks only at the reader's first element and compares its name and
        /// namespace with the type's root, so an empty element is enough.
        /// </summary>
        static bool Reconoce(Type tipo, string xml)
        {
            XmlSerializer serializador = new XmlSerializer(tipo);
            using (XmlReader lector = XmlReader.Create(new StringReader(xml)))
                return serializador.CanDeserialize(lector);
        }

        [Theory]
        [InlineData(typeof(ContratoLeasing.RBMContratoLeasing), "RBM-Contrato-Leasing")]
        [InlineData(typeof(ContratoFinanciacion.RBMContratoFinanciacionComprador), "RBM-Contrato-Financiacion-Comprador")]
        [InlineData(typeof(ContratoRenting.RBMContratoRenting), "RBM-Contrato-Renting")]
        [InlineData(typeof(RBM_Operacion_Registral), "RBM_Operacion_Registral")]
        public void CadaRaizSeReconoceYRechazaOtra(Type tipo, string raiz)
        {
            Assert.True(Reconoce(tipo, "<" + raiz + " Version=\"3.0.0\"/>"));
            // The same serializer must refuse a different root, here EFirma-Doc.
            Assert.False(Reconoce(tipo, "<EFirma-Doc/>"));
        }
    }
}
