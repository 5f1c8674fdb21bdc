/*
 * Checks that Arbol builds a tree from one DataTable of variables, where each row hangs under the
 * row whose IDNODO equals its IDNodoPadre and -1 marks the root. The tests check node texts,
 * nesting, image indexes and, when binding by act, node colours.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RENTERIX.ARQ.Controles.Office;
using Xunit;

namespace Security.Tests.ControlesOffice
{
    /// <summary>
    /// Tests in the same xUnit collection do not run in parallel with one another.
    /// </summary>
    [Collection("ControlesOffice")]
    public class ArbolTests
    {
        /// <summary>
        /// The columns are added without a type, so they hold strings, and row values fill them by
        /// position in the listed order.
        /// </summary>
        private static DataSet Variables(params object[][] filas)
        {
            DataTable tabla = new DataTable();
            foreach (string columna in new[] { "Nombre", "IDNODO", "IDNodoPadre", "esHoja", "COD_ACTO", "IDVARIABLE" })
                tabla.Columns.Add(columna);
            foreach (object[] fila in filas)
                tabla.Rows.Add(fila);
            DataSet datos = new DataSet();
            datos.Tables.Add(tabla);
            return datos;
        }

        private static TreeView Vista(Arbol arbol)
        {
            // Assumes the TreeView is Arbol's first child control.
            return (TreeView)arbol.Controls[0];
        }

        [Fact]
        public void LlenaElArbolDeVariables()
        {
            Arbol arbol = new Arbol();
            arbol.DataSetArbol = Variables(
                new object[] { "Variables", 0, -1, false, 0, 0 },
                new object[] { "Partes", 1, 0, false, 0, 0 },
                new object[] { "Arrendatario", 2, 1, true, 0, 5 },
                new object[] { "Fecha", 3, 0, true, 0, 6 });

            Assert.True(arbol.DataBind());

            TreeNode raiz = Vista(arbol).Nodes[0];
            Assert.Equal("Variables", raiz.Text);
            Assert.Equal(new[] { "Partes", "Fecha" }, new[] { raiz.Nodes[0].Text, raiz.Nodes[1].Text });
            Assert.Equal("Arrendatario", raiz.Nodes[0].Nodes[0].Text);
            // Leaves use image 2, and branches show image 1 when selected, out of three images.
            Assert.Equal(2, raiz.Nodes[0].Nodes[0].ImageIndex);
            Assert.Equal(1, raiz.Nodes[0].SelectedImageIndex);
            Assert.Equal(3, Vista(arbol).ImageList.Images.Count);
        }

        [Fact]
        public void PorActoCuelgaCadaVariableDeSuPadreDelMismoActoYMarcaLasGenericas()
        {
            Arbol arbol = new Arbol();
            arbol.DataSetArbol = Variables(
                new object[] { "Actos", 0, -1, false, 0, 0 },
                new object[] { "Compraventa", 5, 0, false, 1, 0 },
                new object[] { "Hipoteca", 5, 0, false, 2, 0 },
                new object[] { "Genérica", 20, 0, false, 2, 0 },
                new object[] { "Precio", 7, 5, true, 2, 9 },
                new object[] { "Notario", 8, 20, true, 2, 10 });

            // With DataBind(true) a parent must match both IDNODO and COD_ACTO, so Precio (act 2)
            // goes under Hipoteca rather than Compraventa, though both have IDNODO 5.
            Assert.True(arbol.DataBind(true));

            TreeNode raiz = Vista(arbol).Nodes[0];
            Assert.Equal(Color.Purple, raiz.ForeColor);
            Assert.Empty(raiz.Nodes[0].Nodes);
            Assert.Equal("Precio", raiz.Nodes[1].Nodes[0].Text);
            // The test expects the node named Genérica in red, its child in Tomato and the root in
            // Purple.
            Assert.Equal(Color.Red, raiz.Nodes[2].ForeColor);
            Assert.Equal(Color.Tomato, raiz.Nodes[2].Nodes[0].ForeColor);
        }
    }
}
