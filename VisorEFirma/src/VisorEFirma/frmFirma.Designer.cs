namespace VisorEFirma
{
    partial class frmFirma
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirma));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.groupInfoFirma = new DevExpress.XtraEditors.GroupControl();
            this.labValidar = new DevExpress.XtraEditors.LabelControl();
            this.btnComprobar = new DevExpress.XtraEditors.SimpleButton();
            this.groupEstadoFirma = new DevExpress.XtraEditors.GroupControl();
            this.btnXMLFalloFirmas = new DevExpress.XtraEditors.SimpleButton();
            this.txtFechaTSAGral = new DevExpress.XtraEditors.TextEdit();
            this.LabFechaTSAGral = new DevExpress.XtraEditors.LabelControl();
            this.imageComboTSGral = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageComboValCertGral = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageComboValFirma = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.groupControlHash = new DevExpress.XtraEditors.GroupControl();
            this.labHash = new DevExpress.XtraEditors.TextEdit();
            this.labAlgHash = new DevExpress.XtraEditors.TextEdit();
            this.labelHash = new DevExpress.XtraEditors.LabelControl();
            this.labelAlgHash = new DevExpress.XtraEditors.LabelControl();
            this.memoCerfirma = new DevExpress.XtraEditors.MemoEdit();
            this.btnCertificado = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPageDetalles = new DevExpress.XtraTab.XtraTabPage();
            this.groupAtributosFirma = new DevExpress.XtraEditors.GroupControl();
            this.memoAtribFirma = new DevExpress.XtraEditors.MemoEdit();
            this.GridAtributos = new DevExpress.XtraGrid.GridControl();
            this.GridViewAtributos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAtributosTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAtributosNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAtributosValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupDetallesFirma = new DevExpress.XtraEditors.GroupControl();
            this.memoGrande = new DevExpress.XtraEditors.MemoEdit();
            this.GridDetalles = new DevExpress.XtraGrid.GridControl();
            this.GridViewDetalles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDetallesCampo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetallesValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageOCSP = new DevExpress.XtraTab.XtraTabPage();
            this.groupDetallesOCSP = new DevExpress.XtraEditors.GroupControl();
            this.memoOCSP = new DevExpress.XtraEditors.MemoEdit();
            this.GridOCSP = new DevExpress.XtraGrid.GridControl();
            this.GridViewOCSP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDetallesOCSPCampo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetallesOCSPValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupResulVerif = new DevExpress.XtraEditors.GroupControl();
            this.btnCertFirmante = new DevExpress.XtraEditors.SimpleButton();
            this.txtCertFirmante = new DevExpress.XtraEditors.TextEdit();
            this.labCertFirmante = new DevExpress.XtraEditors.LabelControl();
            this.imageComboValCer = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtFechaVerifRevoc = new DevExpress.XtraEditors.TextEdit();
            this.labConsulta = new DevExpress.XtraEditors.LabelControl();
            this.groupCertOCSP = new DevExpress.XtraEditors.GroupControl();
            this.btnOCSPCert = new DevExpress.XtraEditors.SimpleButton();
            this.memoCertOCSP = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPageTimeSpam = new DevExpress.XtraTab.XtraTabPage();
            this.groupDetallesTSA = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControlDetallesTSA = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageVerifTSA = new DevExpress.XtraTab.XtraTabPage();
            this.memoTSAResponse = new DevExpress.XtraEditors.MemoEdit();
            this.gridControlDetallesTSA = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetallesTSA = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVerifTSACampo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerifTSAValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageSelloTiempo = new DevExpress.XtraTab.XtraTabPage();
            this.memoTS = new DevExpress.XtraEditors.MemoEdit();
            this.GridTS = new DevExpress.XtraGrid.GridControl();
            this.GridViewTS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTSACampo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSAValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageAtributosTSA = new DevExpress.XtraTab.XtraTabPage();
            this.memoAtributosTS = new DevExpress.XtraEditors.MemoEdit();
            this.GridAtribTS = new DevExpress.XtraGrid.GridControl();
            this.GriViewAtribDS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAtribTSATipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAtribTSANombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAtribTSAValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupVerifTSA = new DevExpress.XtraEditors.GroupControl();
            this.txtTSAlgHashCifrado = new DevExpress.XtraEditors.TextEdit();
            this.txtTSAlgHash = new DevExpress.XtraEditors.TextEdit();
            this.labTSHash = new DevExpress.XtraEditors.LabelControl();
            this.labTSAlgHash = new DevExpress.XtraEditors.LabelControl();
            this.txtMotivo = new DevExpress.XtraEditors.TextEdit();
            this.labMotivo = new DevExpress.XtraEditors.LabelControl();
            this.imageComboTSA = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labVerifTSA = new DevExpress.XtraEditors.LabelControl();
            this.txtFechaTSA = new DevExpress.XtraEditors.TextEdit();
            this.labelFechaVerifTSA = new DevExpress.XtraEditors.LabelControl();
            this.groupCertTSA = new DevExpress.XtraEditors.GroupControl();
            this.btnCertTSA = new DevExpress.XtraEditors.SimpleButton();
            this.memoCertTSA = new DevExpress.XtraEditors.MemoEdit();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.back = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupInfoFirma)).BeginInit();
            this.groupInfoFirma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupEstadoFirma)).BeginInit();
            this.groupEstadoFirma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaTSAGral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboTSGral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboValCertGral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboValFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHash)).BeginInit();
            this.groupControlHash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labHash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labAlgHash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoCerfirma.Properties)).BeginInit();
            this.xtraTabPageDetalles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAtributosFirma)).BeginInit();
            this.groupAtributosFirma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAtribFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAtributos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewAtributos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetallesFirma)).BeginInit();
            this.groupDetallesFirma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoGrande.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewDetalles)).BeginInit();
            this.xtraTabPageOCSP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetallesOCSP)).BeginInit();
            this.groupDetallesOCSP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoOCSP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridOCSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewOCSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupResulVerif)).BeginInit();
            this.groupResulVerif.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertFirmante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboValCer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaVerifRevoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCertOCSP)).BeginInit();
            this.groupCertOCSP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoCertOCSP.Properties)).BeginInit();
            this.xtraTabPageTimeSpam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetallesTSA)).BeginInit();
            this.groupDetallesTSA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlDetallesTSA)).BeginInit();
            this.xtraTabControlDetallesTSA.SuspendLayout();
            this.xtraTabPageVerifTSA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoTSAResponse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetallesTSA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetallesTSA)).BeginInit();
            this.xtraTabPageSelloTiempo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoTS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewTS)).BeginInit();
            this.xtraTabPageAtributosTSA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAtributosTS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAtribTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GriViewAtribDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVerifTSA)).BeginInit();
            this.groupVerifTSA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSAlgHashCifrado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSAlgHash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboTSA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaTSA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCertTSA)).BeginInit();
            this.groupCertTSA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoCertTSA.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageGeneral;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageGeneral,
            this.xtraTabPageDetalles,
            this.xtraTabPageOCSP,
            this.xtraTabPageTimeSpam});
            // 
            // xtraTabPageGeneral
            // 
            this.xtraTabPageGeneral.Controls.Add(this.groupInfoFirma);
            this.xtraTabPageGeneral.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageGeneral.Image")));
            this.xtraTabPageGeneral.Name = "xtraTabPageGeneral";
            resources.ApplyResources(this.xtraTabPageGeneral, "xtraTabPageGeneral");
            // 
            // groupInfoFirma
            // 
            this.groupInfoFirma.Controls.Add(this.labValidar);
            this.groupInfoFirma.Controls.Add(this.btnComprobar);
            this.groupInfoFirma.Controls.Add(this.groupEstadoFirma);
            this.groupInfoFirma.Controls.Add(this.groupControlHash);
            this.groupInfoFirma.Controls.Add(this.memoCerfirma);
            this.groupInfoFirma.Controls.Add(this.btnCertificado);
            resources.ApplyResources(this.groupInfoFirma, "groupInfoFirma");
            this.groupInfoFirma.Name = "groupInfoFirma";
            // 
            // labValidar
            // 
            resources.ApplyResources(this.labValidar, "labValidar");
            this.labValidar.Name = "labValidar";
            this.helpProvider1.SetShowHelp(this.labValidar, ((bool)(resources.GetObject("labValidar.ShowHelp"))));
            // 
            // btnComprobar
            // 
            resources.ApplyResources(this.btnComprobar, "btnComprobar");
            this.btnComprobar.Name = "btnComprobar";
            this.helpProvider1.SetShowHelp(this.btnComprobar, ((bool)(resources.GetObject("btnComprobar.ShowHelp"))));
            this.btnComprobar.Click += new System.EventHandler(this.btnComprobar_Click);
            // 
            // groupEstadoFirma
            // 
            this.groupEstadoFirma.Controls.Add(this.btnXMLFalloFirmas);
            this.groupEstadoFirma.Controls.Add(this.txtFechaTSAGral);
            this.groupEstadoFirma.Controls.Add(this.LabFechaTSAGral);
            this.groupEstadoFirma.Controls.Add(this.imageComboTSGral);
            this.groupEstadoFirma.Controls.Add(this.imageComboValCertGral);
            this.groupEstadoFirma.Controls.Add(this.imageComboValFirma);
            resources.ApplyResources(this.groupEstadoFirma, "groupEstadoFirma");
            this.groupEstadoFirma.Name = "groupEstadoFirma";
            // 
            // btnXMLFalloFirmas
            // 
            this.btnXMLFalloFirmas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnXMLFalloFirmas.Image = ((System.Drawing.Image)(resources.GetObject("btnXMLFalloFirmas.Image")));
            resources.ApplyResources(this.btnXMLFalloFirmas, "btnXMLFalloFirmas");
            this.btnXMLFalloFirmas.Name = "btnXMLFalloFirmas";
            this.helpProvider1.SetShowHelp(this.btnXMLFalloFirmas, ((bool)(resources.GetObject("btnXMLFalloFirmas.ShowHelp"))));
            this.btnXMLFalloFirmas.Click += new System.EventHandler(this.btnXMLFalloFirmas_Click);
            // 
            // txtFechaTSAGral
            // 
            resources.ApplyResources(this.txtFechaTSAGral, "txtFechaTSAGral");
            this.txtFechaTSAGral.Name = "txtFechaTSAGral";
            this.txtFechaTSAGral.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtFechaTSAGral.Properties.ReadOnly = true;
            // 
            // LabFechaTSAGral
            // 
            resources.ApplyResources(this.LabFechaTSAGral, "LabFechaTSAGral");
            this.LabFechaTSAGral.Name = "LabFechaTSAGral";
            // 
            // imageComboTSGral
            // 
            resources.ApplyResources(this.imageComboTSGral, "imageComboTSGral");
            this.imageComboTSGral.Name = "imageComboTSGral";
            this.imageComboTSGral.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imageComboTSGral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboTSGral.Properties.Buttons"))), resources.GetString("imageComboTSGral.Properties.Buttons1"), ((int)(resources.GetObject("imageComboTSGral.Properties.Buttons2"))), ((bool)(resources.GetObject("imageComboTSGral.Properties.Buttons3"))), ((bool)(resources.GetObject("imageComboTSGral.Properties.Buttons4"))), ((bool)(resources.GetObject("imageComboTSGral.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("imageComboTSGral.Properties.Buttons6"))), ((System.Drawing.Image)(null)))});
            this.imageComboTSGral.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboTSGral.Properties.Items"), resources.GetObject("imageComboTSGral.Properties.Items1"), ((int)(resources.GetObject("imageComboTSGral.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboTSGral.Properties.Items3"), resources.GetObject("imageComboTSGral.Properties.Items4"), ((int)(resources.GetObject("imageComboTSGral.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboTSGral.Properties.Items6"), resources.GetObject("imageComboTSGral.Properties.Items7"), ((int)(resources.GetObject("imageComboTSGral.Properties.Items8"))))});
            this.imageComboTSGral.Properties.ReadOnly = true;
            this.imageComboTSGral.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.imageComboTSGral.Properties.SmallImages = this.imageCollection1;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // imageComboValCertGral
            // 
            resources.ApplyResources(this.imageComboValCertGral, "imageComboValCertGral");
            this.imageComboValCertGral.Name = "imageComboValCertGral";
            this.imageComboValCertGral.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imageComboValCertGral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboValCertGral.Properties.Buttons"))), resources.GetString("imageComboValCertGral.Properties.Buttons1"), ((int)(resources.GetObject("imageComboValCertGral.Properties.Buttons2"))), ((bool)(resources.GetObject("imageComboValCertGral.Properties.Buttons3"))), ((bool)(resources.GetObject("imageComboValCertGral.Properties.Buttons4"))), ((bool)(resources.GetObject("imageComboValCertGral.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("imageComboValCertGral.Properties.Buttons6"))), ((System.Drawing.Image)(null)))});
            this.imageComboValCertGral.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValCertGral.Properties.Items"), resources.GetObject("imageComboValCertGral.Properties.Items1"), ((int)(resources.GetObject("imageComboValCertGral.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValCertGral.Properties.Items3"), resources.GetObject("imageComboValCertGral.Properties.Items4"), ((int)(resources.GetObject("imageComboValCertGral.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValCertGral.Properties.Items6"), resources.GetObject("imageComboValCertGral.Properties.Items7"), ((int)(resources.GetObject("imageComboValCertGral.Properties.Items8"))))});
            this.imageComboValCertGral.Properties.ReadOnly = true;
            this.imageComboValCertGral.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.imageComboValCertGral.Properties.SmallImages = this.imageCollection1;
            // 
            // imageComboValFirma
            // 
            resources.ApplyResources(this.imageComboValFirma, "imageComboValFirma");
            this.imageComboValFirma.Name = "imageComboValFirma";
            this.imageComboValFirma.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imageComboValFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboValFirma.Properties.Buttons"))), resources.GetString("imageComboValFirma.Properties.Buttons1"), ((int)(resources.GetObject("imageComboValFirma.Properties.Buttons2"))), ((bool)(resources.GetObject("imageComboValFirma.Properties.Buttons3"))), ((bool)(resources.GetObject("imageComboValFirma.Properties.Buttons4"))), ((bool)(resources.GetObject("imageComboValFirma.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("imageComboValFirma.Properties.Buttons6"))), ((System.Drawing.Image)(null)))});
            this.imageComboValFirma.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValFirma.Properties.Items"), resources.GetObject("imageComboValFirma.Properties.Items1"), ((int)(resources.GetObject("imageComboValFirma.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValFirma.Properties.Items3"), resources.GetObject("imageComboValFirma.Properties.Items4"), ((int)(resources.GetObject("imageComboValFirma.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValFirma.Properties.Items6"), resources.GetObject("imageComboValFirma.Properties.Items7"), ((int)(resources.GetObject("imageComboValFirma.Properties.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValFirma.Properties.Items9"), resources.GetObject("imageComboValFirma.Properties.Items10"), ((int)(resources.GetObject("imageComboValFirma.Properties.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValFirma.Properties.Items12"), resources.GetObject("imageComboValFirma.Properties.Items13"), ((int)(resources.GetObject("imageComboValFirma.Properties.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValFirma.Properties.Items15"), resources.GetObject("imageComboValFirma.Properties.Items16"), ((int)(resources.GetObject("imageComboValFirma.Properties.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValFirma.Properties.Items18"), resources.GetObject("imageComboValFirma.Properties.Items19"), ((int)(resources.GetObject("imageComboValFirma.Properties.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValFirma.Properties.Items21"), resources.GetObject("imageComboValFirma.Properties.Items22"), ((int)(resources.GetObject("imageComboValFirma.Properties.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValFirma.Properties.Items24"), resources.GetObject("imageComboValFirma.Properties.Items25"), ((int)(resources.GetObject("imageComboValFirma.Properties.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValFirma.Properties.Items27"), resources.GetObject("imageComboValFirma.Properties.Items28"), ((int)(resources.GetObject("imageComboValFirma.Properties.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValFirma.Properties.Items30"), resources.GetObject("imageComboValFirma.Properties.Items31"), ((int)(resources.GetObject("imageComboValFirma.Properties.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValFirma.Properties.Items33"), resources.GetObject("imageComboValFirma.Properties.Items34"), ((int)(resources.GetObject("imageComboValFirma.Properties.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValFirma.Properties.Items36"), resources.GetObject("imageComboValFirma.Properties.Items37"), ((int)(resources.GetObject("imageComboValFirma.Properties.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValFirma.Properties.Items39"), resources.GetObject("imageComboValFirma.Properties.Items40"), ((int)(resources.GetObject("imageComboValFirma.Properties.Items41"))))});
            this.imageComboValFirma.Properties.ReadOnly = true;
            this.imageComboValFirma.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.imageComboValFirma.Properties.SmallImages = this.imageCollection1;
            this.helpProvider1.SetShowHelp(this.imageComboValFirma, ((bool)(resources.GetObject("imageComboValFirma.ShowHelp"))));
            // 
            // groupControlHash
            // 
            this.groupControlHash.Controls.Add(this.labHash);
            this.groupControlHash.Controls.Add(this.labAlgHash);
            this.groupControlHash.Controls.Add(this.labelHash);
            this.groupControlHash.Controls.Add(this.labelAlgHash);
            resources.ApplyResources(this.groupControlHash, "groupControlHash");
            this.groupControlHash.Name = "groupControlHash";
            // 
            // labHash
            // 
            resources.ApplyResources(this.labHash, "labHash");
            this.labHash.Name = "labHash";
            this.labHash.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labHash.Properties.ReadOnly = true;
            // 
            // labAlgHash
            // 
            resources.ApplyResources(this.labAlgHash, "labAlgHash");
            this.labAlgHash.Name = "labAlgHash";
            this.labAlgHash.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labAlgHash.Properties.ReadOnly = true;
            // 
            // labelHash
            // 
            resources.ApplyResources(this.labelHash, "labelHash");
            this.labelHash.Name = "labelHash";
            // 
            // labelAlgHash
            // 
            resources.ApplyResources(this.labelAlgHash, "labelAlgHash");
            this.labelAlgHash.Name = "labelAlgHash";
            // 
            // memoCerfirma
            // 
            resources.ApplyResources(this.memoCerfirma, "memoCerfirma");
            this.memoCerfirma.Name = "memoCerfirma";
            this.memoCerfirma.Properties.ReadOnly = true;
            // 
            // btnCertificado
            // 
            resources.ApplyResources(this.btnCertificado, "btnCertificado");
            this.btnCertificado.Name = "btnCertificado";
            this.btnCertificado.Click += new System.EventHandler(this.btnCertificado_Click);
            // 
            // xtraTabPageDetalles
            // 
            this.xtraTabPageDetalles.Controls.Add(this.groupAtributosFirma);
            this.xtraTabPageDetalles.Controls.Add(this.groupDetallesFirma);
            this.xtraTabPageDetalles.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageDetalles.Image")));
            this.xtraTabPageDetalles.Name = "xtraTabPageDetalles";
            resources.ApplyResources(this.xtraTabPageDetalles, "xtraTabPageDetalles");
            // 
            // groupAtributosFirma
            // 
            this.groupAtributosFirma.Controls.Add(this.memoAtribFirma);
            this.groupAtributosFirma.Controls.Add(this.GridAtributos);
            resources.ApplyResources(this.groupAtributosFirma, "groupAtributosFirma");
            this.groupAtributosFirma.Name = "groupAtributosFirma";
            // 
            // memoAtribFirma
            // 
            resources.ApplyResources(this.memoAtribFirma, "memoAtribFirma");
            this.memoAtribFirma.Name = "memoAtribFirma";
            this.memoAtribFirma.Properties.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.memoAtribFirma, ((bool)(resources.GetObject("memoAtribFirma.ShowHelp"))));
            // 
            // GridAtributos
            // 
            resources.ApplyResources(this.GridAtributos, "GridAtributos");
            this.GridAtributos.MainView = this.GridViewAtributos;
            this.GridAtributos.Name = "GridAtributos";
            this.GridAtributos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewAtributos});
            // 
            // GridViewAtributos
            // 
            this.GridViewAtributos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAtributosTipo,
            this.colAtributosNombre,
            this.colAtributosValor});
            this.GridViewAtributos.GridControl = this.GridAtributos;
            this.GridViewAtributos.Name = "GridViewAtributos";
            this.GridViewAtributos.OptionsCustomization.AllowColumnMoving = false;
            this.GridViewAtributos.OptionsCustomization.AllowFilter = false;
            this.GridViewAtributos.OptionsCustomization.AllowGroup = false;
            this.GridViewAtributos.OptionsCustomization.AllowSort = false;
            this.GridViewAtributos.OptionsView.ShowGroupPanel = false;
            this.GridViewAtributos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewAtributos_FocusedRowChanged);
            this.GridViewAtributos.DataSourceChanged += new System.EventHandler(this.GridViewAtributos_DataSourceChanged);
            // 
            // colAtributosTipo
            // 
            resources.ApplyResources(this.colAtributosTipo, "colAtributosTipo");
            this.colAtributosTipo.FieldName = "TIPO";
            this.colAtributosTipo.Name = "colAtributosTipo";
            this.colAtributosTipo.OptionsColumn.AllowEdit = false;
            this.colAtributosTipo.OptionsColumn.ReadOnly = true;
            // 
            // colAtributosNombre
            // 
            resources.ApplyResources(this.colAtributosNombre, "colAtributosNombre");
            this.colAtributosNombre.FieldName = "NOMBRE";
            this.colAtributosNombre.Name = "colAtributosNombre";
            this.colAtributosNombre.OptionsColumn.AllowEdit = false;
            this.colAtributosNombre.OptionsColumn.ReadOnly = true;
            // 
            // colAtributosValor
            // 
            resources.ApplyResources(this.colAtributosValor, "colAtributosValor");
            this.colAtributosValor.FieldName = "VALOR";
            this.colAtributosValor.Name = "colAtributosValor";
            this.colAtributosValor.OptionsColumn.AllowEdit = false;
            this.colAtributosValor.OptionsColumn.ReadOnly = true;
            // 
            // groupDetallesFirma
            // 
            this.groupDetallesFirma.Controls.Add(this.memoGrande);
            this.groupDetallesFirma.Controls.Add(this.GridDetalles);
            resources.ApplyResources(this.groupDetallesFirma, "groupDetallesFirma");
            this.groupDetallesFirma.Name = "groupDetallesFirma";
            // 
            // memoGrande
            // 
            resources.ApplyResources(this.memoGrande, "memoGrande");
            this.memoGrande.Name = "memoGrande";
            this.memoGrande.Properties.ReadOnly = true;
            // 
            // GridDetalles
            // 
            resources.ApplyResources(this.GridDetalles, "GridDetalles");
            this.GridDetalles.MainView = this.GridViewDetalles;
            this.GridDetalles.Name = "GridDetalles";
            this.GridDetalles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewDetalles});
            this.GridDetalles.DataSourceChanged += new System.EventHandler(this.GridDetalles_DataSourceChanged);
            // 
            // GridViewDetalles
            // 
            this.GridViewDetalles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetallesCampo,
            this.colDetallesValor});
            this.GridViewDetalles.GridControl = this.GridDetalles;
            this.GridViewDetalles.Name = "GridViewDetalles";
            this.GridViewDetalles.OptionsCustomization.AllowColumnMoving = false;
            this.GridViewDetalles.OptionsCustomization.AllowFilter = false;
            this.GridViewDetalles.OptionsCustomization.AllowGroup = false;
            this.GridViewDetalles.OptionsCustomization.AllowSort = false;
            this.GridViewDetalles.OptionsView.ShowGroupPanel = false;
            this.GridViewDetalles.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewDetalles_FocusedRowChanged);
            // 
            // colDetallesCampo
            // 
            resources.ApplyResources(this.colDetallesCampo, "colDetallesCampo");
            this.colDetallesCampo.FieldName = "CAMPO";
            this.colDetallesCampo.Name = "colDetallesCampo";
            this.colDetallesCampo.OptionsColumn.AllowEdit = false;
            this.colDetallesCampo.OptionsColumn.ReadOnly = true;
            // 
            // colDetallesValor
            // 
            resources.ApplyResources(this.colDetallesValor, "colDetallesValor");
            this.colDetallesValor.FieldName = "VALOR";
            this.colDetallesValor.Name = "colDetallesValor";
            this.colDetallesValor.OptionsColumn.AllowEdit = false;
            this.colDetallesValor.OptionsColumn.ReadOnly = true;
            // 
            // xtraTabPageOCSP
            // 
            this.xtraTabPageOCSP.Controls.Add(this.groupDetallesOCSP);
            this.xtraTabPageOCSP.Controls.Add(this.groupResulVerif);
            this.xtraTabPageOCSP.Controls.Add(this.groupCertOCSP);
            this.xtraTabPageOCSP.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageOCSP.Image")));
            this.xtraTabPageOCSP.Name = "xtraTabPageOCSP";
            this.helpProvider1.SetShowHelp(this.xtraTabPageOCSP, ((bool)(resources.GetObject("xtraTabPageOCSP.ShowHelp"))));
            resources.ApplyResources(this.xtraTabPageOCSP, "xtraTabPageOCSP");
            // 
            // groupDetallesOCSP
            // 
            this.groupDetallesOCSP.Controls.Add(this.memoOCSP);
            this.groupDetallesOCSP.Controls.Add(this.GridOCSP);
            resources.ApplyResources(this.groupDetallesOCSP, "groupDetallesOCSP");
            this.groupDetallesOCSP.Name = "groupDetallesOCSP";
            // 
            // memoOCSP
            // 
            resources.ApplyResources(this.memoOCSP, "memoOCSP");
            this.memoOCSP.Name = "memoOCSP";
            this.memoOCSP.Properties.ReadOnly = true;
            // 
            // GridOCSP
            // 
            resources.ApplyResources(this.GridOCSP, "GridOCSP");
            this.GridOCSP.MainView = this.GridViewOCSP;
            this.GridOCSP.Name = "GridOCSP";
            this.GridOCSP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewOCSP});
            // 
            // GridViewOCSP
            // 
            this.GridViewOCSP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetallesOCSPCampo,
            this.colDetallesOCSPValor});
            this.GridViewOCSP.GridControl = this.GridOCSP;
            this.GridViewOCSP.Name = "GridViewOCSP";
            this.GridViewOCSP.OptionsCustomization.AllowColumnMoving = false;
            this.GridViewOCSP.OptionsCustomization.AllowFilter = false;
            this.GridViewOCSP.OptionsCustomization.AllowGroup = false;
            this.GridViewOCSP.OptionsCustomization.AllowSort = false;
            this.GridViewOCSP.OptionsView.ShowGroupPanel = false;
            this.GridViewOCSP.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewOCSP_FocusedRowChanged);
            // 
            // colDetallesOCSPCampo
            // 
            resources.ApplyResources(this.colDetallesOCSPCampo, "colDetallesOCSPCampo");
            this.colDetallesOCSPCampo.FieldName = "CAMPO";
            this.colDetallesOCSPCampo.Name = "colDetallesOCSPCampo";
            this.colDetallesOCSPCampo.OptionsColumn.AllowEdit = false;
            this.colDetallesOCSPCampo.OptionsColumn.ReadOnly = true;
            // 
            // colDetallesOCSPValor
            // 
            resources.ApplyResources(this.colDetallesOCSPValor, "colDetallesOCSPValor");
            this.colDetallesOCSPValor.FieldName = "VALOR";
            this.colDetallesOCSPValor.Name = "colDetallesOCSPValor";
            this.colDetallesOCSPValor.OptionsColumn.AllowEdit = false;
            this.colDetallesOCSPValor.OptionsColumn.ReadOnly = true;
            // 
            // groupResulVerif
            // 
            this.groupResulVerif.Controls.Add(this.btnCertFirmante);
            this.groupResulVerif.Controls.Add(this.txtCertFirmante);
            this.groupResulVerif.Controls.Add(this.labCertFirmante);
            this.groupResulVerif.Controls.Add(this.imageComboValCer);
            this.groupResulVerif.Controls.Add(this.txtFechaVerifRevoc);
            this.groupResulVerif.Controls.Add(this.labConsulta);
            resources.ApplyResources(this.groupResulVerif, "groupResulVerif");
            this.groupResulVerif.Name = "groupResulVerif";
            // 
            // btnCertFirmante
            // 
            resources.ApplyResources(this.btnCertFirmante, "btnCertFirmante");
            this.btnCertFirmante.Name = "btnCertFirmante";
            this.btnCertFirmante.Click += new System.EventHandler(this.btnCertFirmante_Click);
            // 
            // txtCertFirmante
            // 
            resources.ApplyResources(this.txtCertFirmante, "txtCertFirmante");
            this.txtCertFirmante.Name = "txtCertFirmante";
            this.txtCertFirmante.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCertFirmante.Properties.ReadOnly = true;
            // 
            // labCertFirmante
            // 
            resources.ApplyResources(this.labCertFirmante, "labCertFirmante");
            this.labCertFirmante.Name = "labCertFirmante";
            // 
            // imageComboValCer
            // 
            resources.ApplyResources(this.imageComboValCer, "imageComboValCer");
            this.imageComboValCer.Name = "imageComboValCer";
            this.imageComboValCer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imageComboValCer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboValCer.Properties.Buttons"))), resources.GetString("imageComboValCer.Properties.Buttons1"), ((int)(resources.GetObject("imageComboValCer.Properties.Buttons2"))), ((bool)(resources.GetObject("imageComboValCer.Properties.Buttons3"))), ((bool)(resources.GetObject("imageComboValCer.Properties.Buttons4"))), ((bool)(resources.GetObject("imageComboValCer.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("imageComboValCer.Properties.Buttons6"))), ((System.Drawing.Image)(null)))});
            this.imageComboValCer.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValCer.Properties.Items"), resources.GetObject("imageComboValCer.Properties.Items1"), ((int)(resources.GetObject("imageComboValCer.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValCer.Properties.Items3"), resources.GetObject("imageComboValCer.Properties.Items4"), ((int)(resources.GetObject("imageComboValCer.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboValCer.Properties.Items6"), resources.GetObject("imageComboValCer.Properties.Items7"), ((int)(resources.GetObject("imageComboValCer.Properties.Items8"))))});
            this.imageComboValCer.Properties.ReadOnly = true;
            this.imageComboValCer.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.imageComboValCer.Properties.SmallImages = this.imageCollection1;
            // 
            // txtFechaVerifRevoc
            // 
            resources.ApplyResources(this.txtFechaVerifRevoc, "txtFechaVerifRevoc");
            this.txtFechaVerifRevoc.Name = "txtFechaVerifRevoc";
            this.txtFechaVerifRevoc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtFechaVerifRevoc.Properties.ReadOnly = true;
            // 
            // labConsulta
            // 
            resources.ApplyResources(this.labConsulta, "labConsulta");
            this.labConsulta.Name = "labConsulta";
            // 
            // groupCertOCSP
            // 
            this.groupCertOCSP.Controls.Add(this.btnOCSPCert);
            this.groupCertOCSP.Controls.Add(this.memoCertOCSP);
            resources.ApplyResources(this.groupCertOCSP, "groupCertOCSP");
            this.groupCertOCSP.Name = "groupCertOCSP";
            // 
            // btnOCSPCert
            // 
            resources.ApplyResources(this.btnOCSPCert, "btnOCSPCert");
            this.btnOCSPCert.Name = "btnOCSPCert";
            this.btnOCSPCert.Click += new System.EventHandler(this.btnOCSPCert_Click);
            // 
            // memoCertOCSP
            // 
            resources.ApplyResources(this.memoCertOCSP, "memoCertOCSP");
            this.memoCertOCSP.Name = "memoCertOCSP";
            this.memoCertOCSP.Properties.ReadOnly = true;
            // 
            // xtraTabPageTimeSpam
            // 
            this.xtraTabPageTimeSpam.Controls.Add(this.groupDetallesTSA);
            this.xtraTabPageTimeSpam.Controls.Add(this.groupVerifTSA);
            this.xtraTabPageTimeSpam.Controls.Add(this.groupCertTSA);
            this.xtraTabPageTimeSpam.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageTimeSpam.Image")));
            this.xtraTabPageTimeSpam.Name = "xtraTabPageTimeSpam";
            resources.ApplyResources(this.xtraTabPageTimeSpam, "xtraTabPageTimeSpam");
            // 
            // groupDetallesTSA
            // 
            this.groupDetallesTSA.Controls.Add(this.xtraTabControlDetallesTSA);
            resources.ApplyResources(this.groupDetallesTSA, "groupDetallesTSA");
            this.groupDetallesTSA.Name = "groupDetallesTSA";
            // 
            // xtraTabControlDetallesTSA
            // 
            resources.ApplyResources(this.xtraTabControlDetallesTSA, "xtraTabControlDetallesTSA");
            this.xtraTabControlDetallesTSA.Name = "xtraTabControlDetallesTSA";
            this.xtraTabControlDetallesTSA.SelectedTabPage = this.xtraTabPageVerifTSA;
            this.xtraTabControlDetallesTSA.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageVerifTSA,
            this.xtraTabPageSelloTiempo,
            this.xtraTabPageAtributosTSA});
            // 
            // xtraTabPageVerifTSA
            // 
            this.xtraTabPageVerifTSA.Controls.Add(this.memoTSAResponse);
            this.xtraTabPageVerifTSA.Controls.Add(this.gridControlDetallesTSA);
            this.xtraTabPageVerifTSA.Name = "xtraTabPageVerifTSA";
            resources.ApplyResources(this.xtraTabPageVerifTSA, "xtraTabPageVerifTSA");
            // 
            // memoTSAResponse
            // 
            resources.ApplyResources(this.memoTSAResponse, "memoTSAResponse");
            this.memoTSAResponse.Name = "memoTSAResponse";
            this.memoTSAResponse.Properties.ReadOnly = true;
            // 
            // gridControlDetallesTSA
            // 
            resources.ApplyResources(this.gridControlDetallesTSA, "gridControlDetallesTSA");
            this.gridControlDetallesTSA.MainView = this.gridViewDetallesTSA;
            this.gridControlDetallesTSA.Name = "gridControlDetallesTSA";
            this.gridControlDetallesTSA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetallesTSA});
            // 
            // gridViewDetallesTSA
            // 
            this.gridViewDetallesTSA.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVerifTSACampo,
            this.colVerifTSAValor});
            this.gridViewDetallesTSA.GridControl = this.gridControlDetallesTSA;
            this.gridViewDetallesTSA.Name = "gridViewDetallesTSA";
            this.gridViewDetallesTSA.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDetallesTSA.OptionsCustomization.AllowFilter = false;
            this.gridViewDetallesTSA.OptionsCustomization.AllowGroup = false;
            this.gridViewDetallesTSA.OptionsCustomization.AllowSort = false;
            this.gridViewDetallesTSA.OptionsView.ShowGroupPanel = false;
            this.gridViewDetallesTSA.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDetallesTSA_FocusedRowChanged);
            // 
            // colVerifTSACampo
            // 
            resources.ApplyResources(this.colVerifTSACampo, "colVerifTSACampo");
            this.colVerifTSACampo.FieldName = "CAMPO";
            this.colVerifTSACampo.Name = "colVerifTSACampo";
            this.colVerifTSACampo.OptionsColumn.AllowEdit = false;
            this.colVerifTSACampo.OptionsColumn.ReadOnly = true;
            // 
            // colVerifTSAValor
            // 
            resources.ApplyResources(this.colVerifTSAValor, "colVerifTSAValor");
            this.colVerifTSAValor.FieldName = "VALOR";
            this.colVerifTSAValor.Name = "colVerifTSAValor";
            this.colVerifTSAValor.OptionsColumn.AllowEdit = false;
            this.colVerifTSAValor.OptionsColumn.ReadOnly = true;
            // 
            // xtraTabPageSelloTiempo
            // 
            this.xtraTabPageSelloTiempo.Controls.Add(this.memoTS);
            this.xtraTabPageSelloTiempo.Controls.Add(this.GridTS);
            this.xtraTabPageSelloTiempo.Name = "xtraTabPageSelloTiempo";
            resources.ApplyResources(this.xtraTabPageSelloTiempo, "xtraTabPageSelloTiempo");
            // 
            // memoTS
            // 
            resources.ApplyResources(this.memoTS, "memoTS");
            this.memoTS.Name = "memoTS";
            this.memoTS.Properties.ReadOnly = true;
            // 
            // GridTS
            // 
            resources.ApplyResources(this.GridTS, "GridTS");
            this.GridTS.MainView = this.GridViewTS;
            this.GridTS.Name = "GridTS";
            this.GridTS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewTS});
            // 
            // GridViewTS
            // 
            this.GridViewTS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTSACampo,
            this.colTSAValor});
            this.GridViewTS.GridControl = this.GridTS;
            this.GridViewTS.Name = "GridViewTS";
            this.GridViewTS.OptionsCustomization.AllowColumnMoving = false;
            this.GridViewTS.OptionsCustomization.AllowFilter = false;
            this.GridViewTS.OptionsCustomization.AllowGroup = false;
            this.GridViewTS.OptionsCustomization.AllowSort = false;
            this.GridViewTS.OptionsView.ShowGroupPanel = false;
            this.GridViewTS.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewTS_FocusedRowChanged);
            // 
            // colTSACampo
            // 
            resources.ApplyResources(this.colTSACampo, "colTSACampo");
            this.colTSACampo.FieldName = "CAMPO";
            this.colTSACampo.Name = "colTSACampo";
            this.colTSACampo.OptionsColumn.AllowEdit = false;
            this.colTSACampo.OptionsColumn.ReadOnly = true;
            // 
            // colTSAValor
            // 
            resources.ApplyResources(this.colTSAValor, "colTSAValor");
            this.colTSAValor.FieldName = "VALOR";
            this.colTSAValor.Name = "colTSAValor";
            this.colTSAValor.OptionsColumn.AllowEdit = false;
            this.colTSAValor.OptionsColumn.ReadOnly = true;
            // 
            // xtraTabPageAtributosTSA
            // 
            this.xtraTabPageAtributosTSA.Controls.Add(this.memoAtributosTS);
            this.xtraTabPageAtributosTSA.Controls.Add(this.GridAtribTS);
            this.xtraTabPageAtributosTSA.Name = "xtraTabPageAtributosTSA";
            resources.ApplyResources(this.xtraTabPageAtributosTSA, "xtraTabPageAtributosTSA");
            // 
            // memoAtributosTS
            // 
            resources.ApplyResources(this.memoAtributosTS, "memoAtributosTS");
            this.memoAtributosTS.Name = "memoAtributosTS";
            this.memoAtributosTS.Properties.ReadOnly = true;
            // 
            // GridAtribTS
            // 
            resources.ApplyResources(this.GridAtribTS, "GridAtribTS");
            this.GridAtribTS.MainView = this.GriViewAtribDS;
            this.GridAtribTS.Name = "GridAtribTS";
            this.GridAtribTS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GriViewAtribDS});
            // 
            // GriViewAtribDS
            // 
            this.GriViewAtribDS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAtribTSATipo,
            this.colAtribTSANombre,
            this.colAtribTSAValor});
            this.GriViewAtribDS.GridControl = this.GridAtribTS;
            this.GriViewAtribDS.Name = "GriViewAtribDS";
            this.GriViewAtribDS.OptionsCustomization.AllowColumnMoving = false;
            this.GriViewAtribDS.OptionsCustomization.AllowFilter = false;
            this.GriViewAtribDS.OptionsCustomization.AllowGroup = false;
            this.GriViewAtribDS.OptionsCustomization.AllowSort = false;
            this.GriViewAtribDS.OptionsView.ShowGroupPanel = false;
            this.GriViewAtribDS.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GriViewAtribDS_FocusedRowChanged);
            // 
            // colAtribTSATipo
            // 
            resources.ApplyResources(this.colAtribTSATipo, "colAtribTSATipo");
            this.colAtribTSATipo.FieldName = "TIPO";
            this.colAtribTSATipo.Name = "colAtribTSATipo";
            this.colAtribTSATipo.OptionsColumn.AllowEdit = false;
            this.colAtribTSATipo.OptionsColumn.ReadOnly = true;
            // 
            // colAtribTSANombre
            // 
            resources.ApplyResources(this.colAtribTSANombre, "colAtribTSANombre");
            this.colAtribTSANombre.FieldName = "NOMBRE";
            this.colAtribTSANombre.Name = "colAtribTSANombre";
            this.colAtribTSANombre.OptionsColumn.AllowEdit = false;
            this.colAtribTSANombre.OptionsColumn.ReadOnly = true;
            // 
            // colAtribTSAValor
            // 
            resources.ApplyResources(this.colAtribTSAValor, "colAtribTSAValor");
            this.colAtribTSAValor.FieldName = "VALOR";
            this.colAtribTSAValor.Name = "colAtribTSAValor";
            this.colAtribTSAValor.OptionsColumn.AllowEdit = false;
            this.colAtribTSAValor.OptionsColumn.ReadOnly = true;
            // 
            // groupVerifTSA
            // 
            this.groupVerifTSA.Controls.Add(this.txtTSAlgHashCifrado);
            this.groupVerifTSA.Controls.Add(this.txtTSAlgHash);
            this.groupVerifTSA.Controls.Add(this.labTSHash);
            this.groupVerifTSA.Controls.Add(this.labTSAlgHash);
            this.groupVerifTSA.Controls.Add(this.txtMotivo);
            this.groupVerifTSA.Controls.Add(this.labMotivo);
            this.groupVerifTSA.Controls.Add(this.imageComboTSA);
            this.groupVerifTSA.Controls.Add(this.labVerifTSA);
            this.groupVerifTSA.Controls.Add(this.txtFechaTSA);
            this.groupVerifTSA.Controls.Add(this.labelFechaVerifTSA);
            resources.ApplyResources(this.groupVerifTSA, "groupVerifTSA");
            this.groupVerifTSA.Name = "groupVerifTSA";
            // 
            // txtTSAlgHashCifrado
            // 
            resources.ApplyResources(this.txtTSAlgHashCifrado, "txtTSAlgHashCifrado");
            this.txtTSAlgHashCifrado.Name = "txtTSAlgHashCifrado";
            this.txtTSAlgHashCifrado.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtTSAlgHashCifrado.Properties.ReadOnly = true;
            // 
            // txtTSAlgHash
            // 
            resources.ApplyResources(this.txtTSAlgHash, "txtTSAlgHash");
            this.txtTSAlgHash.Name = "txtTSAlgHash";
            this.txtTSAlgHash.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtTSAlgHash.Properties.ReadOnly = true;
            // 
            // labTSHash
            // 
            resources.ApplyResources(this.labTSHash, "labTSHash");
            this.labTSHash.Name = "labTSHash";
            // 
            // labTSAlgHash
            // 
            resources.ApplyResources(this.labTSAlgHash, "labTSAlgHash");
            this.labTSAlgHash.Name = "labTSAlgHash";
            // 
            // txtMotivo
            // 
            resources.ApplyResources(this.txtMotivo, "txtMotivo");
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMotivo.Properties.ReadOnly = true;
            // 
            // labMotivo
            // 
            resources.ApplyResources(this.labMotivo, "labMotivo");
            this.labMotivo.Name = "labMotivo";
            // 
            // imageComboTSA
            // 
            resources.ApplyResources(this.imageComboTSA, "imageComboTSA");
            this.imageComboTSA.Name = "imageComboTSA";
            this.imageComboTSA.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imageComboTSA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboTSA.Properties.Buttons"))), resources.GetString("imageComboTSA.Properties.Buttons1"), ((int)(resources.GetObject("imageComboTSA.Properties.Buttons2"))), ((bool)(resources.GetObject("imageComboTSA.Properties.Buttons3"))), ((bool)(resources.GetObject("imageComboTSA.Properties.Buttons4"))), ((bool)(resources.GetObject("imageComboTSA.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("imageComboTSA.Properties.Buttons6"))), ((System.Drawing.Image)(null)))});
            this.imageComboTSA.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboTSA.Properties.Items"), resources.GetObject("imageComboTSA.Properties.Items1"), ((int)(resources.GetObject("imageComboTSA.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboTSA.Properties.Items3"), resources.GetObject("imageComboTSA.Properties.Items4"), ((int)(resources.GetObject("imageComboTSA.Properties.Items5"))))});
            this.imageComboTSA.Properties.ReadOnly = true;
            this.imageComboTSA.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.imageComboTSA.Properties.SmallImages = this.imageCollection1;
            // 
            // labVerifTSA
            // 
            resources.ApplyResources(this.labVerifTSA, "labVerifTSA");
            this.labVerifTSA.Name = "labVerifTSA";
            // 
            // txtFechaTSA
            // 
            resources.ApplyResources(this.txtFechaTSA, "txtFechaTSA");
            this.txtFechaTSA.Name = "txtFechaTSA";
            this.txtFechaTSA.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtFechaTSA.Properties.ReadOnly = true;
            // 
            // labelFechaVerifTSA
            // 
            resources.ApplyResources(this.labelFechaVerifTSA, "labelFechaVerifTSA");
            this.labelFechaVerifTSA.Name = "labelFechaVerifTSA";
            // 
            // groupCertTSA
            // 
            this.groupCertTSA.Controls.Add(this.btnCertTSA);
            this.groupCertTSA.Controls.Add(this.memoCertTSA);
            resources.ApplyResources(this.groupCertTSA, "groupCertTSA");
            this.groupCertTSA.Name = "groupCertTSA";
            // 
            // btnCertTSA
            // 
            resources.ApplyResources(this.btnCertTSA, "btnCertTSA");
            this.btnCertTSA.Name = "btnCertTSA";
            this.btnCertTSA.Click += new System.EventHandler(this.btnCertTSA_Click);
            // 
            // memoCertTSA
            // 
            resources.ApplyResources(this.memoCertTSA, "memoCertTSA");
            this.memoCertTSA.Name = "memoCertTSA";
            this.memoCertTSA.Properties.ReadOnly = true;
            // 
            // back
            // 
            this.back.DoWork += new System.ComponentModel.DoWorkEventHandler(this.back_DoWork);
            this.back.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.back_RunWorkerCompleted);
            // 
            // frmFirma
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFirma";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmFirma_Load);
            this.Activated += new System.EventHandler(this.frmFirma_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupInfoFirma)).EndInit();
            this.groupInfoFirma.ResumeLayout(false);
            this.groupInfoFirma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupEstadoFirma)).EndInit();
            this.groupEstadoFirma.ResumeLayout(false);
            this.groupEstadoFirma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaTSAGral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboTSGral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboValCertGral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboValFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHash)).EndInit();
            this.groupControlHash.ResumeLayout(false);
            this.groupControlHash.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labHash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labAlgHash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoCerfirma.Properties)).EndInit();
            this.xtraTabPageDetalles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupAtributosFirma)).EndInit();
            this.groupAtributosFirma.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoAtribFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAtributos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewAtributos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetallesFirma)).EndInit();
            this.groupDetallesFirma.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoGrande.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewDetalles)).EndInit();
            this.xtraTabPageOCSP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDetallesOCSP)).EndInit();
            this.groupDetallesOCSP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoOCSP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridOCSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewOCSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupResulVerif)).EndInit();
            this.groupResulVerif.ResumeLayout(false);
            this.groupResulVerif.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertFirmante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboValCer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaVerifRevoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCertOCSP)).EndInit();
            this.groupCertOCSP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoCertOCSP.Properties)).EndInit();
            this.xtraTabPageTimeSpam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDetallesTSA)).EndInit();
            this.groupDetallesTSA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlDetallesTSA)).EndInit();
            this.xtraTabControlDetallesTSA.ResumeLayout(false);
            this.xtraTabPageVerifTSA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoTSAResponse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetallesTSA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetallesTSA)).EndInit();
            this.xtraTabPageSelloTiempo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoTS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewTS)).EndInit();
            this.xtraTabPageAtributosTSA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoAtributosTS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAtribTS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GriViewAtribDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVerifTSA)).EndInit();
            this.groupVerifTSA.ResumeLayout(false);
            this.groupVerifTSA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSAlgHashCifrado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSAlgHash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboTSA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaTSA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCertTSA)).EndInit();
            this.groupCertTSA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoCertTSA.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGeneral;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDetalles;
        private DevExpress.XtraEditors.GroupControl groupInfoFirma;
        private DevExpress.XtraEditors.GroupControl groupEstadoFirma;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboValFirma;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOCSP;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTimeSpam;
        private DevExpress.XtraEditors.GroupControl groupControlHash;
        private DevExpress.XtraEditors.LabelControl labelHash;
        private DevExpress.XtraEditors.LabelControl labelAlgHash;
        private DevExpress.XtraEditors.TextEdit labHash;
        private DevExpress.XtraEditors.TextEdit labAlgHash;
        private DevExpress.XtraGrid.GridControl GridDetalles;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewDetalles;
        private DevExpress.XtraGrid.Columns.GridColumn colDetallesCampo;
        private DevExpress.XtraGrid.Columns.GridColumn colDetallesValor;
        private DevExpress.XtraEditors.GroupControl groupAtributosFirma;
        private DevExpress.XtraGrid.GridControl GridAtributos;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewAtributos;
        private DevExpress.XtraGrid.Columns.GridColumn colAtributosTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colAtributosNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAtributosValor;
        private DevExpress.XtraEditors.GroupControl groupDetallesFirma;
        private DevExpress.XtraEditors.MemoEdit memoGrande;
        private DevExpress.XtraEditors.SimpleButton btnCertificado;
        private DevExpress.XtraEditors.GroupControl groupCertOCSP;
        private DevExpress.XtraEditors.MemoEdit memoCertOCSP;
        private DevExpress.XtraEditors.MemoEdit memoCerfirma;
        private DevExpress.XtraEditors.GroupControl groupResulVerif;
        private DevExpress.XtraEditors.TextEdit txtFechaVerifRevoc;
        private DevExpress.XtraEditors.LabelControl labConsulta;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboValCer;
        private DevExpress.XtraEditors.GroupControl groupDetallesOCSP;
        private DevExpress.XtraGrid.GridControl GridOCSP;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewOCSP;
        private DevExpress.XtraGrid.Columns.GridColumn colDetallesOCSPCampo;
        private DevExpress.XtraGrid.Columns.GridColumn colDetallesOCSPValor;
        private DevExpress.XtraEditors.MemoEdit memoOCSP;
        private DevExpress.XtraEditors.SimpleButton btnOCSPCert;
        private DevExpress.XtraEditors.GroupControl groupCertTSA;
        private DevExpress.XtraEditors.MemoEdit memoCertTSA;
        private DevExpress.XtraEditors.SimpleButton btnCertTSA;
        private DevExpress.XtraEditors.GroupControl groupVerifTSA;
        private DevExpress.XtraEditors.LabelControl labelFechaVerifTSA;
        private DevExpress.XtraEditors.TextEdit txtFechaTSA;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboTSA;
        private DevExpress.XtraEditors.LabelControl labVerifTSA;
        private DevExpress.XtraEditors.GroupControl groupDetallesTSA;
        private DevExpress.XtraEditors.MemoEdit memoTSAResponse;
        private DevExpress.XtraGrid.GridControl gridControlDetallesTSA;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetallesTSA;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifTSACampo;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifTSAValor;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlDetallesTSA;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageVerifTSA;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSelloTiempo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAtributosTSA;
        private DevExpress.XtraEditors.MemoEdit memoTS;
        private DevExpress.XtraGrid.GridControl GridTS;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewTS;
        private DevExpress.XtraGrid.Columns.GridColumn colTSACampo;
        private DevExpress.XtraGrid.Columns.GridColumn colTSAValor;
        private DevExpress.XtraGrid.GridControl GridAtribTS;
        private DevExpress.XtraGrid.Views.Grid.GridView GriViewAtribDS;
        private DevExpress.XtraGrid.Columns.GridColumn colAtribTSATipo;
        private DevExpress.XtraGrid.Columns.GridColumn colAtribTSANombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAtribTSAValor;
        private DevExpress.XtraEditors.MemoEdit memoAtributosTS;
        private DevExpress.XtraEditors.TextEdit txtMotivo;
        private DevExpress.XtraEditors.LabelControl labMotivo;
        private DevExpress.XtraEditors.TextEdit txtCertFirmante;
        private DevExpress.XtraEditors.LabelControl labCertFirmante;
        private DevExpress.XtraEditors.SimpleButton btnCertFirmante;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.TextEdit txtTSAlgHash;
        private DevExpress.XtraEditors.LabelControl labTSHash;
        private DevExpress.XtraEditors.LabelControl labTSAlgHash;
        private DevExpress.XtraEditors.TextEdit txtTSAlgHashCifrado;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboValCertGral;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboTSGral;
        private DevExpress.XtraEditors.TextEdit txtFechaTSAGral;
        private DevExpress.XtraEditors.LabelControl LabFechaTSAGral;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.ComponentModel.BackgroundWorker back;
        private DevExpress.XtraEditors.MemoEdit memoAtribFirma;
        private DevExpress.XtraEditors.SimpleButton btnComprobar;
        private DevExpress.XtraEditors.LabelControl labValidar;
        private DevExpress.XtraEditors.SimpleButton btnXMLFalloFirmas;
        private System.Data.DataSet dsDetalles;
        private System.Data.DataSet dsDetallesOCSP;
        private System.Data.DataSet dsDetallesTSAResponse;
        private System.Data.DataSet DSDetallesTS;
        private System.Data.DataSet dsAtributosTS;
    }
}
