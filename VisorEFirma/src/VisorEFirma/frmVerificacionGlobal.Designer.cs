namespace VisorEFirma
{
    partial class frmVerificacionGlobal
    {
        private System.ComponentModel.IContainer components;
        protected DevExpress.XtraEditors.GroupControl groupFirmas;
        protected DevExpress.XtraGrid.GridControl GridDatos;
        protected DevExpress.XtraGrid.Views.Grid.GridView GridViewDatos;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificadodeFirma;
        private DevExpress.XtraGrid.Columns.GridColumn colFirmaValida;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificadoValEnFirma;
        private DevExpress.XtraGrid.Columns.GridColumn colSelloTiempoValido;
        private DevExpress.XtraGrid.Columns.GridColumn colVerFirma;
        protected DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ComboResultados;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifVA;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        public DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        protected DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ComboResultadoCertificadoValido;
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        protected DevExpress.XtraEditors.SimpleButton btnAceptar;
        private System.ComponentModel.BackgroundWorker back;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryFirmaValida;
        protected DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositorySelloTiempo;
        protected DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colXmlVerificacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.Utils.ImageCollection imageCollection2;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVerificacionGlobal));
            this.groupFirmas = new DevExpress.XtraEditors.GroupControl();
            this.GridDatos = new DevExpress.XtraGrid.GridControl();
            this.GridViewDatos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificadodeFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirmaValida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryFirmaValida = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colCertificadoValEnFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelloTiempoValido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositorySelloTiempo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colXmlVerificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.colVerFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ComboResultados = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colVerifVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ComboResultadoCertificadoValido = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.back = new System.ComponentModel.BackgroundWorker();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFirmas)).BeginInit();
            this.groupFirmas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFirmaValida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorySelloTiempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboResultadoCertificadoValido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            repositoryItemPictureEdit1.UseParentBackground = true;
            // 
            // groupFirmas
            // 
            this.groupFirmas.Controls.Add(this.GridDatos);
            this.groupFirmas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupFirmas.Location = new System.Drawing.Point(0, 0);
            this.groupFirmas.Name = "groupFirmas";
            this.groupFirmas.Size = new System.Drawing.Size(855, 215);
            this.groupFirmas.TabIndex = 39;
            this.groupFirmas.Text = "Firmas";
            // 
            // GridDatos
            // 
            this.GridDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDatos.Location = new System.Drawing.Point(4, 18);
            this.GridDatos.MainView = this.GridViewDatos;
            this.GridDatos.Name = "GridDatos";
            this.GridDatos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemPictureEdit1,
            this.ComboResultados,
            this.repositoryItemImageEdit1,
            this.repositoryItemImageComboBox2,
            this.ComboResultadoCertificadoValido,
            this.repositoryItemComboBox2,
            this.repositoryItemLookUpEdit1,
            this.repositoryFirmaValida,
            this.repositorySelloTiempo,
            this.repositoryItemImageComboBox1});
            this.GridDatos.Size = new System.Drawing.Size(847, 193);
            this.GridDatos.TabIndex = 2;
            this.GridDatos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewDatos});
            // 
            // GridViewDatos
            // 
            this.GridViewDatos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocumento,
            this.colCertificadodeFirma,
            this.colFirmaValida,
            this.colCertificadoValEnFirma,
            this.colSelloTiempoValido,
            this.colXmlVerificacion,
            this.colVerFirma,
            this.colVerifVA});
            this.GridViewDatos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.GridViewDatos.FooterPanelHeight = 50;
            this.GridViewDatos.GridControl = this.GridDatos;
            this.GridViewDatos.Name = "GridViewDatos";
            this.GridViewDatos.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.GridViewDatos.OptionsCustomization.AllowColumnMoving = false;
            this.GridViewDatos.OptionsCustomization.AllowFilter = false;
            this.GridViewDatos.OptionsCustomization.AllowGroup = false;
            this.GridViewDatos.OptionsCustomization.AllowSort = false;
            this.GridViewDatos.OptionsMenu.EnableColumnMenu = false;
            this.GridViewDatos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridViewDatos.OptionsView.ShowGroupPanel = false;
            this.GridViewDatos.OptionsView.ShowIndicator = false;
            this.GridViewDatos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GridViewDatos.DoubleClick += new System.EventHandler(this.GridViewDatos_DoubleClick);
            // 
            // colDocumento
            // 
            this.colDocumento.Caption = "Documento";
            this.colDocumento.FieldName = "DOCUMENTO";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.OptionsColumn.AllowEdit = false;
            this.colDocumento.OptionsColumn.ReadOnly = true;
            this.colDocumento.Visible = true;
            this.colDocumento.VisibleIndex = 0;
            this.colDocumento.Width = 195;
            // 
            // colCertificadodeFirma
            // 
            this.colCertificadodeFirma.AppearanceHeader.Options.UseTextOptions = true;
            this.colCertificadodeFirma.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCertificadodeFirma.Caption = "Certificado de firma";
            this.colCertificadodeFirma.FieldName = "FIRM";
            this.colCertificadodeFirma.Name = "colCertificadodeFirma";
            this.colCertificadodeFirma.OptionsColumn.AllowEdit = false;
            this.colCertificadodeFirma.OptionsColumn.ReadOnly = true;
            this.colCertificadodeFirma.Visible = true;
            this.colCertificadodeFirma.VisibleIndex = 1;
            this.colCertificadodeFirma.Width = 447;
            // 
            // colFirmaValida
            // 
            this.colFirmaValida.AppearanceCell.Options.UseTextOptions = true;
            this.colFirmaValida.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFirmaValida.AppearanceHeader.Options.UseTextOptions = true;
            this.colFirmaValida.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFirmaValida.Caption = "Firma";
            this.colFirmaValida.ColumnEdit = this.repositoryFirmaValida;
            this.colFirmaValida.FieldName = "VAL_FIRM";
            this.colFirmaValida.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colFirmaValida.Name = "colFirmaValida";
            this.colFirmaValida.OptionsColumn.AllowEdit = false;
            this.colFirmaValida.OptionsColumn.ReadOnly = true;
            this.colFirmaValida.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.colFirmaValida.Visible = true;
            this.colFirmaValida.VisibleIndex = 2;
            this.colFirmaValida.Width = 67;
            // 
            // repositoryFirmaValida
            // 
            this.repositoryFirmaValida.AutoHeight = false;
            this.repositoryFirmaValida.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryFirmaValida.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryFirmaValida.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1m, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0m, 0)});
            this.repositoryFirmaValida.Name = "repositoryFirmaValida";
            this.repositoryFirmaValida.SmallImages = this.imageCollection1;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // colCertificadoValEnFirma
            // 
            this.colCertificadoValEnFirma.AppearanceCell.Options.UseTextOptions = true;
            this.colCertificadoValEnFirma.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCertificadoValEnFirma.AppearanceHeader.Options.UseTextOptions = true;
            this.colCertificadoValEnFirma.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCertificadoValEnFirma.Caption = "Validez Certificado";
            this.colCertificadoValEnFirma.FieldName = "VAL_CERT_TEXTO";
            this.colCertificadoValEnFirma.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colCertificadoValEnFirma.Name = "colCertificadoValEnFirma";
            this.colCertificadoValEnFirma.OptionsColumn.AllowEdit = false;
            this.colCertificadoValEnFirma.OptionsColumn.ReadOnly = true;
            this.colCertificadoValEnFirma.Width = 176;
            // 
            // colSelloTiempoValido
            // 
            this.colSelloTiempoValido.AppearanceCell.Options.UseTextOptions = true;
            this.colSelloTiempoValido.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSelloTiempoValido.AppearanceHeader.Options.UseTextOptions = true;
            this.colSelloTiempoValido.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSelloTiempoValido.Caption = "Sello de tiempo";
            this.colSelloTiempoValido.ColumnEdit = this.repositorySelloTiempo;
            this.colSelloTiempoValido.FieldName = "VAL_TSA";
            this.colSelloTiempoValido.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colSelloTiempoValido.Name = "colSelloTiempoValido";
            this.colSelloTiempoValido.OptionsColumn.AllowEdit = false;
            this.colSelloTiempoValido.OptionsColumn.ReadOnly = true;
            this.colSelloTiempoValido.Visible = true;
            this.colSelloTiempoValido.VisibleIndex = 3;
            this.colSelloTiempoValido.Width = 91;
            // 
            // repositorySelloTiempo
            // 
            this.repositorySelloTiempo.Appearance.Options.UseTextOptions = true;
            this.repositorySelloTiempo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositorySelloTiempo.AutoHeight = false;
            this.repositorySelloTiempo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositorySelloTiempo.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositorySelloTiempo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1m, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0m, 0)});
            this.repositorySelloTiempo.Name = "repositorySelloTiempo";
            this.repositorySelloTiempo.SmallImages = this.imageCollection1;
            // 
            // colXmlVerificacion
            // 
            this.colXmlVerificacion.AppearanceCell.Options.UseTextOptions = true;
            this.colXmlVerificacion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colXmlVerificacion.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colXmlVerificacion.FieldName = "B_VERIFICACION";
            this.colXmlVerificacion.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colXmlVerificacion.Name = "colXmlVerificacion";
            this.colXmlVerificacion.OptionsColumn.AllowEdit = false;
            this.colXmlVerificacion.OptionsColumn.ReadOnly = true;
            this.colXmlVerificacion.Visible = true;
            this.colXmlVerificacion.VisibleIndex = 4;
            this.colXmlVerificacion.Width = 45;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1m, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0m, -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageCollection2;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            // 
            // colVerFirma
            // 
            this.colVerFirma.Caption = "Datos Firma";
            this.colVerFirma.ColumnEdit = this.ComboResultados;
            this.colVerFirma.FieldName = "VER";
            this.colVerFirma.Name = "colVerFirma";
            this.colVerFirma.OptionsColumn.AllowEdit = false;
            this.colVerFirma.OptionsColumn.ReadOnly = true;
            this.colVerFirma.Width = 65;
            // 
            // ComboResultados
            // 
            this.ComboResultados.AutoHeight = false;
            this.ComboResultados.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.ComboResultados.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ComboResultados.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0m, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1m, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", -2m, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", -3m, -1)});
            this.ComboResultados.Name = "ComboResultados";
            this.ComboResultados.UseParentBackground = true;
            // 
            // colVerifVA
            // 
            this.colVerifVA.Caption = "Validar revocación certificado ";
            this.colVerifVA.ColumnEdit = this.ComboResultados;
            this.colVerifVA.FieldName = "COMPROBAR";
            this.colVerifVA.Name = "colVerifVA";
            this.colVerifVA.OptionsColumn.AllowEdit = false;
            this.colVerifVA.OptionsColumn.ReadOnly = true;
            this.colVerifVA.Width = 160;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.UseParentBackground = true;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, 3)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.UseParentBackground = true;
            // 
            // ComboResultadoCertificadoValido
            // 
            this.ComboResultadoCertificadoValido.AutoHeight = false;
            this.ComboResultadoCertificadoValido.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboResultadoCertificadoValido.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ComboResultadoCertificadoValido.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0m, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1m, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Comprobar", -2m, 2)});
            this.ComboResultadoCertificadoValido.Name = "ComboResultadoCertificadoValido";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "hjkjk",
            "hjkjk"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Image = ((System.Drawing.Image)(resources.GetObject("btnAceptar.Image")));
            this.btnAceptar.Location = new System.Drawing.Point(429, 7);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(82, 23);
            this.btnAceptar.TabIndex = 40;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // back
            // 
            this.back.DoWork += new System.ComponentModel.DoWorkEventHandler(this.back_DoWork);
            this.back.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.back_RunWorkerCompleted);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnAceptar);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 177);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(855, 38);
            this.groupControl1.TabIndex = 41;
            this.groupControl1.Text = "Firmas";
            // 
            // frmVerificacionGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 215);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupFirmas);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVerificacionGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verificación Global";
            this.Load += new System.EventHandler(this.frmVerificacionGlobal_Load);
            this.Activated += new System.EventHandler(this.frmVerificacionGlobal_Activated);
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFirmas)).EndInit();
            this.groupFirmas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFirmaValida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorySelloTiempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboResultadoCertificadoValido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
