/*
 * User control that turns the first table of a DataSet into a TreeView hierarchy. A caller assigns
 * DataSetArbol, then calls one of the DataBind overloads. Row 0 becomes the root node, and every
 * row whose IDNodoPadre is not -1 is placed under the node that a depth-first search finds by
 * IDNodo. Each node keeps its DataRow in Tag. Icons come from an image list with slots 0, 1 and 2,
 * which the Imagen setters can replace. Dragging any item starts a copy drag from the tree.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace RENTERIX.ARQ.Controles.Office
{
	public class Arbol : UserControl
	{
		
		private IContainer components;
		
		private TreeView _TreeVw;
		
		private ImageList _imagenListaArbol;
		/// <summary>
		/// Set true only by reading DataSetArbol and set false by DataBind when the table is empty;
		/// nothing else here changes it.
		/// </summary>
		protected bool _estaDataSetCargado = false;
		/// <summary>
		/// Stored by the second constructor; the parameterless constructor leaves it null.
		/// </summary>
		protected IContenedorOffice _contenedorOffice;
		protected DataSet _dataSetArbol;
		
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit dispose, not from a finalizer.
			if (disposing == true)
			{
				if (!(this.components ==null))
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		protected virtual TreeView TreeVw
		{
			get
			{
				return this._TreeVw;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Moves the ItemDrag handler from the old tree to the new one, so only the current
				// tree raises drags into this control.
				if (!(this._TreeVw == null))
				{
					this._TreeVw.ItemDrag -= new ItemDragEventHandler(this.TreeVw_ItemDrag);
				}
				this._TreeVw = value;
				if (!(this._TreeVw ==null))
				{
					this._TreeVw.ItemDrag += new ItemDragEventHandler(this.TreeVw_ItemDrag);
				}
			}
		}
		
		internal virtual ImageList imagenListaArbol
		{
			get
			{
				return this._imagenListaArbol;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._imagenListaArbol = value;
			}
		}
		
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Arbol));
			this.TreeVw = new TreeView();
			this.imagenListaArbol = new ImageList(this.components);
			base.SuspendLayout();
			this.TreeVw.Dock = DockStyle.Fill;
			this.TreeVw.ImageList = this.imagenListaArbol;
			Point location = new Point(0, 0);
			this.TreeVw.Location = location;
			this.TreeVw.Name = "TreeVw";
			Size size = new Size(150, 150);
			this.TreeVw.Size = size;
			this.TreeVw.TabIndex = 0;
			size = new Size(16, 16);
			this.imagenListaArbol.ImageSize = size;
			this.imagenListaArbol.ImageStream = (ImageListStreamer)resources.GetObject("imagenListaArbol.ImageStream");
			this.imagenListaArbol.TransparentColor = Color.Transparent;
			this.Controls.Add(this.TreeVw);
			this.Name = "Arbol";
			base.ResumeLayout(false);
		}
		
		public bool EstaDataSetCargado
		{
			get
			{
				return this._estaDataSetCargado;
			}
		}
		
		public DataSet DataSetArbol
		{
			get
			{
				// Reading the property is what marks the data set as loaded, even before DataBind
				// runs or when the value is null.
				this._estaDataSetCargado = true;
				return this._dataSetArbol;
			}
			set
			{
				this._dataSetArbol = value;
			}
		}
		
		public Bitmap ImagenCarpetaCerrada
		{
			set
			{
				// Slot 0 is the closed-folder icon used by branch nodes. The slot must already
				// exist in the list loaded from resources, or the indexer throws.
				this.imagenListaArbol.Images[0] = value;
			}
		}
		
		public Bitmap ImagenCarpetaAbierta
		{
			set
			{
				this.imagenListaArbol.Images[1] = value;
			}
		}
		
		public Bitmap ImagenFichero
		{
			set
			{
				this.imagenListaArbol.Images[2] = value;
			}
		}
		
		public Arbol() : 
				base()
		{
			this.InitializeComponent();
		}
		
		public Arbol(ref IContenedorOffice control) : 
				base()
		{
			this.InitializeComponent();
			this._contenedorOffice = control;
		}
		
		private bool comprobarSiGenerica(string idVariable)
		{
			bool esGenerica;
			// True only for an exact, case-sensitive match against this fixed set of identifiers,
			// so a value such as "024" or " 24" does not match.
			if ((((((((((((((((Operators.CompareString(idVariable, "224", false) == 0) || (Operators.CompareString(idVariable, "225", false) == 0)) || (Operators.CompareString(idVariable, "27", false) == 0)) || (Operators.CompareString(idVariable, "22", false) == 0)) || (Operators.CompareString(idVariable, "25", false) == 0)) || (Operators.CompareString(idVariable, "20", false) == 0)) || (Operators.CompareString(idVariable, "26", false) == 0)) || (Operators.CompareString(idVariable, "21", false) == 0)) || (Operators.CompareString(idVariable, "23", false) == 0)) || (Operators.CompareString(idVariable, "18", false) == 0)) || (Operators.CompareString(idVariable, "28", false) == 0)) || (Operators.CompareString(idVariable, "117", false) == 0)) || (Operators.CompareString(idVariable, "119", false) == 0)) || (Operators.CompareString(idVariable, "24", false) == 0)) || (Operators.CompareString(idVariable, "19", false) == 0)) || (Operators.CompareString(idVariable, "29", false) == 0))
			{
				esGenerica = true;
			}
			else
			{
				esGenerica = false;
			}
			return esGenerica;
		}
		
		/// <summary>
		/// Builds the same tree as DataBind() but also colors nodes. The root is purple. A row
		/// whose IDNODO is in the generic set is red, and one whose parent id is in that set is
		/// tomato, which replaces red. Parents are also matched on COD_ACTO, and the tree is left
		/// collapsed. Any exception, including a missing table, column or parent, makes it return
		/// false and keeps the nodes added so far.
		/// </summary>
		public bool DataBind(bool tipoActo)
		{
			bool cargado = false;
			try
			{
				if (this._dataSetArbol.Tables[0].Rows.Count > 0)
				{
					this.TreeVw.Nodes.Clear();
					DataRow drRaiz = this._dataSetArbol.Tables[0].Rows[0];
					// The root uses image 0 when collapsed and 1 when selected, like a folder,
					// whatever its esHoja value.
					TreeNode tnRaiz = new TreeNode(Conversions.ToString(drRaiz["Nombre"]), 0, 1);
					tnRaiz.Tag = drRaiz;
					tnRaiz.ForeColor = Color.Purple;
					this.TreeVw.Nodes.Add(tnRaiz);
					
					IEnumerator enumerador = this._dataSetArbol.Tables[0].Rows.GetEnumerator();
					
					// The loop visits row 0 again, so the root row gets a second node; that node
					// is attached only if the row's own IDNodoPadre is not -1.
					while (enumerador.MoveNext())
					{
						DataRow drEnRol = ((DataRow)(enumerador.Current));
						
						TreeNode trNodo = new TreeNode(Conversions.ToString(drEnRol["Nombre"]));
						
						if (this.comprobarSiGenerica(drEnRol["IDNODO"].ToString()))
						{
							trNodo.ForeColor = Color.Red;
						}
						
						
						// Leaves use image 2 in both states; branches show image 0 normally and
						// image 1 when selected.
						if (Conversions.ToBoolean(drEnRol["esHoja"]))
						{
							trNodo.ImageIndex = 2;
							trNodo.SelectedImageIndex = 2;
						}
						else
						{
							
							trNodo.ImageIndex = 0;
							trNodo.SelectedImageIndex = 1;
						}
						trNodo.Tag = drEnRol;
						
						// Rows with IDNodoPadre -1 are dropped. The parent must already be in the
						// tree, so a child row listed before its parent gets null here and the Add
						// below throws, which ends the build with false.
						if (Conversions.ToInteger(drEnRol["IDNodoPadre"]) != -1)
						{
							TreeNode tnNodoPadre = this.DameNodoPadreTipoActo(Conversions.ToInteger(drEnRol["IDNodoPadre"]), tnRaiz, Conversions.ToInteger(drEnRol["COD_ACTO"]), Conversions.ToInteger(drEnRol["IDVARIABLE"]));
							
							if (this.comprobarSiGenerica(drEnRol["IDNodoPadre"].ToString()))
							{
								trNodo.ForeColor = Color.Tomato;
							}
							
							
							tnNodoPadre.Nodes.Add(trNodo);
						}
					}
					cargado = true;
				}
				else
				{
					this._estaDataSetCargado = false;
					cargado = false;
				}
			}
			catch (Exception ex)
			{
				// The exception is recorded in the Visual Basic error state and then cleared, so
				// the failure shows up only as a false result.
				ProjectData.SetProjectError(ex);
				
				cargado = false;
				ProjectData.ClearProjectError();
			}
			return cargado;
		}
		
		public bool DataBind()
		{
			bool cargado = false;
			try
			{
				// Example: rows (IDNodo 1, parent -1), (2, parent 1) and (3, parent 2) put node 2
				// under the root and node 3 under node 2. The second node for row 1 is skipped
				// because its parent is -1.
				if (this._dataSetArbol.Tables[0].Rows.Count > 0)
				{
					this.TreeVw.Nodes.Clear();
					DataRow drRaiz = this._dataSetArbol.Tables[0].Rows[0];
					TreeNode tnRaiz = new TreeNode(Conversions.ToString(drRaiz["Nombre"]), 0, 1);
					tnRaiz.Tag = drRaiz;
					this.TreeVw.Nodes.Add(tnRaiz);
					
					IEnumerator enumerador = this._dataSetArbol.Tables[0].Rows.GetEnumerator();
					
					while (enumerador.MoveNext())
					{
						DataRow drEnRol = ((DataRow)(enumerador.Current));
						
						TreeNode trNodo = new TreeNode(Conversions.ToString(drEnRol["Nombre"]));
						if (Conversions.ToBoolean(drEnRol["esHoja"]))
						{
							trNodo.ImageIndex = 2;
							trNodo.SelectedImageIndex = 2;
						}
						else
						{
							
							trNodo.ImageIndex = 0;
							trNodo.SelectedImageIndex = 1;
						}
						trNodo.Tag = drEnRol;
						
						if (Conversions.ToInteger(drEnRol["IDNodoPadre"]) != -1)
						{
							TreeNode tnNodoPadre = this.DameNodoPadre(Conversions.ToInteger(drEnRol["IDNodoPadre"]), tnRaiz);
							tnNodoPadre.Nodes.Add(trNodo);
						}
					}
					// Expands every level once the tree is built; the overload with a flag leaves
					// nodes collapsed.
					this.TreeVw.ExpandAll();
					cargado = true;
				}
				else
				{
					this._estaDataSetCargado = false;
					cargado = false;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				
				cargado = false;
				ProjectData.ClearProjectError();
			}
			return cargado;
		}

		/// <summary>
		/// Depth-first search that checks a node's children before the node itself, so a match
		/// lower in a branch is returned before its ancestor. A parent id of 0 matches on IDNodo
		/// alone, and any other id also needs COD_ACTO equal to codActo. Returns null when nothing
		/// matches or a row value fails to convert.
		/// </summary>
		private TreeNode DameNodoPadreTipoActo(int idNodoPadre, TreeNode nodoBase, int codActo, int idVariable)
		{
			try
			{
				
				IEnumerator enumerador = nodoBase.Nodes.GetEnumerator();
				
				while (enumerador.MoveNext())
				{
					TreeNode tnNodo = ((TreeNode)(enumerador.Current));
					
					TreeNode tnNodoPadre = this.DameNodoPadreTipoActo(idNodoPadre, tnNodo, codActo, idVariable);
					
					if (!(tnNodoPadre == null))
					{
						return tnNodoPadre;
					}
				}
				
				DataRow drEnRol = (DataRow)nodoBase.Tag;
				if (idNodoPadre == 0)
				{
					
					
					if (Conversions.ToInteger(drEnRol["IDNodo"]) == idNodoPadre)
					{
						return nodoBase;
					}
					
					return null;
				}
				else
				{
					if ((Conversions.ToInteger(drEnRol["IDNodo"]) == idNodoPadre) && (Conversions.ToInteger(drEnRol["COD_ACTO"]) == codActo))
					{
						return nodoBase;
					}
					return null;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				
				ProjectData.ClearProjectError();
				return null;
			}
			
		}
		
		/// <summary>
		/// Same children-first search, matching on IDNodo only. With duplicate IDNodo values, the
		/// first one reached in this order is returned.
		/// </summary>
		private TreeNode DameNodoPadre(int idNodoPadre, TreeNode nodoBase)
		{
			try
			{
				
				IEnumerator enumerador = nodoBase.Nodes.GetEnumerator();
				
				while (enumerador.MoveNext())
				{
					TreeNode tnNodo = ((TreeNode)(enumerador.Current));
					
					TreeNode tnNodoPadre = this.DameNodoPadre(idNodoPadre, tnNodo);
					
					if (!(tnNodoPadre == null))
					{
						return tnNodoPadre;
					}
				}
				
				DataRow drEnRol = (DataRow)nodoBase.Tag;
				
				if (Conversions.ToInteger(drEnRol["IDNodo"]) == idNodoPadre)
				{
					return nodoBase;
				}
				
				return null;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				
				ProjectData.ClearProjectError();
				return null;
			}
			
		}
		
		public virtual void TreeVw_ItemDrag(object sender, ItemDragEventArgs e)
		{
			try
			{
				// Starts a copy drag that carries an empty string, whichever item was dragged; the
				// call returns only when the drag operation ends.
				this.TreeVw.DoDragDrop("", DragDropEffects.Copy);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				throw ex;
			}
		}
	}
}
