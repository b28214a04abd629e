using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using System.Xml.XPath;


namespace BravaZo
{
    public partial class MainWindow : Form, IMessageFilter
    {
        private IContainer components;



        /// <summary>
        /// Builds the whole window in one pass between SuspendLayout and ResumeLayout, so no layout
        /// runs while hundreds of controls are added. The two document menus, every document
        /// submenu, the case-specific toolbar buttons, the debtor panel and the stage group all
        /// start disabled or hidden, so nothing that needs an open case can be used before one is
        /// loaded.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainWindow));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            DataGridViewCellStyle style12 = new DataGridViewCellStyle();
            DataGridViewCellStyle style13 = new DataGridViewCellStyle();
            DataGridViewCellStyle style14 = new DataGridViewCellStyle();
            DataGridViewCellStyle style15 = new DataGridViewCellStyle();
            DataGridViewCellStyle style16 = new DataGridViewCellStyle();
            this.menuStrip1 = new MenuStrip();
            this.societateToolStripMenuItem = new ToolStripMenuItem();
            this.adaugareDosarToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.deschideDosarToolStripMenuItem = new ToolStripMenuItem();
            this.editareSocietateToolStripMenuItem = new ToolStripMenuItem();
            this.inchideDosarToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.creanteToolStripMenuItem = new ToolStripMenuItem();
            this.comitetulCreditorilorToolStripMenuItem = new ToolStripMenuItem();
            this.cheltuieliDeProceduraToolStripMenuItem = new ToolStripMenuItem();
            this.cereriDePlataToolStripMenuItem = new ToolStripMenuItem();
            this.listaBunuriToolStripMenuItem = new ToolStripMenuItem();
            this.dosareNoiToolStripMenuItem = new ToolStripMenuItem();
            this.plicuriToolStripMenuItem = new ToolStripMenuItem();
            this.confirmariDePrimireToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.tsmiDocumenteL852014 = new ToolStripMenuItem();
            this.notificariToolStripMenuItem = new ToolStripMenuItem();
            this.notificareCreditoriToolStripMenuItem = new ToolStripMenuItem();
            this.deschidereProceduraToolStripMenuItem = new ToolStripMenuItem();
            this.neiscriereCreantaToolStripMenuItem = new ToolStripMenuItem();
            this.depunereRap92ToolStripMenuItem = new ToolStripMenuItem();
            this.depunereRap144ToolStripMenuItem = new ToolStripMenuItem();
            this.depunereRap160ToolStripMenuItem = new ToolStripMenuItem();
            this.notificareCerereInchidereToolStripMenuItem = new ToolStripMenuItem();
            this.notificareDebitorToolStripMenuItem = new ToolStripMenuItem();
            this.sJANToolStripMenuItem = new ToolStripMenuItem();
            this.sJANIntrareInFalimentToolStripMenuItem = new ToolStripMenuItem();
            this.sJANPredareArhivaToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItemBPIDeschidereProcedura = new ToolStripMenuItem();
            this.tsmiNotificareBanci852014 = new ToolStripMenuItem();
            this.convocariToolStripMenuItem = new ToolStripMenuItem();
            this.convocareACToolStripMenuItem = new ToolStripMenuItem();
            this.convocareCCToolStripMenuItem = new ToolStripMenuItem();
            this.convocareAGAToolStripMenuItem = new ToolStripMenuItem();
            this.inventariereToolStripMenuItem = new ToolStripMenuItem();
            this.proceseverbaleToolStripMenuItem = new ToolStripMenuItem();
            this.procesverbalACToolStripMenuItem = new ToolStripMenuItem();
            this.procesverbalCCToolStripMenuItem = new ToolStripMenuItem();
            this.procesverbalAGAToolStripMenuItem = new ToolStripMenuItem();
            this.afisarePublicatieDeVanzareToolStripMenuItem = new ToolStripMenuItem();
            this.licitatieBunuriImobileToolStripMenuItem = new ToolStripMenuItem();
            this.licitatieBunuriMobileToolStripMenuItem = new ToolStripMenuItem();
            this.predareprimireArhivaToolStripMenuItem = new ToolStripMenuItem();
            this.tabeleToolStripMenuItem = new ToolStripMenuItem();
            this.tabelPreliminarToolStripMenuItem = new ToolStripMenuItem();
            this.tabelDefinitivToolStripMenuItem = new ToolStripMenuItem();
            this.tabelSuplimentarToolStripMenuItem = new ToolStripMenuItem();
            this.tabelDefinitivConsolidatToolStripMenuItem = new ToolStripMenuItem();
            this.rapoarteToolStripMenuItem = new ToolStripMenuItem();
            this.raportArt59ToolStripMenuItem = new ToolStripMenuItem();
            this.raportArt92ToolStripMenuItem = new ToolStripMenuItem();
            this.raportArt97ToolStripMenuItem = new ToolStripMenuItem();
            this.art144ToolStripMenuItem = new ToolStripMenuItem();
            this.raportArt160ToolStripMenuItem = new ToolStripMenuItem();
            this.raportArt167ToolStripMenuItem = new ToolStripMenuItem();
            this.raportArt175ToolStripMenuItem = new ToolStripMenuItem();
            this.adreseToolStripMenuItem = new ToolStripMenuItem();
            this.notificarePrimarieToolStripMenuItem = new ToolStripMenuItem();
            this.adresaInaintareTableGridToolStripMenuItem = new ToolStripMenuItem();
            this.adresaComunicareToolStripMenuItem = new ToolStripMenuItem();
            this.debitorInInsolventaToolStripMenuItem = new ToolStripMenuItem();
            this.adresaOCPIToolStripMenuItem = new ToolStripMenuItem();
            this.adresaSPCRPCIVToolStripMenuItem = new ToolStripMenuItem();
            this.adresaSPCLEPToolStripMenuItem = new ToolStripMenuItem();
            this.adresaITMToolStripMenuItem = new ToolStripMenuItem();
            this.adresaBEJSuspendareExecutareToolStripMenuItem = new ToolStripMenuItem();
            this.adresaDepunerePublicatieDeVanzareToolStripMenuItem = new ToolStripMenuItem();
            this.cereriToolStripMenuItem = new ToolStripMenuItem();
            this.cerereOnorariuToolStripMenuItem = new ToolStripMenuItem();
            this.cererePublicareBPIToolStripMenuItem = new ToolStripMenuItem();
            this.intrareInFalimentToolStripMenuItem = new ToolStripMenuItem();
            this.antrenareRaspundereToolStripMenuItem = new ToolStripMenuItem();
            this.avansareSumeToolStripMenuItem = new ToolStripMenuItem();
            this.cerereInchidereToolStripMenuItem = new ToolStripMenuItem();
            this.diverseToolStripMenuItem = new ToolStripMenuItem();
            this.comandaFermaToolStripMenuItem = new ToolStripMenuItem();
            this.anuntRaportEvaluareToolStripMenuItem = new ToolStripMenuItem();
            this.planReorganizareToolStripMenuItem = new ToolStripMenuItem();
            this.publicatieDeVanzareBunuriMobileToolStripMenuItem = new ToolStripMenuItem();
            this.publicatieDeVanzareBunuriImobileToolStripMenuItem = new ToolStripMenuItem();
            this.publicatieDeVanzareBunuriImobileNCPCToolStripMenuItem = new ToolStripMenuItem();
            this.tsmiDocumenteL852006 = new ToolStripMenuItem();
            this.toolStripMenuItemNotificariL85 = new ToolStripMenuItem();
            this.toolStripMenuItemCreditoriL85 = new ToolStripMenuItem();
            this.toolStripMenuItemNotificareDeschidereProceduraL85 = new ToolStripMenuItem();
            this.toolStripMenuItemNotificareNeinscriereCreantaL85 = new ToolStripMenuItem();
            this.toolStripMenuItemNotificareDepunereRap54L85 = new ToolStripMenuItem();
            this.toolStripMenuItemNotificareDepunereRap106L85 = new ToolStripMenuItem();
            this.toolStripMenuItemNotificareDepunereRap122L85 = new ToolStripMenuItem();
            this.toolStripMenuItemNotificareCerereInchidereL85 = new ToolStripMenuItem();
            this.toolStripMenuItemDebitorL85 = new ToolStripMenuItem();
            this.toolStripMenuItemSJANL85 = new ToolStripMenuItem();
            this.toolStripMenuItemSJANIntrareInFalimentL85 = new ToolStripMenuItem();
            this.toolStripMenuItemSJANPredareArhivaL85 = new ToolStripMenuItem();
            this.toolStripMenuItemBPIDeschidereProceduraL85 = new ToolStripMenuItem();
            this.tsmiNotificareBanciL852006 = new ToolStripMenuItem();
            this.toolStripMenuItemConvocariL85 = new ToolStripMenuItem();
            this.toolStripMenuItemConvocareACL85 = new ToolStripMenuItem();
            this.toolStripMenuItemConvocareCCL85 = new ToolStripMenuItem();
            this.toolStripMenuItemAGAL85 = new ToolStripMenuItem();
            this.toolStripMenuItemConvocareInventariereL85 = new ToolStripMenuItem();
            this.toolStripMenuItemProceseVerbaleL85 = new ToolStripMenuItem();
            this.toolStripMenuItemPVACL85 = new ToolStripMenuItem();
            this.toolStripMenuItemPVCCL85 = new ToolStripMenuItem();
            this.toolStripMenuItemPVAGAL85 = new ToolStripMenuItem();
            this.toolStripMenuItemPVAfisarePubVanzareL85 = new ToolStripMenuItem();
            this.toolStripMenuItemPVLicitatieBIL85 = new ToolStripMenuItem();
            this.toolStripMenuItemPVLicitatieBML85 = new ToolStripMenuItem();
            this.toolStripMenuItemPredarePrimireArhivaL85 = new ToolStripMenuItem();
            this.toolStripMenuItemTabeleL85 = new ToolStripMenuItem();
            this.toolStripMenuItemTabelPreliminarL85 = new ToolStripMenuItem();
            this.toolStripMenuItemTabelDefinitivL85 = new ToolStripMenuItem();
            this.toolStripMenuItemTabelSuplimentarL85 = new ToolStripMenuItem();
            this.toolStripMenuItemTabelDefinitivConsolidatL85 = new ToolStripMenuItem();
            this.toolStripMenuItemRapoarteL85 = new ToolStripMenuItem();
            this.toolStripMenuItemRaportArt21L85 = new ToolStripMenuItem();
            this.toolStripMenuItemRaportArt54L85 = new ToolStripMenuItem();
            this.toolStripMenuItemRaportArt59L85 = new ToolStripMenuItem();
            this.toolStripMenuItemRaportArt106L85 = new ToolStripMenuItem();
            this.toolStripMenuItemRaportArt117L85 = new ToolStripMenuItem();
            this.toolStripMenuItemRaportArt122L85 = new ToolStripMenuItem();
            this.ToolStripMenuItemRaportArt129L85 = new ToolStripMenuItem();
            this.toolStripMenuItemAdreseL85 = new ToolStripMenuItem();
            this.toolStripMenuItemAdresaPrimarieL85 = new ToolStripMenuItem();
            this.toolStripMenuItemAdresaInaintareTCL85 = new ToolStripMenuItem();
            this.toolStripMenuItemAdresaComunicareContL85 = new ToolStripMenuItem();
            this.toolStripMenuItemAdresaDebitorInInsolventaL85 = new ToolStripMenuItem();
            this.toolStripMenuItemAdresaOCPIL85 = new ToolStripMenuItem();
            this.toolStripMenuItemAdresaSPCRPCIVL85 = new ToolStripMenuItem();
            this.toolStripMenuItemAdresaSPCLEPL85 = new ToolStripMenuItem();
            this.toolStripMenuItemAdresaITML85 = new ToolStripMenuItem();
            this.adresaBEJSuspendareExecutareL85ToolStripMenuItem = new ToolStripMenuItem();
            this.adresaDepunerePublicatieDeVanzareL85ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItemCereriL85 = new ToolStripMenuItem();
            this.toolStripMenuItemCerereOnorariuL85 = new ToolStripMenuItem();
            this.toolStripMenuItemCererePublicareBPIL85 = new ToolStripMenuItem();
            this.toolStripMenuItemCerereIntrareFalimentL85 = new ToolStripMenuItem();
            this.toolStripMenuItemCerereAntrenareRapsundereL85 = new ToolStripMenuItem();
            this.toolStripMenuItemCerereAvansareSumeL85 = new ToolStripMenuItem();
            this.toolStripMenuItemCerereInchidereProceduraL85 = new ToolStripMenuItem();
            this.toolStripMenuItemDiverseL85 = new ToolStripMenuItem();
            this.toolStripMenuItemComandaFermaL85 = new ToolStripMenuItem();
            this.toolStripMenuItemAnuntPlanReorganizareL85 = new ToolStripMenuItem();
            this.toolStripMenuItemPubVBML85 = new ToolStripMenuItem();
            this.toolStripMenuItemPubVBIL85 = new ToolStripMenuItem();
            this.toolStripMenuItemPubVBINCPCL85 = new ToolStripMenuItem();
            this.utilitareToolStripMenuItem = new ToolStripMenuItem();
            this.preferinteToolStripMenuItem = new ToolStripMenuItem();
            this.persoaneToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.salvareBazaDeDateToolStripMenuItem = new ToolStripMenuItem();
            this.restaurareBazaDeDateToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.licentaToolStripMenuItem = new ToolStripMenuItem();
            this.diacriticeToolStripMenuItem = new ToolStripMenuItem();
            this.manualDeUtilizareToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.verificaActualizariToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.ceENouToolStripMenuItem = new ToolStripMenuItem();
            this.despreToolStripMenuItem1 = new ToolStripMenuItem();
            this.labelNumeSocietate = new Label();
            this.labelCIF = new Label();
            this.labelNrInreg = new Label();
            this.labelNrDosar = new Label();
            this.labelSentinta = new Label();
            this.labelProcedura = new Label();
            this.labelTribunal = new Label();
            this.labelJudecator = new Label();
            this.buttonAdaugaTermen = new Button();
            this.buttonModificaTermen = new Button();
            this.buttonEliminaTermen = new Button();
            this.dateTimePickerDin = new DateTimePicker();
            this.dateTimePickerPana = new DateTimePicker();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.buttonExpandInformatii = new Button();
            this.labelInformatiiTermen = new Label();
            this.labelTitluTermen = new Label();
            this.checkBoxTermeneIntre = new CheckBox();
            this.checkBoxTermeneTrecut = new CheckBox();
            this.checkBoxTermeneFond = new CheckBox();
            this.buttonDescarcaTermeneFond = new Button();
            this.progressBar1 = new ProgressBar();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButtonAdaugaDosar = new ToolStripButton();
            this.toolStripButtonDeschideDosar = new ToolStripButton();
            this.toolStripButtonInchideDosar = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripButtonModificaDosar = new ToolStripButton();
            this.tsbReprezentanti = new ToolStripButton();
            this.toolStripButtonComitetCreditori = new ToolStripButton();
            this.toolStripButtonCreante = new ToolStripButton();
            this.toolStripButtonDosareAnexa = new ToolStripButton();
            this.toolStripButtonCheltuieli = new ToolStripButton();
            this.tsbtnCereriDePlata = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripButtonListaBunuri = new ToolStripButton();
            this.toolStripButtonCerereBPI = new ToolStripButton();
            this.toolStripButtonDosareNoi = new ToolStripButton();
            this.tsbtnConfirmariDePrimire = new ToolStripButton();
            this.trbtnPlicuri = new ToolStripButton();
            this.checkBoxTermeneJudete = new CheckBox();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabelVersiuneProgram = new ToolStripStatusLabel();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.toolStripStatusLabelServerSQL = new ToolStripStatusLabel();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.toolStripStatusLabelUtilizator = new ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.tsslStatutLicenta = new ToolStripStatusLabel();
            this.tabControl1 = new TabControl();
            this.tabPageTermene = new TabPage();
            this.label5 = new Label();
            this.textBoxFiltruDenumire = new TextBox();
            this.tabPageTaskuri = new TabPage();
            this.buttonEliminaTask = new Button();
            this.buttonModificaTask = new Button();
            this.buttonAdaugaTask = new Button();
            this.buttonRefreshTaskuri = new Button();
            this.groupBox1 = new GroupBox();
            this.textBoxDebitor = new TextBox();
            this.label4 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.comboBoxAlocatPentru = new ComboBox();
            this.comboBoxAlocatDe = new ComboBox();
            this.checkBoxFinalizate = new CheckBox();
            this.radioButtonDepasite = new RadioButton();
            this.radioButtonLuna = new RadioButton();
            this.radioButtonSaptamana = new RadioButton();
            this.radioButtonToate = new RadioButton();
            this.dgvTaskuri = new DataGridView();
            this.dgvcDescriere = new DataGridViewTextBoxColumn();
            this.dgvcData = new DataGridViewTextBoxColumn();
            this.dgvcAlocatDe = new DataGridViewTextBoxColumn();
            this.dgvcAlocatPentru = new DataGridViewTextBoxColumn();
            this.dgvcDebitor = new DataGridViewTextBoxColumn();
            this.dgvcStatut = new DataGridViewTextBoxColumn();
            this.dgvcIdTask = new DataGridViewTextBoxColumn();
            this.tabPageCaiDeAtac = new TabPage();
            this.cbAfiseazaCACitite = new CheckBox();
            this.dgvCaiDeAtac = new DataGridView();
            this.dgvcDebitorCA = new DataGridViewTextBoxColumn();
            this.dgvcNumarDosarCA = new DataGridViewTextBoxColumn();
            this.dgvcInstantaCA = new DataGridViewTextBoxColumn();
            this.dgvcDataDeclarareCA = new DataGridViewTextBoxColumn();
            this.dgvcParteDeclarantaCA = new DataGridViewTextBoxColumn();
            this.dgvcTipCA = new DataGridViewTextBoxColumn();
            this.dgvcCaleDeAtacCA = new DataGridViewTextBoxColumn();
            this.dgvcCititCA = new DataGridViewTextBoxColumn();
            this.dgvcIdCA = new DataGridViewTextBoxColumn();
            this.label6 = new Label();
            this.label7 = new Label();
            this.labelHotarare = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.panelInformatiiDebitor = new Panel();
            this.lblCreditoriInitialiText = new Label();
            this.lblCreditoriInitialiTitle = new Label();
            this.labelSediu = new Label();
            this.label13 = new Label();
            this.btnEliminaStadiu = new Button();
            this.btnModificaStadiu = new Button();
            this.btnAdaugaStadiu = new Button();
            this.gbStadii = new GroupBox();
            this.tlpStadii = new TableLayoutPanel();
            this.pbHelpStadii = new PictureBox();
            this.pnlStadiu = new Panel();
            this.dtpDataHotarare = new DateTimePicker();
            this.label16 = new Label();
            this.label15 = new Label();
            this.tbNrHotarare = new TextBox();
            this.cbTipHotarare = new ComboBox();
            this.label14 = new Label();
            this.cbStadiu = new ComboBox();
            this.label8 = new Label();
            this.lbLegeAplicata = new Label();
            this.agenda = new Agenda();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageTermene.SuspendLayout();
            this.tabPageTaskuri.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dgvTaskuri)).BeginInit();
            this.tabPageCaiDeAtac.SuspendLayout();
            ((ISupportInitialize)(this.dgvCaiDeAtac)).BeginInit();
            this.panelInformatiiDebitor.SuspendLayout();
            this.gbStadii.SuspendLayout();
            ((ISupportInitialize)(this.pbHelpStadii)).BeginInit();
            this.pnlStadiu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.societateToolStripMenuItem,
            this.tsmiDocumenteL852014,
            this.tsmiDocumenteL852006,
            this.utilitareToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // societateToolStripMenuItem
            // 
            this.societateToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.adaugareDosarToolStripMenuItem,
            this.toolStripSeparator3,
            this.deschideDosarToolStripMenuItem,
            this.editareSocietateToolStripMenuItem,
            this.inchideDosarToolStripMenuItem,
            this.toolStripSeparator11,
            this.creanteToolStripMenuItem,
            this.comitetulCreditorilorToolStripMenuItem,
            this.cheltuieliDeProceduraToolStripMenuItem,
            this.cereriDePlataToolStripMenuItem,
            this.listaBunuriToolStripMenuItem,
            this.dosareNoiToolStripMenuItem,
            this.plicuriToolStripMenuItem,
            this.confirmariDePrimireToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.societateToolStripMenuItem.Name = "societateToolStripMenuItem";
            this.societateToolStripMenuItem.Size = new Size(55, 20);
            this.societateToolStripMenuItem.Text = "Dosare";
            // 
            // adaugareDosarToolStripMenuItem
            // 
            this.adaugareDosarToolStripMenuItem.Image = ((Image)(resources.GetObject("adaugareDosarToolStripMenuItem.Image")));
            this.adaugareDosarToolStripMenuItem.Name = "adaugareDosarToolStripMenuItem";
            this.adaugareDosarToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.N)));
            this.adaugareDosarToolStripMenuItem.Size = new Size(198, 22);
            this.adaugareDosarToolStripMenuItem.Text = "Adaugă dosar";
            this.adaugareDosarToolStripMenuItem.Click += new EventHandler(this.adaugareSocietateNouaToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(195, 6);
            // 
            // deschideDosarToolStripMenuItem
            // 
            this.deschideDosarToolStripMenuItem.Image = ((Image)(resources.GetObject("deschideDosarToolStripMenuItem.Image")));
            this.deschideDosarToolStripMenuItem.Name = "deschideDosarToolStripMenuItem";
            this.deschideDosarToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.O)));
            this.deschideDosarToolStripMenuItem.Size = new Size(198, 22);
            this.deschideDosarToolStripMenuItem.Text = "Deschide dosar";
            this.deschideDosarToolStripMenuItem.Click += new EventHandler(this.deschideDosarToolStripMenuItem_Click);
            // 
            // editareSocietateToolStripMenuItem
            // 
            this.editareSocietateToolStripMenuItem.Enabled = false;
            this.editareSocietateToolStripMenuItem.Image = ((Image)(resources.GetObject("editareSocietateToolStripMenuItem.Image")));
            this.editareSocietateToolStripMenuItem.Name = "editareSocietateToolStripMenuItem";
            this.editareSocietateToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.M)));
            this.editareSocietateToolStripMenuItem.Size = new Size(198, 22);
            this.editareSocietateToolStripMenuItem.Text = "Modifică dosar";
            this.editareSocietateToolStripMenuItem.Click += new EventHandler(this.editareSocietateToolStripMenuItem_Click);
            // 
            // inchideDosarToolStripMenuItem
            // 
            this.inchideDosarToolStripMenuItem.Enabled = false;
            this.inchideDosarToolStripMenuItem.Image = ((Image)(resources.GetObject("inchideDosarToolStripMenuItem.Image")));
            this.inchideDosarToolStripMenuItem.Name = "inchideDosarToolStripMenuItem";
            this.inchideDosarToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.W)));
            this.inchideDosarToolStripMenuItem.Size = new Size(198, 22);
            this.inchideDosarToolStripMenuItem.Text = "Închide dosar";
            this.inchideDosarToolStripMenuItem.Click += new EventHandler(this.inchideDosarToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(195, 6);
            // 
            // creanteToolStripMenuItem
            // 
            this.creanteToolStripMenuItem.Enabled = false;
            this.creanteToolStripMenuItem.Image = BravaZo.Properties.Resources.creante;
            this.creanteToolStripMenuItem.Name = "creanteToolStripMenuItem";
            this.creanteToolStripMenuItem.Size = new Size(198, 22);
            this.creanteToolStripMenuItem.Text = "Creanțe";
            this.creanteToolStripMenuItem.Click += new EventHandler(this.creanteToolStripMenuItem_Click);
            // 
            // comitetulCreditorilorToolStripMenuItem
            // 
            this.comitetulCreditorilorToolStripMenuItem.Enabled = false;
            this.comitetulCreditorilorToolStripMenuItem.Image = BravaZo.Properties.Resources.comitet_creditori;
            this.comitetulCreditorilorToolStripMenuItem.Name = "comitetulCreditorilorToolStripMenuItem";
            this.comitetulCreditorilorToolStripMenuItem.Size = new Size(198, 22);
            this.comitetulCreditorilorToolStripMenuItem.Text = "Comitetul creditorilor";
            this.comitetulCreditorilorToolStripMenuItem.Click += new EventHandler(this.comitetulCreditorilorToolStripMenuItem_Click);
            // 
            // cheltuieliDeProceduraToolStripMenuItem
            // 
            this.cheltuieliDeProceduraToolStripMenuItem.Enabled = false;
            this.cheltuieliDeProceduraToolStripMenuItem.Image = ((Image)(resources.GetObject("cheltuieliDeProceduraToolStripMenuItem.Image")));
            this.cheltuieliDeProceduraToolStripMenuItem.Name = "cheltuieliDeProceduraToolStripMenuItem";
            this.cheltuieliDeProceduraToolStripMenuItem.Size = new Size(198, 22);
            this.cheltuieliDeProceduraToolStripMenuItem.Text = "Cheltuieli de procedură";
            this.cheltuieliDeProceduraToolStripMenuItem.Click += new EventHandler(this.cheltuieliDeProceduraToolStripMenuItem_Click);
            // 
            // cereriDePlataToolStripMenuItem
            // 
            this.cereriDePlataToolStripMenuItem.Enabled = false;
            this.cereriDePlataToolStripMenuItem.Image = BravaZo.Properties.Resources.cereri_de_plata;
            this.cereriDePlataToolStripMenuItem.Name = "cereriDePlataToolStripMenuItem";
            this.cereriDePlataToolStripMenuItem.Size = new Size(198, 22);
            this.cereriDePlataToolStripMenuItem.Text = "Cereri de plată";
            this.cereriDePlataToolStripMenuItem.Click += new EventHandler(this.tsbtnCereriDePlata_Click);
            // 
            // listaBunuriToolStripMenuItem
            // 
            this.listaBunuriToolStripMenuItem.Image = ((Image)(resources.GetObject("listaBunuriToolStripMenuItem.Image")));
            this.listaBunuriToolStripMenuItem.Name = "listaBunuriToolStripMenuItem";
            this.listaBunuriToolStripMenuItem.Size = new Size(198, 22);
            this.listaBunuriToolStripMenuItem.Text = "Listă bunuri";
            this.listaBunuriToolStripMenuItem.Click += new EventHandler(this.listaBunuriToolStripMenuItem_Click);
            // 
            // dosareNoiToolStripMenuItem
            // 
            this.dosareNoiToolStripMenuItem.Image = ((Image)(resources.GetObject("dosareNoiToolStripMenuItem.Image")));
            this.dosareNoiToolStripMenuItem.Name = "dosareNoiToolStripMenuItem";
            this.dosareNoiToolStripMenuItem.Size = new Size(198, 22);
            this.dosareNoiToolStripMenuItem.Text = "Dosare noi";
            this.dosareNoiToolStripMenuItem.Click += new EventHandler(this.dosareNoiToolStripMenuItem_Click);
            // 
            // plicuriToolStripMenuItem
            // 
            this.plicuriToolStripMenuItem.Image = BravaZo.Properties.Resources.envelopes_32x32;
            this.plicuriToolStripMenuItem.Name = "plicuriToolStripMenuItem";
            this.plicuriToolStripMenuItem.Size = new Size(198, 22);
            this.plicuriToolStripMenuItem.Text = "Plicuri";
            this.plicuriToolStripMenuItem.Click += new EventHandler(this.tsbtnPlicuri_Click);
            // 
            // confirmariDePrimireToolStripMenuItem
            // 
            this.confirmariDePrimireToolStripMenuItem.Image = BravaZo.Properties.Resources.mail_box;
            this.confirmariDePrimireToolStripMenuItem.Name = "confirmariDePrimireToolStripMenuItem";
            this.confirmariDePrimireToolStripMenuItem.Size = new Size(198, 22);
            this.confirmariDePrimireToolStripMenuItem.Text = "Confirmări de primire";
            this.confirmariDePrimireToolStripMenuItem.Click += new EventHandler(this.tsbtnConfirmariDePrimire_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(195, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = BravaZo.Properties.Resources.renunta;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Alt | Keys.F4)));
            this.exitToolStripMenuItem.Size = new Size(198, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // tsmiDocumenteL852014
            // 
            this.tsmiDocumenteL852014.DropDownItems.AddRange(new ToolStripItem[] {
            this.notificariToolStripMenuItem,
            this.convocariToolStripMenuItem,
            this.proceseverbaleToolStripMenuItem,
            this.tabeleToolStripMenuItem,
            this.rapoarteToolStripMenuItem,
            this.adreseToolStripMenuItem,
            this.cereriToolStripMenuItem,
            this.diverseToolStripMenuItem});
            this.tsmiDocumenteL852014.Name = "tsmiDocumenteL852014";
            this.tsmiDocumenteL852014.Size = new Size(130, 20);
            this.tsmiDocumenteL852014.Text = "Generare documente";
            // 
            // notificariToolStripMenuItem
            // 
            this.notificariToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.notificareCreditoriToolStripMenuItem,
            this.notificareDebitorToolStripMenuItem,
            this.sJANToolStripMenuItem,
            this.toolStripMenuItemBPIDeschidereProcedura,
            this.tsmiNotificareBanci852014});
            this.notificariToolStripMenuItem.Enabled = false;
            this.notificariToolStripMenuItem.Name = "notificariToolStripMenuItem";
            this.notificariToolStripMenuItem.Size = new Size(158, 22);
            this.notificariToolStripMenuItem.Text = "Notificări";
            // 
            // notificareCreditoriToolStripMenuItem
            // 
            this.notificareCreditoriToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.deschidereProceduraToolStripMenuItem,
            this.neiscriereCreantaToolStripMenuItem,
            this.depunereRap92ToolStripMenuItem,
            this.depunereRap144ToolStripMenuItem,
            this.depunereRap160ToolStripMenuItem,
            this.notificareCerereInchidereToolStripMenuItem});
            this.notificareCreditoriToolStripMenuItem.Name = "notificareCreditoriToolStripMenuItem";
            this.notificareCreditoriToolStripMenuItem.Size = new Size(216, 22);
            this.notificareCreditoriToolStripMenuItem.Text = "Creditori";
            // 
            // deschidereProceduraToolStripMenuItem
            // 
            this.deschidereProceduraToolStripMenuItem.Name = "deschidereProceduraToolStripMenuItem";
            this.deschidereProceduraToolStripMenuItem.Size = new Size(189, 22);
            this.deschidereProceduraToolStripMenuItem.Text = "Deschidere procedură";
            this.deschidereProceduraToolStripMenuItem.Click += new EventHandler(this.notificareCreditoriToolStripMenuItem_Click);
            // 
            // neiscriereCreantaToolStripMenuItem
            // 
            this.neiscriereCreantaToolStripMenuItem.Name = "neiscriereCreantaToolStripMenuItem";
            this.neiscriereCreantaToolStripMenuItem.Size = new Size(189, 22);
            this.neiscriereCreantaToolStripMenuItem.Text = "Neînscriere creanță";
            this.neiscriereCreantaToolStripMenuItem.Click += new EventHandler(this.neinscriereCreantaToolStripMenuItem_Click);
            // 
            // depunereRap92ToolStripMenuItem
            // 
            this.depunereRap92ToolStripMenuItem.Name = "depunereRap92ToolStripMenuItem";
            this.depunereRap92ToolStripMenuItem.Size = new Size(189, 22);
            this.depunereRap92ToolStripMenuItem.Text = "Depunere rap. 92";
            this.depunereRap92ToolStripMenuItem.Click += new EventHandler(this.depunereRap92ToolStripMenuItem_Click);
            // 
            // depunereRap144ToolStripMenuItem
            // 
            this.depunereRap144ToolStripMenuItem.Name = "depunereRap144ToolStripMenuItem";
            this.depunereRap144ToolStripMenuItem.Size = new Size(189, 22);
            this.depunereRap144ToolStripMenuItem.Text = "Depunere rap. 144";
            this.depunereRap144ToolStripMenuItem.Click += new EventHandler(this.depunereRap144ToolStripMenuItem_Click);
            // 
            // depunereRap160ToolStripMenuItem
            // 
            this.depunereRap160ToolStripMenuItem.Name = "depunereRap160ToolStripMenuItem";
            this.depunereRap160ToolStripMenuItem.Size = new Size(189, 22);
            this.depunereRap160ToolStripMenuItem.Text = "Depunere rap. 160";
            this.depunereRap160ToolStripMenuItem.Click += new EventHandler(this.depunereRap160ToolStripMenuItem_Click);
            // 
            // notificareCerereInchidereToolStripMenuItem
            // 
            this.notificareCerereInchidereToolStripMenuItem.Name = "notificareCerereInchidereToolStripMenuItem";
            this.notificareCerereInchidereToolStripMenuItem.Size = new Size(189, 22);
            this.notificareCerereInchidereToolStripMenuItem.Text = "Cerere închidere";
            this.notificareCerereInchidereToolStripMenuItem.Click += new EventHandler(this.notificareCerereInchidereToolStripMenuItem_Click);
            // 
            // notificareDebitorToolStripMenuItem
            // 
            this.notificareDebitorToolStripMenuItem.Name = "notificareDebitorToolStripMenuItem";
            this.notificareDebitorToolStripMenuItem.Size = new Size(216, 22);
            this.notificareDebitorToolStripMenuItem.Text = "Debitor";
            this.notificareDebitorToolStripMenuItem.Click += new EventHandler(this.notificareDebitorToolStripMenuItem_Click);
            // 
            // sJANToolStripMenuItem
            // 
            this.sJANToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.sJANIntrareInFalimentToolStripMenuItem,
            this.sJANPredareArhivaToolStripMenuItem});
            this.sJANToolStripMenuItem.Name = "sJANToolStripMenuItem";
            this.sJANToolStripMenuItem.Size = new Size(216, 22);
            this.sJANToolStripMenuItem.Text = "SJAN";
            // 
            // sJANIntrareInFalimentToolStripMenuItem
            // 
            this.sJANIntrareInFalimentToolStripMenuItem.Name = "sJANIntrareInFalimentToolStripMenuItem";
            this.sJANIntrareInFalimentToolStripMenuItem.Size = new Size(168, 22);
            this.sJANIntrareInFalimentToolStripMenuItem.Text = "Intrare în faliment";
            this.sJANIntrareInFalimentToolStripMenuItem.Click += new EventHandler(this.sJANIntrareInFalimentToolStripMenuItem_Click);
            // 
            // sJANPredareArhivaToolStripMenuItem
            // 
            this.sJANPredareArhivaToolStripMenuItem.Name = "sJANPredareArhivaToolStripMenuItem";
            this.sJANPredareArhivaToolStripMenuItem.Size = new Size(168, 22);
            this.sJANPredareArhivaToolStripMenuItem.Text = "Predare arhivă";
            this.sJANPredareArhivaToolStripMenuItem.Click += new EventHandler(this.sJANPredareArhivaToolStripMenuItem_Click);
            // 
            // toolStripMenuItemBPIDeschidereProcedura
            // 
            this.toolStripMenuItemBPIDeschidereProcedura.Name = "toolStripMenuItemBPIDeschidereProcedura";
            this.toolStripMenuItemBPIDeschidereProcedura.Size = new Size(216, 22);
            this.toolStripMenuItemBPIDeschidereProcedura.Text = "BPI - deschidere procedură";
            this.toolStripMenuItemBPIDeschidereProcedura.Click += new EventHandler(this.toolStripMenuItemBPIDeschidereProcedura_Click);
            // 
            // tsmiNotificareBanci852014
            // 
            this.tsmiNotificareBanci852014.Name = "tsmiNotificareBanci852014";
            this.tsmiNotificareBanci852014.Size = new Size(216, 22);
            this.tsmiNotificareBanci852014.Text = "Bănci";
            this.tsmiNotificareBanci852014.Click += new EventHandler(this.tsmiNotificareBanci852014_Click);
            // 
            // convocariToolStripMenuItem
            // 
            this.convocariToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.convocareACToolStripMenuItem,
            this.convocareCCToolStripMenuItem,
            this.convocareAGAToolStripMenuItem,
            this.inventariereToolStripMenuItem});
            this.convocariToolStripMenuItem.Enabled = false;
            this.convocariToolStripMenuItem.Name = "convocariToolStripMenuItem";
            this.convocariToolStripMenuItem.Size = new Size(158, 22);
            this.convocariToolStripMenuItem.Text = "Convocări";
            // 
            // convocareACToolStripMenuItem
            // 
            this.convocareACToolStripMenuItem.Name = "convocareACToolStripMenuItem";
            this.convocareACToolStripMenuItem.Size = new Size(245, 22);
            this.convocareACToolStripMenuItem.Text = "Adunarea creditorilor";
            this.convocareACToolStripMenuItem.Click += new EventHandler(this.convocareACToolStripMenuItem_Click);
            // 
            // convocareCCToolStripMenuItem
            // 
            this.convocareCCToolStripMenuItem.Name = "convocareCCToolStripMenuItem";
            this.convocareCCToolStripMenuItem.Size = new Size(245, 22);
            this.convocareCCToolStripMenuItem.Text = "Comitetul creditorilor";
            this.convocareCCToolStripMenuItem.Click += new EventHandler(this.convocareCCToolStripMenuItem_Click);
            // 
            // convocareAGAToolStripMenuItem
            // 
            this.convocareAGAToolStripMenuItem.Name = "convocareAGAToolStripMenuItem";
            this.convocareAGAToolStripMenuItem.Size = new Size(245, 22);
            this.convocareAGAToolStripMenuItem.Text = "Adunarea generală a acționarilor";
            this.convocareAGAToolStripMenuItem.Click += new EventHandler(this.convocareAGAToolStripMenuItem_Click);
            // 
            // inventariereToolStripMenuItem
            // 
            this.inventariereToolStripMenuItem.Name = "inventariereToolStripMenuItem";
            this.inventariereToolStripMenuItem.Size = new Size(245, 22);
            this.inventariereToolStripMenuItem.Text = "Inventariere";
            this.inventariereToolStripMenuItem.Click += new EventHandler(this.inventariereToolStripMenuItem_Click);
            // 
            // proceseverbaleToolStripMenuItem
            // 
            this.proceseverbaleToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.procesverbalACToolStripMenuItem,
            this.procesverbalCCToolStripMenuItem,
            this.procesverbalAGAToolStripMenuItem,
            this.afisarePublicatieDeVanzareToolStripMenuItem,
            this.licitatieBunuriImobileToolStripMenuItem,
            this.licitatieBunuriMobileToolStripMenuItem,
            this.predareprimireArhivaToolStripMenuItem});
            this.proceseverbaleToolStripMenuItem.Enabled = false;
            this.proceseverbaleToolStripMenuItem.Name = "proceseverbaleToolStripMenuItem";
            this.proceseverbaleToolStripMenuItem.Size = new Size(158, 22);
            this.proceseverbaleToolStripMenuItem.Text = "Procese-verbale";
            // 
            // procesverbalACToolStripMenuItem
            // 
            this.procesverbalACToolStripMenuItem.Name = "procesverbalACToolStripMenuItem";
            this.procesverbalACToolStripMenuItem.Size = new Size(245, 22);
            this.procesverbalACToolStripMenuItem.Text = "Adunarea creditorilor";
            this.procesverbalACToolStripMenuItem.Click += new EventHandler(this.procesverbalACToolStripMenuItem_Click);
            // 
            // procesverbalCCToolStripMenuItem
            // 
            this.procesverbalCCToolStripMenuItem.Name = "procesverbalCCToolStripMenuItem";
            this.procesverbalCCToolStripMenuItem.Size = new Size(245, 22);
            this.procesverbalCCToolStripMenuItem.Text = "Comitetul creditorilor";
            this.procesverbalCCToolStripMenuItem.Click += new EventHandler(this.procesverbalCCToolStripMenuItem_Click);
            // 
            // procesverbalAGAToolStripMenuItem
            // 
            this.procesverbalAGAToolStripMenuItem.Name = "procesverbalAGAToolStripMenuItem";
            this.procesverbalAGAToolStripMenuItem.Size = new Size(245, 22);
            this.procesverbalAGAToolStripMenuItem.Text = "Adunarea generală a acționarilor";
            this.procesverbalAGAToolStripMenuItem.Click += new EventHandler(this.procesverbalAGAToolStripMenuItem_Click);
            // 
            // afisarePublicatieDeVanzareToolStripMenuItem
            // 
            this.afisarePublicatieDeVanzareToolStripMenuItem.Name = "afisarePublicatieDeVanzareToolStripMenuItem";
            this.afisarePublicatieDeVanzareToolStripMenuItem.Size = new Size(245, 22);
            this.afisarePublicatieDeVanzareToolStripMenuItem.Text = "Afișare publicație de vânzare";
            this.afisarePublicatieDeVanzareToolStripMenuItem.Click += new EventHandler(this.afisarePublicatieDeVanzareToolStripMenuItem_Click);
            // 
            // licitatieBunuriImobileToolStripMenuItem
            // 
            this.licitatieBunuriImobileToolStripMenuItem.Name = "licitatieBunuriImobileToolStripMenuItem";
            this.licitatieBunuriImobileToolStripMenuItem.Size = new Size(245, 22);
            this.licitatieBunuriImobileToolStripMenuItem.Text = "Licitație bunuri imobile";
            this.licitatieBunuriImobileToolStripMenuItem.Click += new EventHandler(this.licitatieBunuriImobileToolStripMenuItem_Click);
            // 
            // licitatieBunuriMobileToolStripMenuItem
            // 
            this.licitatieBunuriMobileToolStripMenuItem.Name = "licitatieBunuriMobileToolStripMenuItem";
            this.licitatieBunuriMobileToolStripMenuItem.Size = new Size(245, 22);
            this.licitatieBunuriMobileToolStripMenuItem.Text = "Licitație bunuri mobile";
            this.licitatieBunuriMobileToolStripMenuItem.Click += new EventHandler(this.licitatieBunuriMobileToolStripMenuItem_Click);
            // 
            // predareprimireArhivaToolStripMenuItem
            // 
            this.predareprimireArhivaToolStripMenuItem.Name = "predareprimireArhivaToolStripMenuItem";
            this.predareprimireArhivaToolStripMenuItem.Size = new Size(245, 22);
            this.predareprimireArhivaToolStripMenuItem.Text = "Predare-primire arhivă";
            this.predareprimireArhivaToolStripMenuItem.Click += new EventHandler(this.predareprimireArhivaToolStripMenuItem_Click);
            // 
            // tabeleToolStripMenuItem
            // 
            this.tabeleToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.tabelPreliminarToolStripMenuItem,
            this.tabelDefinitivToolStripMenuItem,
            this.tabelSuplimentarToolStripMenuItem,
            this.tabelDefinitivConsolidatToolStripMenuItem});
            this.tabeleToolStripMenuItem.Enabled = false;
            this.tabeleToolStripMenuItem.Name = "tabeleToolStripMenuItem";
            this.tabeleToolStripMenuItem.Size = new Size(158, 22);
            this.tabeleToolStripMenuItem.Text = "Tabele";
            // 
            // tabelPreliminarToolStripMenuItem
            // 
            this.tabelPreliminarToolStripMenuItem.Name = "tabelPreliminarToolStripMenuItem";
            this.tabelPreliminarToolStripMenuItem.Size = new Size(176, 22);
            this.tabelPreliminarToolStripMenuItem.Text = "Preliminar";
            this.tabelPreliminarToolStripMenuItem.Click += new EventHandler(this.tabelPreliminarToolStripMenuItem_Click);
            // 
            // tabelDefinitivToolStripMenuItem
            // 
            this.tabelDefinitivToolStripMenuItem.Name = "tabelDefinitivToolStripMenuItem";
            this.tabelDefinitivToolStripMenuItem.Size = new Size(176, 22);
            this.tabelDefinitivToolStripMenuItem.Text = "Definitiv";
            this.tabelDefinitivToolStripMenuItem.Click += new EventHandler(this.tabelDefinitivToolStripMenuItem_Click);
            // 
            // tabelSuplimentarToolStripMenuItem
            // 
            this.tabelSuplimentarToolStripMenuItem.Name = "tabelSuplimentarToolStripMenuItem";
            this.tabelSuplimentarToolStripMenuItem.Size = new Size(176, 22);
            this.tabelSuplimentarToolStripMenuItem.Text = "Suplimentar";
            this.tabelSuplimentarToolStripMenuItem.Click += new EventHandler(this.tabelSuplimentarToolStripMenuItem_Click);
            // 
            // tabelDefinitivConsolidatToolStripMenuItem
            // 
            this.tabelDefinitivConsolidatToolStripMenuItem.Name = "tabelDefinitivConsolidatToolStripMenuItem";
            this.tabelDefinitivConsolidatToolStripMenuItem.Size = new Size(176, 22);
            this.tabelDefinitivConsolidatToolStripMenuItem.Text = "Definitiv consolidat";
            this.tabelDefinitivConsolidatToolStripMenuItem.Click += new EventHandler(this.tabelDefinitivConsolidatToolStripMenuItem_Click);
            // 
            // rapoarteToolStripMenuItem
            // 
            this.rapoarteToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.raportArt59ToolStripMenuItem,
            this.raportArt92ToolStripMenuItem,
            this.raportArt97ToolStripMenuItem,
            this.art144ToolStripMenuItem,
            this.raportArt160ToolStripMenuItem,
            this.raportArt167ToolStripMenuItem,
            this.raportArt175ToolStripMenuItem});
            this.rapoarteToolStripMenuItem.Enabled = false;
            this.rapoarteToolStripMenuItem.Name = "rapoarteToolStripMenuItem";
            this.rapoarteToolStripMenuItem.Size = new Size(158, 22);
            this.rapoarteToolStripMenuItem.Text = "Rapoarte";
            // 
            // raportArt59ToolStripMenuItem
            // 
            this.raportArt59ToolStripMenuItem.Name = "raportArt59ToolStripMenuItem";
            this.raportArt59ToolStripMenuItem.Size = new Size(114, 22);
            this.raportArt59ToolStripMenuItem.Text = "Art. 59";
            this.raportArt59ToolStripMenuItem.Click += new EventHandler(this.raportArt59ToolStripMenuItem_Click);
            // 
            // raportArt92ToolStripMenuItem
            // 
            this.raportArt92ToolStripMenuItem.Name = "raportArt92ToolStripMenuItem";
            this.raportArt92ToolStripMenuItem.Size = new Size(114, 22);
            this.raportArt92ToolStripMenuItem.Text = "Art. 92";
            this.raportArt92ToolStripMenuItem.Click += new EventHandler(this.raportArt92ToolStripMenuItem_Click);
            // 
            // raportArt97ToolStripMenuItem
            // 
            this.raportArt97ToolStripMenuItem.Name = "raportArt97ToolStripMenuItem";
            this.raportArt97ToolStripMenuItem.Size = new Size(114, 22);
            this.raportArt97ToolStripMenuItem.Text = "Art. 97";
            this.raportArt97ToolStripMenuItem.Click += new EventHandler(this.raportArt97ToolStripMenuItem_Click);
            // 
            // art144ToolStripMenuItem
            // 
            this.art144ToolStripMenuItem.Name = "art144ToolStripMenuItem";
            this.art144ToolStripMenuItem.Size = new Size(114, 22);
            this.art144ToolStripMenuItem.Text = "Art. 144";
            this.art144ToolStripMenuItem.Click += new EventHandler(this.art144ToolStripMenuItem_Click);
            // 
            // raportArt160ToolStripMenuItem
            // 
            this.raportArt160ToolStripMenuItem.Name = "raportArt160ToolStripMenuItem";
            this.raportArt160ToolStripMenuItem.Size = new Size(114, 22);
            this.raportArt160ToolStripMenuItem.Text = "Art. 160";
            this.raportArt160ToolStripMenuItem.Click += new EventHandler(this.raportArt160ToolStripMenuItem_Click);
            // 
            // raportArt167ToolStripMenuItem
            // 
            this.raportArt167ToolStripMenuItem.Name = "raportArt167ToolStripMenuItem";
            this.raportArt167ToolStripMenuItem.Size = new Size(114, 22);
            this.raportArt167ToolStripMenuItem.Text = "Art. 167";
            this.raportArt167ToolStripMenuItem.Click += new EventHandler(this.raportArt167ToolStripMenuItem_Click);
            // 
            // raportArt175ToolStripMenuItem
            // 
            this.raportArt175ToolStripMenuItem.Name = "raportArt175ToolStripMenuItem";
            this.raportArt175ToolStripMenuItem.Size = new Size(114, 22);
            this.raportArt175ToolStripMenuItem.Text = "Art. 175";
            this.raportArt175ToolStripMenuItem.Click += new EventHandler(this.raportArt175ToolStripMenuItem_Click);
            // 
            // adreseToolStripMenuItem
            // 
            this.adreseToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.notificarePrimarieToolStripMenuItem,
            this.adresaInaintareTableGridToolStripMenuItem,
            this.adresaComunicareToolStripMenuItem,
            this.debitorInInsolventaToolStripMenuItem,
            this.adresaOCPIToolStripMenuItem,
            this.adresaSPCRPCIVToolStripMenuItem,
            this.adresaSPCLEPToolStripMenuItem,
            this.adresaITMToolStripMenuItem,
            this.adresaBEJSuspendareExecutareToolStripMenuItem,
            this.adresaDepunerePublicatieDeVanzareToolStripMenuItem});
            this.adreseToolStripMenuItem.Enabled = false;
            this.adreseToolStripMenuItem.Name = "adreseToolStripMenuItem";
            this.adreseToolStripMenuItem.Size = new Size(158, 22);
            this.adreseToolStripMenuItem.Text = "Adrese";
            // 
            // notificarePrimarieToolStripMenuItem
            // 
            this.notificarePrimarieToolStripMenuItem.Name = "notificarePrimarieToolStripMenuItem";
            this.notificarePrimarieToolStripMenuItem.Size = new Size(256, 22);
            this.notificarePrimarieToolStripMenuItem.Text = "Primărie";
            this.notificarePrimarieToolStripMenuItem.Click += new EventHandler(this.notificarePrimarieToolStripMenuItem_Click);
            // 
            // adresaInaintareTableGridToolStripMenuItem
            // 
            this.adresaInaintareTableGridToolStripMenuItem.Name = "adresaInaintareTableGridToolStripMenuItem";
            this.adresaInaintareTableGridToolStripMenuItem.Size = new Size(256, 22);
            this.adresaInaintareTableGridToolStripMenuItem.Text = "Înaintare tabel creanțe";
            this.adresaInaintareTableGridToolStripMenuItem.Click += new EventHandler(this.adresaInaintareTableGridToolStripMenuItem_Click);
            // 
            // adresaComunicareToolStripMenuItem
            // 
            this.adresaComunicareToolStripMenuItem.Name = "adresaComunicareToolStripMenuItem";
            this.adresaComunicareToolStripMenuItem.Size = new Size(256, 22);
            this.adresaComunicareToolStripMenuItem.Text = "Comunicare cont sume distribuite";
            this.adresaComunicareToolStripMenuItem.Click += new EventHandler(this.adresaComunicareToolStripMenuItem_Click);
            // 
            // debitorInInsolventaToolStripMenuItem
            // 
            this.debitorInInsolventaToolStripMenuItem.Name = "debitorInInsolventaToolStripMenuItem";
            this.debitorInInsolventaToolStripMenuItem.Size = new Size(256, 22);
            this.debitorInInsolventaToolStripMenuItem.Text = "Debitor în insolvență al debitorului";
            this.debitorInInsolventaToolStripMenuItem.Click += new EventHandler(this.debitorInInsolventaToolStripMenuItem_Click);
            // 
            // adresaOCPIToolStripMenuItem
            // 
            this.adresaOCPIToolStripMenuItem.Name = "adresaOCPIToolStripMenuItem";
            this.adresaOCPIToolStripMenuItem.Size = new Size(256, 22);
            this.adresaOCPIToolStripMenuItem.Text = "OCPI";
            this.adresaOCPIToolStripMenuItem.Click += new EventHandler(this.adresaOCPIToolStripMenuItem_Click);
            // 
            // adresaSPCRPCIVToolStripMenuItem
            // 
            this.adresaSPCRPCIVToolStripMenuItem.Name = "adresaSPCRPCIVToolStripMenuItem";
            this.adresaSPCRPCIVToolStripMenuItem.Size = new Size(256, 22);
            this.adresaSPCRPCIVToolStripMenuItem.Text = "SPCRPCÎV";
            this.adresaSPCRPCIVToolStripMenuItem.Click += new EventHandler(this.adresaSPCRPCIVToolStripMenuItem_Click);
            // 
            // adresaSPCLEPToolStripMenuItem
            // 
            this.adresaSPCLEPToolStripMenuItem.Name = "adresaSPCLEPToolStripMenuItem";
            this.adresaSPCLEPToolStripMenuItem.Size = new Size(256, 22);
            this.adresaSPCLEPToolStripMenuItem.Text = "SPCLEP";
            this.adresaSPCLEPToolStripMenuItem.Click += new EventHandler(this.adresaSPCLEPToolStripMenuItem_Click);
            // 
            // adresaITMToolStripMenuItem
            // 
            this.adresaITMToolStripMenuItem.Name = "adresaITMToolStripMenuItem";
            this.adresaITMToolStripMenuItem.Size = new Size(256, 22);
            this.adresaITMToolStripMenuItem.Text = "ITM";
            this.adresaITMToolStripMenuItem.Click += new EventHandler(this.adresaITMToolStripMenuItem_Click);
            // 
            // adresaBEJSuspendareExecutareToolStripMenuItem
            // 
            this.adresaBEJSuspendareExecutareToolStripMenuItem.Name = "adresaBEJSuspendareExecutareToolStripMenuItem";
            this.adresaBEJSuspendareExecutareToolStripMenuItem.Size = new Size(256, 22);
            this.adresaBEJSuspendareExecutareToolStripMenuItem.Text = "BEJ suspendare executare";
            this.adresaBEJSuspendareExecutareToolStripMenuItem.Click += new EventHandler(this.adresaBEJSuspendareExecutareToolStripMenuItem_Click);
            // 
            // adresaDepunerePublicatieDeVanzareToolStripMenuItem
            // 
            this.adresaDepunerePublicatieDeVanzareToolStripMenuItem.Name = "adresaDepunerePublicatieDeVanzareToolStripMenuItem";
            this.adresaDepunerePublicatieDeVanzareToolStripMenuItem.Size = new Size(256, 22);
            this.adresaDepunerePublicatieDeVanzareToolStripMenuItem.Text = "Depunere publicație de vânzare";
            this.adresaDepunerePublicatieDeVanzareToolStripMenuItem.Click += new EventHandler(this.adresaDepunerePublicatieDeVanzareToolStripMenuItem_Click);
            // 
            // cereriToolStripMenuItem
            // 
            this.cereriToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.cerereOnorariuToolStripMenuItem,
            this.cererePublicareBPIToolStripMenuItem,
            this.intrareInFalimentToolStripMenuItem,
            this.antrenareRaspundereToolStripMenuItem,
            this.avansareSumeToolStripMenuItem,
            this.cerereInchidereToolStripMenuItem});
            this.cereriToolStripMenuItem.Enabled = false;
            this.cereriToolStripMenuItem.Name = "cereriToolStripMenuItem";
            this.cereriToolStripMenuItem.Size = new Size(158, 22);
            this.cereriToolStripMenuItem.Text = "Cereri";
            // 
            // cerereOnorariuToolStripMenuItem
            // 
            this.cerereOnorariuToolStripMenuItem.Name = "cerereOnorariuToolStripMenuItem";
            this.cerereOnorariuToolStripMenuItem.Size = new Size(188, 22);
            this.cerereOnorariuToolStripMenuItem.Text = "Onorariu";
            this.cerereOnorariuToolStripMenuItem.Click += new EventHandler(this.cerereOnorariuToolStripMenuItem_Click);
            // 
            // cererePublicareBPIToolStripMenuItem
            // 
            this.cererePublicareBPIToolStripMenuItem.Name = "cererePublicareBPIToolStripMenuItem";
            this.cererePublicareBPIToolStripMenuItem.Size = new Size(188, 22);
            this.cererePublicareBPIToolStripMenuItem.Text = "Publicare BPI";
            this.cererePublicareBPIToolStripMenuItem.Click += new EventHandler(this.cererePublicareBPIToolStripMenuItem_Click);
            // 
            // intrareInFalimentToolStripMenuItem
            // 
            this.intrareInFalimentToolStripMenuItem.Name = "intrareInFalimentToolStripMenuItem";
            this.intrareInFalimentToolStripMenuItem.Size = new Size(188, 22);
            this.intrareInFalimentToolStripMenuItem.Text = "Intrare în faliment";
            this.intrareInFalimentToolStripMenuItem.Click += new EventHandler(this.intrareInFalimentToolStripMenuItem_Click);
            // 
            // antrenareRaspundereToolStripMenuItem
            // 
            this.antrenareRaspundereToolStripMenuItem.Name = "antrenareRaspundereToolStripMenuItem";
            this.antrenareRaspundereToolStripMenuItem.Size = new Size(188, 22);
            this.antrenareRaspundereToolStripMenuItem.Text = "Antrenare răspundere";
            this.antrenareRaspundereToolStripMenuItem.Click += new EventHandler(this.antrenareRaspundereToolStripMenuItem_Click);
            // 
            // avansareSumeToolStripMenuItem
            // 
            this.avansareSumeToolStripMenuItem.Name = "avansareSumeToolStripMenuItem";
            this.avansareSumeToolStripMenuItem.Size = new Size(188, 22);
            this.avansareSumeToolStripMenuItem.Text = "Avansare sume";
            this.avansareSumeToolStripMenuItem.Click += new EventHandler(this.avansareSumeToolStripMenuItem_Click);
            // 
            // cerereInchidereToolStripMenuItem
            // 
            this.cerereInchidereToolStripMenuItem.Name = "cerereInchidereToolStripMenuItem";
            this.cerereInchidereToolStripMenuItem.Size = new Size(188, 22);
            this.cerereInchidereToolStripMenuItem.Text = "Închidere procedură";
            this.cerereInchidereToolStripMenuItem.Click += new EventHandler(this.cerereInchidereToolStripMenuItem_Click);
            // 
            // diverseToolStripMenuItem
            // 
            this.diverseToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.comandaFermaToolStripMenuItem,
            this.anuntRaportEvaluareToolStripMenuItem,
            this.planReorganizareToolStripMenuItem,
            this.publicatieDeVanzareBunuriMobileToolStripMenuItem,
            this.publicatieDeVanzareBunuriImobileToolStripMenuItem,
            this.publicatieDeVanzareBunuriImobileNCPCToolStripMenuItem});
            this.diverseToolStripMenuItem.Enabled = false;
            this.diverseToolStripMenuItem.Name = "diverseToolStripMenuItem";
            this.diverseToolStripMenuItem.Size = new Size(158, 22);
            this.diverseToolStripMenuItem.Text = "Diverse";
            // 
            // comandaFermaToolStripMenuItem
            // 
            this.comandaFermaToolStripMenuItem.Name = "comandaFermaToolStripMenuItem";
            this.comandaFermaToolStripMenuItem.Size = new Size(335, 22);
            this.comandaFermaToolStripMenuItem.Text = "Comandă fermă publicitate";
            this.comandaFermaToolStripMenuItem.Click += new EventHandler(this.comandaFermaToolStripMenuItem_Click);
            // 
            // anuntRaportEvaluareToolStripMenuItem
            // 
            this.anuntRaportEvaluareToolStripMenuItem.Name = "anuntRaportEvaluareToolStripMenuItem";
            this.anuntRaportEvaluareToolStripMenuItem.Size = new Size(335, 22);
            this.anuntRaportEvaluareToolStripMenuItem.Text = "Anunț raport evaluare";
            this.anuntRaportEvaluareToolStripMenuItem.Click += new EventHandler(this.anuntRaportEvaluareToolStripMenuItem_Click);
            // 
            // planReorganizareToolStripMenuItem
            // 
            this.planReorganizareToolStripMenuItem.Name = "planReorganizareToolStripMenuItem";
            this.planReorganizareToolStripMenuItem.Size = new Size(335, 22);
            this.planReorganizareToolStripMenuItem.Text = "Anunț plan reorganizare";
            this.planReorganizareToolStripMenuItem.Click += new EventHandler(this.planReorganizareToolStripMenuItem_Click);
            // 
            // publicatieDeVanzareBunuriMobileToolStripMenuItem
            // 
            this.publicatieDeVanzareBunuriMobileToolStripMenuItem.Name = "publicatieDeVanzareBunuriMobileToolStripMenuItem";
            this.publicatieDeVanzareBunuriMobileToolStripMenuItem.Size = new Size(335, 22);
            this.publicatieDeVanzareBunuriMobileToolStripMenuItem.Text = "Publicație de vânzare - bunuri mobile";
            this.publicatieDeVanzareBunuriMobileToolStripMenuItem.Click += new EventHandler(this.publicatieDeVanzareBunuriMobileToolStripMenuItem_Click);
            // 
            // publicatieDeVanzareBunuriImobileToolStripMenuItem
            // 
            this.publicatieDeVanzareBunuriImobileToolStripMenuItem.Name = "publicatieDeVanzareBunuriImobileToolStripMenuItem";
            this.publicatieDeVanzareBunuriImobileToolStripMenuItem.Size = new Size(335, 22);
            this.publicatieDeVanzareBunuriImobileToolStripMenuItem.Text = "Publicație de vânzare - bunuri imobile";
            this.publicatieDeVanzareBunuriImobileToolStripMenuItem.Click += new EventHandler(this.publicatieDeVanzareBunuriImobileToolStripMenuItem_Click);
            // 
            // publicatieDeVanzareBunuriImobileNCPCToolStripMenuItem
            // 
            this.publicatieDeVanzareBunuriImobileNCPCToolStripMenuItem.Name = "publicatieDeVanzareBunuriImobileNCPCToolStripMenuItem";
            this.publicatieDeVanzareBunuriImobileNCPCToolStripMenuItem.Size = new Size(335, 22);
            this.publicatieDeVanzareBunuriImobileNCPCToolStripMenuItem.Text = "Publicație de vânzare - bunuri imobile - noul CPC";
            this.publicatieDeVanzareBunuriImobileNCPCToolStripMenuItem.Click += new EventHandler(this.publicatieDeVanzareBunuriImobileNCPCToolStripMenuItem_Click);
            // 
            // tsmiDocumenteL852006
            // 
            this.tsmiDocumenteL852006.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemNotificariL85,
            this.toolStripMenuItemConvocariL85,
            this.toolStripMenuItemProceseVerbaleL85,
            this.toolStripMenuItemTabeleL85,
            this.toolStripMenuItemRapoarteL85,
            this.toolStripMenuItemAdreseL85,
            this.toolStripMenuItemCereriL85,
            this.toolStripMenuItemDiverseL85});
            this.tsmiDocumenteL852006.Name = "tsmiDocumenteL852006";
            this.tsmiDocumenteL852006.Size = new Size(130, 20);
            this.tsmiDocumenteL852006.Text = "Generare documente";
            this.tsmiDocumenteL852006.Visible = false;
            // 
            // toolStripMenuItemNotificariL85
            // 
            this.toolStripMenuItemNotificariL85.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemCreditoriL85,
            this.toolStripMenuItemDebitorL85,
            this.toolStripMenuItemSJANL85,
            this.toolStripMenuItemBPIDeschidereProceduraL85,
            this.tsmiNotificareBanciL852006});
            this.toolStripMenuItemNotificariL85.Enabled = false;
            this.toolStripMenuItemNotificariL85.Name = "toolStripMenuItemNotificariL85";
            this.toolStripMenuItemNotificariL85.Size = new Size(158, 22);
            this.toolStripMenuItemNotificariL85.Text = "Notificări";
            // 
            // toolStripMenuItemCreditoriL85
            // 
            this.toolStripMenuItemCreditoriL85.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemNotificareDeschidereProceduraL85,
            this.toolStripMenuItemNotificareNeinscriereCreantaL85,
            this.toolStripMenuItemNotificareDepunereRap54L85,
            this.toolStripMenuItemNotificareDepunereRap106L85,
            this.toolStripMenuItemNotificareDepunereRap122L85,
            this.toolStripMenuItemNotificareCerereInchidereL85});
            this.toolStripMenuItemCreditoriL85.Name = "toolStripMenuItemCreditoriL85";
            this.toolStripMenuItemCreditoriL85.Size = new Size(216, 22);
            this.toolStripMenuItemCreditoriL85.Text = "Creditori";
            // 
            // toolStripMenuItemNotificareDeschidereProceduraL85
            // 
            this.toolStripMenuItemNotificareDeschidereProceduraL85.Name = "toolStripMenuItemNotificareDeschidereProceduraL85";
            this.toolStripMenuItemNotificareDeschidereProceduraL85.Size = new Size(189, 22);
            this.toolStripMenuItemNotificareDeschidereProceduraL85.Text = "Deschidere procedură";
            this.toolStripMenuItemNotificareDeschidereProceduraL85.Click += new EventHandler(this.toolStripMenuItemNotificareDeschidereProceduraL85_Click);
            // 
            // toolStripMenuItemNotificareNeinscriereCreantaL85
            // 
            this.toolStripMenuItemNotificareNeinscriereCreantaL85.Name = "toolStripMenuItemNotificareNeinscriereCreantaL85";
            this.toolStripMenuItemNotificareNeinscriereCreantaL85.Size = new Size(189, 22);
            this.toolStripMenuItemNotificareNeinscriereCreantaL85.Text = "Neînscriere creanță";
            this.toolStripMenuItemNotificareNeinscriereCreantaL85.Click += new EventHandler(this.toolStripMenuItemNotificareNeinscriereCreantaL85_Click);
            // 
            // toolStripMenuItemNotificareDepunereRap54L85
            // 
            this.toolStripMenuItemNotificareDepunereRap54L85.Name = "toolStripMenuItemNotificareDepunereRap54L85";
            this.toolStripMenuItemNotificareDepunereRap54L85.Size = new Size(189, 22);
            this.toolStripMenuItemNotificareDepunereRap54L85.Text = "Depunere rap. 54";
            this.toolStripMenuItemNotificareDepunereRap54L85.Click += new EventHandler(this.toolStripMenuItemNotificareDepunereRap54L85_Click);
            // 
            // toolStripMenuItemNotificareDepunereRap106L85
            // 
            this.toolStripMenuItemNotificareDepunereRap106L85.Name = "toolStripMenuItemNotificareDepunereRap106L85";
            this.toolStripMenuItemNotificareDepunereRap106L85.Size = new Size(189, 22);
            this.toolStripMenuItemNotificareDepunereRap106L85.Text = "Depunere rap. 106";
            this.toolStripMenuItemNotificareDepunereRap106L85.Click += new EventHandler(this.toolStripMenuItemNotificareDepunereRap106L85_Click);
            // 
            // toolStripMenuItemNotificareDepunereRap122L85
            // 
            this.toolStripMenuItemNotificareDepunereRap122L85.Name = "toolStripMenuItemNotificareDepunereRap122L85";
            this.toolStripMenuItemNotificareDepunereRap122L85.Size = new Size(189, 22);
            this.toolStripMenuItemNotificareDepunereRap122L85.Text = "Depunere rap. 122";
            this.toolStripMenuItemNotificareDepunereRap122L85.Click += new EventHandler(this.toolStripMenuItemNotificareDepunereRap122L85_Click);
            // 
            // toolStripMenuItemNotificareCerereInchidereL85
            // 
            this.toolStripMenuItemNotificareCerereInchidereL85.Name = "toolStripMenuItemNotificareCerereInchidereL85";
            this.toolStripMenuItemNotificareCerereInchidereL85.Size = new Size(189, 22);
            this.toolStripMenuItemNotificareCerereInchidereL85.Text = "Cerere închidere";
            this.toolStripMenuItemNotificareCerereInchidereL85.Click += new EventHandler(this.toolStripMenuItemNotificareCerereInchidereL85_Click);
            // 
            // toolStripMenuItemDebitorL85
            // 
            this.toolStripMenuItemDebitorL85.Name = "toolStripMenuItemDebitorL85";
            this.toolStripMenuItemDebitorL85.Size = new Size(216, 22);
            this.toolStripMenuItemDebitorL85.Text = "Debitor";
            this.toolStripMenuItemDebitorL85.Click += new EventHandler(this.toolStripMenuItemDebitorL85_Click);
            // 
            // toolStripMenuItemSJANL85
            // 
            this.toolStripMenuItemSJANL85.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemSJANIntrareInFalimentL85,
            this.toolStripMenuItemSJANPredareArhivaL85});
            this.toolStripMenuItemSJANL85.Name = "toolStripMenuItemSJANL85";
            this.toolStripMenuItemSJANL85.Size = new Size(216, 22);
            this.toolStripMenuItemSJANL85.Text = "SJAN";
            // 
            // toolStripMenuItemSJANIntrareInFalimentL85
            // 
            this.toolStripMenuItemSJANIntrareInFalimentL85.Name = "toolStripMenuItemSJANIntrareInFalimentL85";
            this.toolStripMenuItemSJANIntrareInFalimentL85.Size = new Size(168, 22);
            this.toolStripMenuItemSJANIntrareInFalimentL85.Text = "Intrare în faliment";
            this.toolStripMenuItemSJANIntrareInFalimentL85.Click += new EventHandler(this.toolStripMenuItemSJANIntrareInFalimentL85_Click);
            // 
            // toolStripMenuItemSJANPredareArhivaL85
            // 
            this.toolStripMenuItemSJANPredareArhivaL85.Name = "toolStripMenuItemSJANPredareArhivaL85";
            this.toolStripMenuItemSJANPredareArhivaL85.Size = new Size(168, 22);
            this.toolStripMenuItemSJANPredareArhivaL85.Text = "Predare arhivă";
            this.toolStripMenuItemSJANPredareArhivaL85.Click += new EventHandler(this.toolStripMenuItemSJANPredareArhivaL85_Click);
            // 
            // toolStripMenuItemBPIDeschidereProceduraL85
            // 
            this.toolStripMenuItemBPIDeschidereProceduraL85.Name = "toolStripMenuItemBPIDeschidereProceduraL85";
            this.toolStripMenuItemBPIDeschidereProceduraL85.Size = new Size(216, 22);
            this.toolStripMenuItemBPIDeschidereProceduraL85.Text = "BPI - deschidere procedură";
            this.toolStripMenuItemBPIDeschidereProceduraL85.Click += new EventHandler(this.toolStripMenuItemBPIDeschidereProceduraL85_Click);
            // 
            // tsmiNotificareBanciL852006
            // 
            this.tsmiNotificareBanciL852006.Name = "tsmiNotificareBanciL852006";
            this.tsmiNotificareBanciL852006.Size = new Size(216, 22);
            this.tsmiNotificareBanciL852006.Text = "Bănci";
            this.tsmiNotificareBanciL852006.Click += new EventHandler(this.tsmiNotificareBanciL852006_Click);
            // 
            // toolStripMenuItemConvocariL85
            // 
            this.toolStripMenuItemConvocariL85.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemConvocareACL85,
            this.toolStripMenuItemConvocareCCL85,
            this.toolStripMenuItemAGAL85,
            this.toolStripMenuItemConvocareInventariereL85});
            this.toolStripMenuItemConvocariL85.Enabled = false;
            this.toolStripMenuItemConvocariL85.Name = "toolStripMenuItemConvocariL85";
            this.toolStripMenuItemConvocariL85.Size = new Size(158, 22);
            this.toolStripMenuItemConvocariL85.Text = "Convocări";
            // 
            // toolStripMenuItemConvocareACL85
            // 
            this.toolStripMenuItemConvocareACL85.Name = "toolStripMenuItemConvocareACL85";
            this.toolStripMenuItemConvocareACL85.Size = new Size(245, 22);
            this.toolStripMenuItemConvocareACL85.Text = "Adunarea creditorilor";
            this.toolStripMenuItemConvocareACL85.Click += new EventHandler(this.toolStripMenuItemConvocareACL85_Click);
            // 
            // toolStripMenuItemConvocareCCL85
            // 
            this.toolStripMenuItemConvocareCCL85.Name = "toolStripMenuItemConvocareCCL85";
            this.toolStripMenuItemConvocareCCL85.Size = new Size(245, 22);
            this.toolStripMenuItemConvocareCCL85.Text = "Comitetul creditorilor";
            this.toolStripMenuItemConvocareCCL85.Click += new EventHandler(this.toolStripMenuItemConvocareCCL85_Click);
            // 
            // toolStripMenuItemAGAL85
            // 
            this.toolStripMenuItemAGAL85.Name = "toolStripMenuItemAGAL85";
            this.toolStripMenuItemAGAL85.Size = new Size(245, 22);
            this.toolStripMenuItemAGAL85.Text = "Adunarea generală a acționarilor";
            this.toolStripMenuItemAGAL85.Click += new EventHandler(this.toolStripMenuItemAGAL85_Click);
            // 
            // toolStripMenuItemConvocareInventariereL85
            // 
            this.toolStripMenuItemConvocareInventariereL85.Name = "toolStripMenuItemConvocareInventariereL85";
            this.toolStripMenuItemConvocareInventariereL85.Size = new Size(245, 22);
            this.toolStripMenuItemConvocareInventariereL85.Text = "Inventariere";
            this.toolStripMenuItemConvocareInventariereL85.Click += new EventHandler(this.toolStripMenuItemConvocareInventariereL85_Click);
            // 
            // toolStripMenuItemProceseVerbaleL85
            // 
            this.toolStripMenuItemProceseVerbaleL85.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemPVACL85,
            this.toolStripMenuItemPVCCL85,
            this.toolStripMenuItemPVAGAL85,
            this.toolStripMenuItemPVAfisarePubVanzareL85,
            this.toolStripMenuItemPVLicitatieBIL85,
            this.toolStripMenuItemPVLicitatieBML85,
            this.toolStripMenuItemPredarePrimireArhivaL85});
            this.toolStripMenuItemProceseVerbaleL85.Enabled = false;
            this.toolStripMenuItemProceseVerbaleL85.Name = "toolStripMenuItemProceseVerbaleL85";
            this.toolStripMenuItemProceseVerbaleL85.Size = new Size(158, 22);
            this.toolStripMenuItemProceseVerbaleL85.Text = "Procese-verbale";
            // 
            // toolStripMenuItemPVACL85
            // 
            this.toolStripMenuItemPVACL85.Name = "toolStripMenuItemPVACL85";
            this.toolStripMenuItemPVACL85.Size = new Size(245, 22);
            this.toolStripMenuItemPVACL85.Text = "Adunarea creditorilor";
            this.toolStripMenuItemPVACL85.Click += new EventHandler(this.toolStripMenuItemPVACL85_Click);
            // 
            // toolStripMenuItemPVCCL85
            // 
            this.toolStripMenuItemPVCCL85.Name = "toolStripMenuItemPVCCL85";
            this.toolStripMenuItemPVCCL85.Size = new Size(245, 22);
            this.toolStripMenuItemPVCCL85.Text = "Comitetul creditorilor";
            this.toolStripMenuItemPVCCL85.Click += new EventHandler(this.toolStripMenuItemPVCCL85_Click);
            // 
            // toolStripMenuItemPVAGAL85
            // 
            this.toolStripMenuItemPVAGAL85.Name = "toolStripMenuItemPVAGAL85";
            this.toolStripMenuItemPVAGAL85.Size = new Size(245, 22);
            this.toolStripMenuItemPVAGAL85.Text = "Adunarea generală a acționarilor";
            this.toolStripMenuItemPVAGAL85.Click += new EventHandler(this.toolStripMenuItemPVAGAL85_Click);
            // 
            // toolStripMenuItemPVAfisarePubVanzareL85
            // 
            this.toolStripMenuItemPVAfisarePubVanzareL85.Name = "toolStripMenuItemPVAfisarePubVanzareL85";
            this.toolStripMenuItemPVAfisarePubVanzareL85.Size = new Size(245, 22);
            this.toolStripMenuItemPVAfisarePubVanzareL85.Text = "Afișare publicație de vânzare";
            this.toolStripMenuItemPVAfisarePubVanzareL85.Click += new EventHandler(this.toolStripMenuItemPVAfisarePubVanzareL85_Click);
            // 
            // toolStripMenuItemPVLicitatieBIL85
            // 
            this.toolStripMenuItemPVLicitatieBIL85.Name = "toolStripMenuItemPVLicitatieBIL85";
            this.toolStripMenuItemPVLicitatieBIL85.Size = new Size(245, 22);
            this.toolStripMenuItemPVLicitatieBIL85.Text = "Licitație bunuri imobile";
            this.toolStripMenuItemPVLicitatieBIL85.Click += new EventHandler(this.toolStripMenuItemPVLicitatieBIL85_Click);
            // 
            // toolStripMenuItemPVLicitatieBML85
            // 
            this.toolStripMenuItemPVLicitatieBML85.Name = "toolStripMenuItemPVLicitatieBML85";
            this.toolStripMenuItemPVLicitatieBML85.Size = new Size(245, 22);
            this.toolStripMenuItemPVLicitatieBML85.Text = "Licitație bunuri mobile";
            this.toolStripMenuItemPVLicitatieBML85.Click += new EventHandler(this.toolStripMenuItemPVLicitatieBML85_Click);
            // 
            // toolStripMenuItemPredarePrimireArhivaL85
            // 
            this.toolStripMenuItemPredarePrimireArhivaL85.Name = "toolStripMenuItemPredarePrimireArhivaL85";
            this.toolStripMenuItemPredarePrimireArhivaL85.Size = new Size(245, 22);
            this.toolStripMenuItemPredarePrimireArhivaL85.Text = "Predare-primire arhivă";
            this.toolStripMenuItemPredarePrimireArhivaL85.Click += new EventHandler(this.toolStripMenuItemPredarePrimireArhivaL85_Click);
            // 
            // toolStripMenuItemTabeleL85
            // 
            this.toolStripMenuItemTabeleL85.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemTabelPreliminarL85,
            this.toolStripMenuItemTabelDefinitivL85,
            this.toolStripMenuItemTabelSuplimentarL85,
            this.toolStripMenuItemTabelDefinitivConsolidatL85});
            this.toolStripMenuItemTabeleL85.Enabled = false;
            this.toolStripMenuItemTabeleL85.Name = "toolStripMenuItemTabeleL85";
            this.toolStripMenuItemTabeleL85.Size = new Size(158, 22);
            this.toolStripMenuItemTabeleL85.Text = "Tabele";
            // 
            // toolStripMenuItemTabelPreliminarL85
            // 
            this.toolStripMenuItemTabelPreliminarL85.Name = "toolStripMenuItemTabelPreliminarL85";
            this.toolStripMenuItemTabelPreliminarL85.Size = new Size(176, 22);
            this.toolStripMenuItemTabelPreliminarL85.Text = "Preliminar";
            this.toolStripMenuItemTabelPreliminarL85.Click += new EventHandler(this.toolStripMenuItemTabelPreliminarL85_Click);
            // 
            // toolStripMenuItemTabelDefinitivL85
            // 
            this.toolStripMenuItemTabelDefinitivL85.Name = "toolStripMenuItemTabelDefinitivL85";
            this.toolStripMenuItemTabelDefinitivL85.Size = new Size(176, 22);
            this.toolStripMenuItemTabelDefinitivL85.Text = "Definitiv";
            this.toolStripMenuItemTabelDefinitivL85.Click += new EventHandler(this.toolStripMenuItemTabelDefinitivL85_Click);
            // 
            // toolStripMenuItemTabelSuplimentarL85
            // 
            this.toolStripMenuItemTabelSuplimentarL85.Name = "toolStripMenuItemTabelSuplimentarL85";
            this.toolStripMenuItemTabelSuplimentarL85.Size = new Size(176, 22);
            this.toolStripMenuItemTabelSuplimentarL85.Text = "Suplimentar";
            this.toolStripMenuItemTabelSuplimentarL85.Click += new EventHandler(this.toolStripMenuItemTabelSuplimentarL85_Click);
            // 
            // toolStripMenuItemTabelDefinitivConsolidatL85
            // 
            this.toolStripMenuItemTabelDefinitivConsolidatL85.Name = "toolStripMenuItemTabelDefinitivConsolidatL85";
            this.toolStripMenuItemTabelDefinitivConsolidatL85.Size = new Size(176, 22);
            this.toolStripMenuItemTabelDefinitivConsolidatL85.Text = "Definitiv consolidat";
            this.toolStripMenuItemTabelDefinitivConsolidatL85.Click += new EventHandler(this.toolStripMenuItemTabelDefinitivConsolidatL85_Click);
            // 
            // toolStripMenuItemRapoarteL85
            // 
            this.toolStripMenuItemRapoarteL85.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemRaportArt21L85,
            this.toolStripMenuItemRaportArt54L85,
            this.toolStripMenuItemRaportArt59L85,
            this.toolStripMenuItemRaportArt106L85,
            this.toolStripMenuItemRaportArt117L85,
            this.toolStripMenuItemRaportArt122L85,
            this.ToolStripMenuItemRaportArt129L85});
            this.toolStripMenuItemRapoarteL85.Enabled = false;
            this.toolStripMenuItemRapoarteL85.Name = "toolStripMenuItemRapoarteL85";
            this.toolStripMenuItemRapoarteL85.Size = new Size(158, 22);
            this.toolStripMenuItemRapoarteL85.Text = "Rapoarte";
            // 
            // toolStripMenuItemRaportArt21L85
            // 
            this.toolStripMenuItemRaportArt21L85.Name = "toolStripMenuItemRaportArt21L85";
            this.toolStripMenuItemRaportArt21L85.Size = new Size(114, 22);
            this.toolStripMenuItemRaportArt21L85.Text = "Art. 21";
            this.toolStripMenuItemRaportArt21L85.Click += new EventHandler(this.toolStripMenuItemRaportArt21L85_Click);
            // 
            // toolStripMenuItemRaportArt54L85
            // 
            this.toolStripMenuItemRaportArt54L85.Name = "toolStripMenuItemRaportArt54L85";
            this.toolStripMenuItemRaportArt54L85.Size = new Size(114, 22);
            this.toolStripMenuItemRaportArt54L85.Text = "Art. 54";
            this.toolStripMenuItemRaportArt54L85.Click += new EventHandler(this.toolStripMenuItemRaportArt54L85_Click);
            // 
            // toolStripMenuItemRaportArt59L85
            // 
            this.toolStripMenuItemRaportArt59L85.Name = "toolStripMenuItemRaportArt59L85";
            this.toolStripMenuItemRaportArt59L85.Size = new Size(114, 22);
            this.toolStripMenuItemRaportArt59L85.Text = "Art. 59";
            this.toolStripMenuItemRaportArt59L85.Click += new EventHandler(this.toolStripMenuItemRaportArt59L85_Click);
            // 
            // toolStripMenuItemRaportArt106L85
            // 
            this.toolStripMenuItemRaportArt106L85.Name = "toolStripMenuItemRaportArt106L85";
            this.toolStripMenuItemRaportArt106L85.Size = new Size(114, 22);
            this.toolStripMenuItemRaportArt106L85.Text = "Art. 106";
            this.toolStripMenuItemRaportArt106L85.Click += new EventHandler(this.toolStripMenuItemRaportArt106L85_Click);
            // 
            // toolStripMenuItemRaportArt117L85
            // 
            this.toolStripMenuItemRaportArt117L85.Name = "toolStripMenuItemRaportArt117L85";
            this.toolStripMenuItemRaportArt117L85.Size = new Size(114, 22);
            this.toolStripMenuItemRaportArt117L85.Text = "Art. 117";
            this.toolStripMenuItemRaportArt117L85.Click += new EventHandler(this.toolStripMenuItemRaportArt117L85_Click);
            // 
            // toolStripMenuItemRaportArt122L85
            // 
            this.toolStripMenuItemRaportArt122L85.Name = "toolStripMenuItemRaportArt122L85";
            this.toolStripMenuItemRaportArt122L85.Size = new Size(114, 22);
            this.toolStripMenuItemRaportArt122L85.Text = "Art. 122";
            this.toolStripMenuItemRaportArt122L85.Click += new EventHandler(this.toolStripMenuItemRaportArt122L85_Click);
            // 
            // ToolStripMenuItemRaportArt129L85
            // 
            this.ToolStripMenuItemRaportArt129L85.Name = "ToolStripMenuItemRaportArt129L85";
            this.ToolStripMenuItemRaportArt129L85.Size = new Size(114, 22);
            this.ToolStripMenuItemRaportArt129L85.Text = "Art. 129";
            this.ToolStripMenuItemRaportArt129L85.Click += new EventHandler(this.ToolStripMenuItemRaportArt129L85_Click);
            // 
            // toolStripMenuItemAdreseL85
            // 
            this.toolStripMenuItemAdreseL85.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemAdresaPrimarieL85,
            this.toolStripMenuItemAdresaInaintareTCL85,
            this.toolStripMenuItemAdresaComunicareContL85,
            this.toolStripMenuItemAdresaDebitorInInsolventaL85,
            this.toolStripMenuItemAdresaOCPIL85,
            this.toolStripMenuItemAdresaSPCRPCIVL85,
            this.toolStripMenuItemAdresaSPCLEPL85,
            this.toolStripMenuItemAdresaITML85,
            this.adresaBEJSuspendareExecutareL85ToolStripMenuItem,
            this.adresaDepunerePublicatieDeVanzareL85ToolStripMenuItem});
            this.toolStripMenuItemAdreseL85.Enabled = false;
            this.toolStripMenuItemAdreseL85.Name = "toolStripMenuItemAdreseL85";
            this.toolStripMenuItemAdreseL85.Size = new Size(158, 22);
            this.toolStripMenuItemAdreseL85.Text = "Adrese";
            // 
            // toolStripMenuItemAdresaPrimarieL85
            // 
            this.toolStripMenuItemAdresaPrimarieL85.Name = "toolStripMenuItemAdresaPrimarieL85";
            this.toolStripMenuItemAdresaPrimarieL85.Size = new Size(256, 22);
            this.toolStripMenuItemAdresaPrimarieL85.Text = "Primărie";
            this.toolStripMenuItemAdresaPrimarieL85.Click += new EventHandler(this.toolStripMenuItemAdresaPrimarieL85_Click);
            // 
            // toolStripMenuItemAdresaInaintareTCL85
            // 
            this.toolStripMenuItemAdresaInaintareTCL85.Name = "toolStripMenuItemAdresaInaintareTCL85";
            this.toolStripMenuItemAdresaInaintareTCL85.Size = new Size(256, 22);
            this.toolStripMenuItemAdresaInaintareTCL85.Text = "Înaintare tabel creanțe";
            this.toolStripMenuItemAdresaInaintareTCL85.Click += new EventHandler(this.toolStripMenuItemAdresaInaintareTCL85_Click);
            // 
            // toolStripMenuItemAdresaComunicareContL85
            // 
            this.toolStripMenuItemAdresaComunicareContL85.Name = "toolStripMenuItemAdresaComunicareContL85";
            this.toolStripMenuItemAdresaComunicareContL85.Size = new Size(256, 22);
            this.toolStripMenuItemAdresaComunicareContL85.Text = "Comunicare cont sume distribuite";
            this.toolStripMenuItemAdresaComunicareContL85.Click += new EventHandler(this.toolStripMenuItemAdresaComunicareContL85_Click);
            // 
            // toolStripMenuItemAdresaDebitorInInsolventaL85
            // 
            this.toolStripMenuItemAdresaDebitorInInsolventaL85.Name = "toolStripMenuItemAdresaDebitorInInsolventaL85";
            this.toolStripMenuItemAdresaDebitorInInsolventaL85.Size = new Size(256, 22);
            this.toolStripMenuItemAdresaDebitorInInsolventaL85.Text = "Debitor în insolvență al debitorului";
            this.toolStripMenuItemAdresaDebitorInInsolventaL85.Click += new EventHandler(this.toolStripMenuItemAdresaDebitorInInsolventaL85_Click);
            // 
            // toolStripMenuItemAdresaOCPIL85
            // 
            this.toolStripMenuItemAdresaOCPIL85.Name = "toolStripMenuItemAdresaOCPIL85";
            this.toolStripMenuItemAdresaOCPIL85.Size = new Size(256, 22);
            this.toolStripMenuItemAdresaOCPIL85.Text = "OCPI";
            this.toolStripMenuItemAdresaOCPIL85.Click += new EventHandler(this.toolStripMenuItemAdresaOCPIL85_Click);
            // 
            // toolStripMenuItemAdresaSPCRPCIVL85
            // 
            this.toolStripMenuItemAdresaSPCRPCIVL85.Name = "toolStripMenuItemAdresaSPCRPCIVL85";
            this.toolStripMenuItemAdresaSPCRPCIVL85.Size = new Size(256, 22);
            this.toolStripMenuItemAdresaSPCRPCIVL85.Text = "SPCRPCÎV";
            this.toolStripMenuItemAdresaSPCRPCIVL85.Click += new EventHandler(this.toolStripMenuItemAdresaSPCRPCIVL85_Click);
            // 
            // toolStripMenuItemAdresaSPCLEPL85
            // 
            this.toolStripMenuItemAdresaSPCLEPL85.Name = "toolStripMenuItemAdresaSPCLEPL85";
            this.toolStripMenuItemAdresaSPCLEPL85.Size = new Size(256, 22);
            this.toolStripMenuItemAdresaSPCLEPL85.Text = "SPCLEP";
            this.toolStripMenuItemAdresaSPCLEPL85.Click += new EventHandler(this.toolStripMenuItemAdresaSPCLEPL85_Click);
            // 
            // toolStripMenuItemAdresaITML85
            // 
            this.toolStripMenuItemAdresaITML85.Name = "toolStripMenuItemAdresaITML85";
            this.toolStripMenuItemAdresaITML85.Size = new Size(256, 22);
            this.toolStripMenuItemAdresaITML85.Text = "ITM";
            this.toolStripMenuItemAdresaITML85.Click += new EventHandler(this.toolStripMenuItemAdresaITML85_Click);
            // 
            // adresaBEJSuspendareExecutareL85ToolStripMenuItem
            // 
            this.adresaBEJSuspendareExecutareL85ToolStripMenuItem.Name = "adresaBEJSuspendareExecutareL85ToolStripMenuItem";
            this.adresaBEJSuspendareExecutareL85ToolStripMenuItem.Size = new Size(256, 22);
            this.adresaBEJSuspendareExecutareL85ToolStripMenuItem.Text = "BEJ suspendare executare";
            this.adresaBEJSuspendareExecutareL85ToolStripMenuItem.Click += new EventHandler(this.adresaBEJSuspendareExecutareL85ToolStripMenuItem_Click);
            // 
            // adresaDepunerePublicatieDeVanzareL85ToolStripMenuItem
            // 
            this.adresaDepunerePublicatieDeVanzareL85ToolStripMenuItem.Name = "adresaDepunerePublicatieDeVanzareL85ToolStripMenuItem";
            this.adresaDepunerePublicatieDeVanzareL85ToolStripMenuItem.Size = new Size(256, 22);
            this.adresaDepunerePublicatieDeVanzareL85ToolStripMenuItem.Text = "Depunere publicație de vânzare";
            this.adresaDepunerePublicatieDeVanzareL85ToolStripMenuItem.Click += new EventHandler(this.adresaDepunerePublicatieDeVanzareToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCereriL85
            // 
            this.toolStripMenuItemCereriL85.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemCerereOnorariuL85,
            this.toolStripMenuItemCererePublicareBPIL85,
            this.toolStripMenuItemCerereIntrareFalimentL85,
            this.toolStripMenuItemCerereAntrenareRapsundereL85,
            this.toolStripMenuItemCerereAvansareSumeL85,
            this.toolStripMenuItemCerereInchidereProceduraL85});
            this.toolStripMenuItemCereriL85.Enabled = false;
            this.toolStripMenuItemCereriL85.Name = "toolStripMenuItemCereriL85";
            this.toolStripMenuItemCereriL85.Size = new Size(158, 22);
            this.toolStripMenuItemCereriL85.Text = "Cereri";
            // 
            // toolStripMenuItemCerereOnorariuL85
            // 
            this.toolStripMenuItemCerereOnorariuL85.Name = "toolStripMenuItemCerereOnorariuL85";
            this.toolStripMenuItemCerereOnorariuL85.Size = new Size(188, 22);
            this.toolStripMenuItemCerereOnorariuL85.Text = "Onorariu";
            this.toolStripMenuItemCerereOnorariuL85.Click += new EventHandler(this.toolStripMenuItemCerereOnorariuL85_Click);
            // 
            // toolStripMenuItemCererePublicareBPIL85
            // 
            this.toolStripMenuItemCererePublicareBPIL85.Name = "toolStripMenuItemCererePublicareBPIL85";
            this.toolStripMenuItemCererePublicareBPIL85.Size = new Size(188, 22);
            this.toolStripMenuItemCererePublicareBPIL85.Text = "Publicare BPI";
            this.toolStripMenuItemCererePublicareBPIL85.Click += new EventHandler(this.toolStripMenuItemCererePublicareBPIL85_Click);
            // 
            // toolStripMenuItemCerereIntrareFalimentL85
            // 
            this.toolStripMenuItemCerereIntrareFalimentL85.Name = "toolStripMenuItemCerereIntrareFalimentL85";
            this.toolStripMenuItemCerereIntrareFalimentL85.Size = new Size(188, 22);
            this.toolStripMenuItemCerereIntrareFalimentL85.Text = "Intrare în faliment";
            this.toolStripMenuItemCerereIntrareFalimentL85.Click += new EventHandler(this.toolStripMenuItemCerereIntrareFalimentL85_Click);
            // 
            // toolStripMenuItemCerereAntrenareRapsundereL85
            // 
            this.toolStripMenuItemCerereAntrenareRapsundereL85.Name = "toolStripMenuItemCerereAntrenareRapsundereL85";
            this.toolStripMenuItemCerereAntrenareRapsundereL85.Size = new Size(188, 22);
            this.toolStripMenuItemCerereAntrenareRapsundereL85.Text = "Antrenare răspundere";
            this.toolStripMenuItemCerereAntrenareRapsundereL85.Click += new EventHandler(this.toolStripMenuItemCerereAntrenareRapsundereL85_Click);
            // 
            // toolStripMenuItemCerereAvansareSumeL85
            // 
            this.toolStripMenuItemCerereAvansareSumeL85.Name = "toolStripMenuItemCerereAvansareSumeL85";
            this.toolStripMenuItemCerereAvansareSumeL85.Size = new Size(188, 22);
            this.toolStripMenuItemCerereAvansareSumeL85.Text = "Avansare sume";
            this.toolStripMenuItemCerereAvansareSumeL85.Click += new EventHandler(this.toolStripMenuItemCerereAvansareSumeL85_Click);
            // 
            // toolStripMenuItemCerereInchidereProceduraL85
            // 
            this.toolStripMenuItemCerereInchidereProceduraL85.Name = "toolStripMenuItemCerereInchidereProceduraL85";
            this.toolStripMenuItemCerereInchidereProceduraL85.Size = new Size(188, 22);
            this.toolStripMenuItemCerereInchidereProceduraL85.Text = "Închidere procedură";
            this.toolStripMenuItemCerereInchidereProceduraL85.Click += new EventHandler(this.toolStripMenuItemCerereInchidereProceduraL85_Click);
            // 
            // toolStripMenuItemDiverseL85
            // 
            this.toolStripMenuItemDiverseL85.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemComandaFermaL85,
            this.toolStripMenuItemAnuntPlanReorganizareL85,
            this.toolStripMenuItemPubVBML85,
            this.toolStripMenuItemPubVBIL85,
            this.toolStripMenuItemPubVBINCPCL85});
            this.toolStripMenuItemDiverseL85.Enabled = false;
            this.toolStripMenuItemDiverseL85.Name = "toolStripMenuItemDiverseL85";
            this.toolStripMenuItemDiverseL85.Size = new Size(158, 22);
            this.toolStripMenuItemDiverseL85.Text = "Diverse";
            // 
            // toolStripMenuItemComandaFermaL85
            // 
            this.toolStripMenuItemComandaFermaL85.Name = "toolStripMenuItemComandaFermaL85";
            this.toolStripMenuItemComandaFermaL85.Size = new Size(335, 22);
            this.toolStripMenuItemComandaFermaL85.Text = "Comandă fermă publicitate";
            this.toolStripMenuItemComandaFermaL85.Click += new EventHandler(this.toolStripMenuItemComandaFermaL85_Click);
            // 
            // toolStripMenuItemAnuntPlanReorganizareL85
            // 
            this.toolStripMenuItemAnuntPlanReorganizareL85.Name = "toolStripMenuItemAnuntPlanReorganizareL85";
            this.toolStripMenuItemAnuntPlanReorganizareL85.Size = new Size(335, 22);
            this.toolStripMenuItemAnuntPlanReorganizareL85.Text = "Anunț plan reorganizare";
            this.toolStripMenuItemAnuntPlanReorganizareL85.Click += new EventHandler(this.toolStripMenuItemAnuntPlanReorganizareL85_Click);
            // 
            // toolStripMenuItemPubVBML85
            // 
            this.toolStripMenuItemPubVBML85.Name = "toolStripMenuItemPubVBML85";
            this.toolStripMenuItemPubVBML85.Size = new Size(335, 22);
            this.toolStripMenuItemPubVBML85.Text = "Publicație de vânzare - bunuri mobile";
            this.toolStripMenuItemPubVBML85.Click += new EventHandler(this.toolStripMenuItemPubVBML85_Click);
            // 
            // toolStripMenuItemPubVBIL85
            // 
            this.toolStripMenuItemPubVBIL85.Name = "toolStripMenuItemPubVBIL85";
            this.toolStripMenuItemPubVBIL85.Size = new Size(335, 22);
            this.toolStripMenuItemPubVBIL85.Text = "Publicație de vânzare - bunuri imobile";
            this.toolStripMenuItemPubVBIL85.Click += new EventHandler(this.toolStripMenuItemPubVBIL85_Click);
            // 
            // toolStripMenuItemPubVBINCPCL85
            // 
            this.toolStripMenuItemPubVBINCPCL85.Name = "toolStripMenuItemPubVBINCPCL85";
            this.toolStripMenuItemPubVBINCPCL85.Size = new Size(335, 22);
            this.toolStripMenuItemPubVBINCPCL85.Text = "Publicație de vânzare - bunuri imobile - noul CPC";
            this.toolStripMenuItemPubVBINCPCL85.Click += new EventHandler(this.toolStripMenuItemPubVBINCPCL85_Click);
            // 
            // utilitareToolStripMenuItem
            // 
            this.utilitareToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.preferinteToolStripMenuItem,
            this.persoaneToolStripMenuItem,
            this.toolStripSeparator2,
            this.salvareBazaDeDateToolStripMenuItem,
            this.restaurareBazaDeDateToolStripMenuItem});
            this.utilitareToolStripMenuItem.Name = "utilitareToolStripMenuItem";
            this.utilitareToolStripMenuItem.Size = new Size(60, 20);
            this.utilitareToolStripMenuItem.Text = "Utilitare";
            // 
            // preferinteToolStripMenuItem
            // 
            this.preferinteToolStripMenuItem.Image = ((Image)(resources.GetObject("preferinteToolStripMenuItem.Image")));
            this.preferinteToolStripMenuItem.Name = "preferinteToolStripMenuItem";
            this.preferinteToolStripMenuItem.Size = new Size(198, 22);
            this.preferinteToolStripMenuItem.Text = "Preferințe";
            this.preferinteToolStripMenuItem.Click += new EventHandler(this.preferinteToolStripMenuItem_Click);
            // 
            // persoaneToolStripMenuItem
            // 
            this.persoaneToolStripMenuItem.Image = BravaZo.Properties.Resources.asociati_administratori;
            this.persoaneToolStripMenuItem.Name = "persoaneToolStripMenuItem";
            this.persoaneToolStripMenuItem.Size = new Size(198, 22);
            this.persoaneToolStripMenuItem.Text = "Persoane";
            this.persoaneToolStripMenuItem.Click += new EventHandler(this.persoaneToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(195, 6);
            // 
            // salvareBazaDeDateToolStripMenuItem
            // 
            this.salvareBazaDeDateToolStripMenuItem.Image = ((Image)(resources.GetObject("salvareBazaDeDateToolStripMenuItem.Image")));
            this.salvareBazaDeDateToolStripMenuItem.Name = "salvareBazaDeDateToolStripMenuItem";
            this.salvareBazaDeDateToolStripMenuItem.Size = new Size(198, 22);
            this.salvareBazaDeDateToolStripMenuItem.Text = "Salvare bază de date";
            this.salvareBazaDeDateToolStripMenuItem.Click += new EventHandler(this.salvareBazaDeDateToolStripMenuItem_Click);
            // 
            // restaurareBazaDeDateToolStripMenuItem
            // 
            this.restaurareBazaDeDateToolStripMenuItem.Image = ((Image)(resources.GetObject("restaurareBazaDeDateToolStripMenuItem.Image")));
            this.restaurareBazaDeDateToolStripMenuItem.Name = "restaurareBazaDeDateToolStripMenuItem";
            this.restaurareBazaDeDateToolStripMenuItem.Size = new Size(198, 22);
            this.restaurareBazaDeDateToolStripMenuItem.Text = "Restaurare bază de date";
            this.restaurareBazaDeDateToolStripMenuItem.Click += new EventHandler(this.restaurareBazaDeDateToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.licentaToolStripMenuItem,
            this.diacriticeToolStripMenuItem,
            this.manualDeUtilizareToolStripMenuItem,
            this.toolStripSeparator10,
            this.verificaActualizariToolStripMenuItem,
            this.toolStripSeparator4,
            this.ceENouToolStripMenuItem,
            this.despreToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // licentaToolStripMenuItem
            // 
            this.licentaToolStripMenuItem.Name = "licentaToolStripMenuItem";
            this.licentaToolStripMenuItem.Size = new Size(198, 22);
            this.licentaToolStripMenuItem.Text = "Licență";
            this.licentaToolStripMenuItem.Click += new EventHandler(this.licentaToolStripMenuItem_Click);
            // 
            // diacriticeToolStripMenuItem
            // 
            this.diacriticeToolStripMenuItem.Name = "diacriticeToolStripMenuItem";
            this.diacriticeToolStripMenuItem.Size = new Size(198, 22);
            this.diacriticeToolStripMenuItem.Text = "Diacritice";
            this.diacriticeToolStripMenuItem.Click += new EventHandler(this.diacriticeToolStripMenuItem_Click);
            // 
            // manualDeUtilizareToolStripMenuItem
            // 
            this.manualDeUtilizareToolStripMenuItem.Name = "manualDeUtilizareToolStripMenuItem";
            this.manualDeUtilizareToolStripMenuItem.Size = new Size(198, 22);
            this.manualDeUtilizareToolStripMenuItem.Text = "Manual de utilizare";
            this.manualDeUtilizareToolStripMenuItem.Click += new EventHandler(this.manualDeUtilizareToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(195, 6);
            // 
            // verificaActualizariToolStripMenuItem
            // 
            this.verificaActualizariToolStripMenuItem.Name = "verificaActualizariToolStripMenuItem";
            this.verificaActualizariToolStripMenuItem.Size = new Size(198, 22);
            this.verificaActualizariToolStripMenuItem.Text = "Actualizează BravaZo";
            this.verificaActualizariToolStripMenuItem.Click += new EventHandler(this.verificaActualizariToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(195, 6);
            // 
            // ceENouToolStripMenuItem
            // 
            this.ceENouToolStripMenuItem.Name = "ceENouToolStripMenuItem";
            this.ceENouToolStripMenuItem.Size = new Size(198, 22);
            this.ceENouToolStripMenuItem.Text = "Ce e nou?";
            this.ceENouToolStripMenuItem.Click += new EventHandler(this.ceENouToolStripMenuItem_Click);
            // 
            // despreToolStripMenuItem1
            // 
            this.despreToolStripMenuItem1.Name = "despreToolStripMenuItem1";
            this.despreToolStripMenuItem1.Size = new Size(198, 22);
            this.despreToolStripMenuItem1.Text = "Despre";
            this.despreToolStripMenuItem1.Click += new EventHandler(this.despreToolStripMenuItem1_Click);
            // 
            // labelNumeSocietate
            // 
            this.labelNumeSocietate.AutoSize = true;
            this.labelNumeSocietate.Font = new Font("Microsoft Sans Serif", 20.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelNumeSocietate.Location = new Point(3, 3);
            this.labelNumeSocietate.Name = "labelNumeSocietate";
            this.labelNumeSocietate.Size = new Size(195, 31);
            this.labelNumeSocietate.TabIndex = 1;
            this.labelNumeSocietate.Text = "numeSocietate";
            // 
            // labelCIF
            // 
            this.labelCIF.AutoSize = true;
            this.labelCIF.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelCIF.Location = new Point(118, 58);
            this.labelCIF.Name = "labelCIF";
            this.labelCIF.Size = new Size(43, 20);
            this.labelCIF.TabIndex = 2;
            this.labelCIF.Text = "CIF: ";
            // 
            // labelNrInreg
            // 
            this.labelNrInreg.AutoSize = true;
            this.labelNrInreg.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelNrInreg.Location = new Point(497, 58);
            this.labelNrInreg.Name = "labelNrInreg";
            this.labelNrInreg.Size = new Size(127, 20);
            this.labelNrInreg.TabIndex = 3;
            this.labelNrInreg.Text = "Nr. înreg. în R.C.:";
            // 
            // labelNrDosar
            // 
            this.labelNrDosar.AutoSize = true;
            this.labelNrDosar.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelNrDosar.Location = new Point(118, 84);
            this.labelNrDosar.Name = "labelNrDosar";
            this.labelNrDosar.Size = new Size(81, 20);
            this.labelNrDosar.TabIndex = 4;
            this.labelNrDosar.Text = "Nr. dosar: ";
            // 
            // labelSentinta
            // 
            this.labelSentinta.AutoSize = true;
            this.labelSentinta.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelSentinta.Location = new Point(497, 110);
            this.labelSentinta.Name = "labelSentinta";
            this.labelSentinta.Size = new Size(73, 20);
            this.labelSentinta.TabIndex = 5;
            this.labelSentinta.Text = "Sentința ";
            // 
            // labelProcedura
            // 
            this.labelProcedura.AutoSize = true;
            this.labelProcedura.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelProcedura.Location = new Point(118, 110);
            this.labelProcedura.Name = "labelProcedura";
            this.labelProcedura.Size = new Size(82, 20);
            this.labelProcedura.TabIndex = 6;
            this.labelProcedura.Text = "Procedură";
            // 
            // labelTribunal
            // 
            this.labelTribunal.AutoSize = true;
            this.labelTribunal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelTribunal.Location = new Point(497, 84);
            this.labelTribunal.Name = "labelTribunal";
            this.labelTribunal.Size = new Size(69, 20);
            this.labelTribunal.TabIndex = 7;
            this.labelTribunal.Text = "Tribunal:";
            // 
            // labelJudecator
            // 
            this.labelJudecator.AutoSize = true;
            this.labelJudecator.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelJudecator.Location = new Point(118, 136);
            this.labelJudecator.Name = "labelJudecator";
            this.labelJudecator.Size = new Size(128, 20);
            this.labelJudecator.TabIndex = 8;
            this.labelJudecator.Text = "Judecător sindic:";
            // 
            // buttonAdaugaTermen
            // 
            this.buttonAdaugaTermen.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.buttonAdaugaTermen.Enabled = false;
            this.buttonAdaugaTermen.Image = ((Image)(resources.GetObject("buttonAdaugaTermen.Image")));
            this.buttonAdaugaTermen.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAdaugaTermen.Location = new Point(6, 210);
            this.buttonAdaugaTermen.Name = "buttonAdaugaTermen";
            this.buttonAdaugaTermen.Size = new Size(86, 30);
            this.buttonAdaugaTermen.TabIndex = 10;
            this.buttonAdaugaTermen.Text = "Adaugă";
            this.buttonAdaugaTermen.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAdaugaTermen.UseVisualStyleBackColor = true;
            this.buttonAdaugaTermen.Click += new EventHandler(this.buttonAdaugaTermen_Click);
            // 
            // buttonModificaTermen
            // 
            this.buttonModificaTermen.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.buttonModificaTermen.Enabled = false;
            this.buttonModificaTermen.Image = ((Image)(resources.GetObject("buttonModificaTermen.Image")));
            this.buttonModificaTermen.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonModificaTermen.Location = new Point(98, 210);
            this.buttonModificaTermen.Name = "buttonModificaTermen";
            this.buttonModificaTermen.Size = new Size(91, 30);
            this.buttonModificaTermen.TabIndex = 11;
            this.buttonModificaTermen.Text = "Modifică";
            this.buttonModificaTermen.TextAlign = ContentAlignment.MiddleRight;
            this.buttonModificaTermen.UseVisualStyleBackColor = true;
            this.buttonModificaTermen.Click += new EventHandler(this.buttonModificaTermen_Click);
            // 
            // buttonEliminaTermen
            // 
            this.buttonEliminaTermen.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.buttonEliminaTermen.Enabled = false;
            this.buttonEliminaTermen.Image = ((Image)(resources.GetObject("buttonEliminaTermen.Image")));
            this.buttonEliminaTermen.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonEliminaTermen.Location = new Point(195, 210);
            this.buttonEliminaTermen.Name = "buttonEliminaTermen";
            this.buttonEliminaTermen.Size = new Size(81, 30);
            this.buttonEliminaTermen.TabIndex = 12;
            this.buttonEliminaTermen.Text = "Elimină";
            this.buttonEliminaTermen.TextAlign = ContentAlignment.MiddleRight;
            this.buttonEliminaTermen.UseVisualStyleBackColor = true;
            this.buttonEliminaTermen.Click += new EventHandler(this.buttonEliminaTermen_Click);
            // 
            // dateTimePickerDin
            // 
            this.dateTimePickerDin.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.dateTimePickerDin.CustomFormat = "dd.MM.yyyy";
            this.dateTimePickerDin.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerDin.Location = new Point(161, 246);
            this.dateTimePickerDin.Name = "dateTimePickerDin";
            this.dateTimePickerDin.Size = new Size(115, 20);
            this.dateTimePickerDin.TabIndex = 14;
            this.dateTimePickerDin.ValueChanged += new EventHandler(this.dateTimePickerDin_ValueChanged);
            // 
            // dateTimePickerPana
            // 
            this.dateTimePickerPana.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.dateTimePickerPana.CustomFormat = "dd.MM.yyyy";
            this.dateTimePickerPana.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerPana.Location = new Point(332, 246);
            this.dateTimePickerPana.Name = "dateTimePickerPana";
            this.dateTimePickerPana.Size = new Size(115, 20);
            this.dateTimePickerPana.TabIndex = 15;
            this.dateTimePickerPana.ValueChanged += new EventHandler(this.dateTimePickerPana_ValueChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.label1.AutoSize = true;
            this.label1.Location = new Point(282, 252);
            this.label1.Name = "label1";
            this.label1.Size = new Size(44, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "până în";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Right))));
            this.groupBox2.Controls.Add(this.buttonExpandInformatii);
            this.groupBox2.Controls.Add(this.labelInformatiiTermen);
            this.groupBox2.Controls.Add(this.labelTitluTermen);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(743, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(227, 198);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Informații termen";
            // 
            // buttonExpandInformatii
            // 
            this.buttonExpandInformatii.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            this.buttonExpandInformatii.ForeColor = SystemColors.ControlText;
            this.buttonExpandInformatii.Image = ((Image)(resources.GetObject("buttonExpandInformatii.Image")));
            this.buttonExpandInformatii.Location = new Point(189, 160);
            this.buttonExpandInformatii.Name = "buttonExpandInformatii";
            this.buttonExpandInformatii.Size = new Size(32, 32);
            this.buttonExpandInformatii.TabIndex = 2;
            this.buttonExpandInformatii.UseVisualStyleBackColor = true;
            this.buttonExpandInformatii.Click += new EventHandler(this.buttonExpandInformatii_Click);
            // 
            // labelInformatiiTermen
            // 
            this.labelInformatiiTermen.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left))));
            this.labelInformatiiTermen.ForeColor = SystemColors.ControlText;
            this.labelInformatiiTermen.Location = new Point(6, 57);
            this.labelInformatiiTermen.Name = "labelInformatiiTermen";
            this.labelInformatiiTermen.Size = new Size(215, 138);
            this.labelInformatiiTermen.TabIndex = 1;
            // 
            // labelTitluTermen
            // 
            this.labelTitluTermen.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelTitluTermen.ForeColor = SystemColors.ControlText;
            this.labelTitluTermen.Location = new Point(6, 16);
            this.labelTitluTermen.Name = "labelTitluTermen";
            this.labelTitluTermen.Size = new Size(215, 41);
            this.labelTitluTermen.TabIndex = 0;
            // 
            // checkBoxTermeneIntre
            // 
            this.checkBoxTermeneIntre.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.checkBoxTermeneIntre.AutoCheck = false;
            this.checkBoxTermeneIntre.AutoSize = true;
            this.checkBoxTermeneIntre.Location = new Point(6, 249);
            this.checkBoxTermeneIntre.Name = "checkBoxTermeneIntre";
            this.checkBoxTermeneIntre.Size = new Size(155, 17);
            this.checkBoxTermeneIntre.TabIndex = 20;
            this.checkBoxTermeneIntre.Text = "afișează doar termenele din";
            this.checkBoxTermeneIntre.UseVisualStyleBackColor = true;
            this.checkBoxTermeneIntre.CheckedChanged += new EventHandler(this.checkBoxTermeneIntre_CheckedChanged);
            this.checkBoxTermeneIntre.Click += new EventHandler(this.checkBoxTermeneIntre_Click);
            // 
            // checkBoxTermeneTrecut
            // 
            this.checkBoxTermeneTrecut.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.checkBoxTermeneTrecut.AutoCheck = false;
            this.checkBoxTermeneTrecut.AutoSize = true;
            this.checkBoxTermeneTrecut.Location = new Point(6, 272);
            this.checkBoxTermeneTrecut.Name = "checkBoxTermeneTrecut";
            this.checkBoxTermeneTrecut.Size = new Size(171, 17);
            this.checkBoxTermeneTrecut.TabIndex = 21;
            this.checkBoxTermeneTrecut.Text = "afișează și termenele din trecut";
            this.checkBoxTermeneTrecut.UseVisualStyleBackColor = true;
            this.checkBoxTermeneTrecut.CheckedChanged += new EventHandler(this.checkBoxTermeneTrecut_CheckedChanged);
            this.checkBoxTermeneTrecut.Click += new EventHandler(this.checkBoxTermeneTrecut_Click);
            // 
            // checkBoxTermeneFond
            // 
            this.checkBoxTermeneFond.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.checkBoxTermeneFond.AutoSize = true;
            this.checkBoxTermeneFond.Location = new Point(6, 295);
            this.checkBoxTermeneFond.Name = "checkBoxTermeneFond";
            this.checkBoxTermeneFond.Size = new Size(225, 17);
            this.checkBoxTermeneFond.TabIndex = 22;
            this.checkBoxTermeneFond.Text = "afișează doar termenele de fond și de apel";
            this.checkBoxTermeneFond.UseVisualStyleBackColor = true;
            this.checkBoxTermeneFond.CheckedChanged += new EventHandler(this.checkBoxTermeneFond_CheckedChanged);
            // 
            // buttonDescarcaTermeneFond
            // 
            this.buttonDescarcaTermeneFond.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            this.buttonDescarcaTermeneFond.Image = ((Image)(resources.GetObject("buttonDescarcaTermeneFond.Image")));
            this.buttonDescarcaTermeneFond.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonDescarcaTermeneFond.Location = new Point(743, 210);
            this.buttonDescarcaTermeneFond.Name = "buttonDescarcaTermeneFond";
            this.buttonDescarcaTermeneFond.Size = new Size(227, 30);
            this.buttonDescarcaTermeneFond.TabIndex = 28;
            this.buttonDescarcaTermeneFond.Text = "Obține termene noi de pe portal";
            this.buttonDescarcaTermeneFond.TextAlign = ContentAlignment.MiddleRight;
            this.buttonDescarcaTermeneFond.UseVisualStyleBackColor = true;
            this.buttonDescarcaTermeneFond.Click += new EventHandler(this.buttonDescarcaTermeneFond_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            this.progressBar1.Location = new Point(743, 246);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(226, 23);
            this.progressBar1.TabIndex = 32;
            this.progressBar1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButtonAdaugaDosar,
            this.toolStripButtonDeschideDosar,
            this.toolStripButtonInchideDosar,
            this.toolStripSeparator5,
            this.toolStripButtonModificaDosar,
            this.tsbReprezentanti,
            this.toolStripButtonComitetCreditori,
            this.toolStripButtonCreante,
            this.toolStripButtonDosareAnexa,
            this.toolStripButtonCheltuieli,
            this.tsbtnCereriDePlata,
            this.toolStripSeparator6,
            this.toolStripButtonListaBunuri,
            this.toolStripButtonCerereBPI,
            this.toolStripButtonDosareNoi,
            this.tsbtnConfirmariDePrimire,
            this.trbtnPlicuri});
            this.toolStrip1.Location = new Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new Padding(0);
            this.toolStrip1.Size = new Size(1008, 56);
            this.toolStrip1.TabIndex = 33;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonAdaugaDosar
            // 
            this.toolStripButtonAdaugaDosar.Image = ((Image)(resources.GetObject("toolStripButtonAdaugaDosar.Image")));
            this.toolStripButtonAdaugaDosar.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonAdaugaDosar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonAdaugaDosar.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonAdaugaDosar.Margin = new Padding(0);
            this.toolStripButtonAdaugaDosar.Name = "toolStripButtonAdaugaDosar";
            this.toolStripButtonAdaugaDosar.Size = new Size(52, 56);
            this.toolStripButtonAdaugaDosar.Text = "Adaugă";
            this.toolStripButtonAdaugaDosar.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonAdaugaDosar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonAdaugaDosar.ToolTipText = "Adaugă dosar";
            this.toolStripButtonAdaugaDosar.Click += new EventHandler(this.toolStripButtonAdaugaDosar_Click);
            // 
            // toolStripButtonDeschideDosar
            // 
            this.toolStripButtonDeschideDosar.Image = ((Image)(resources.GetObject("toolStripButtonDeschideDosar.Image")));
            this.toolStripButtonDeschideDosar.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonDeschideDosar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonDeschideDosar.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonDeschideDosar.Margin = new Padding(0);
            this.toolStripButtonDeschideDosar.Name = "toolStripButtonDeschideDosar";
            this.toolStripButtonDeschideDosar.Size = new Size(59, 56);
            this.toolStripButtonDeschideDosar.Text = "Deschide";
            this.toolStripButtonDeschideDosar.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonDeschideDosar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonDeschideDosar.ToolTipText = "Deschide dosar";
            this.toolStripButtonDeschideDosar.Click += new EventHandler(this.toolStripButtonDeschideDosar_Click);
            // 
            // toolStripButtonInchideDosar
            // 
            this.toolStripButtonInchideDosar.Enabled = false;
            this.toolStripButtonInchideDosar.Image = ((Image)(resources.GetObject("toolStripButtonInchideDosar.Image")));
            this.toolStripButtonInchideDosar.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonInchideDosar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonInchideDosar.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonInchideDosar.Margin = new Padding(0);
            this.toolStripButtonInchideDosar.Name = "toolStripButtonInchideDosar";
            this.toolStripButtonInchideDosar.Size = new Size(50, 56);
            this.toolStripButtonInchideDosar.Text = "Închide";
            this.toolStripButtonInchideDosar.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonInchideDosar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonInchideDosar.ToolTipText = "Închide dosar";
            this.toolStripButtonInchideDosar.Click += new EventHandler(this.toolStripButtonInchideDosar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 56);
            // 
            // toolStripButtonModificaDosar
            // 
            this.toolStripButtonModificaDosar.Enabled = false;
            this.toolStripButtonModificaDosar.Image = ((Image)(resources.GetObject("toolStripButtonModificaDosar.Image")));
            this.toolStripButtonModificaDosar.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonModificaDosar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonModificaDosar.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonModificaDosar.Margin = new Padding(0);
            this.toolStripButtonModificaDosar.Name = "toolStripButtonModificaDosar";
            this.toolStripButtonModificaDosar.Size = new Size(41, 56);
            this.toolStripButtonModificaDosar.Text = "Dosar";
            this.toolStripButtonModificaDosar.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonModificaDosar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonModificaDosar.Click += new EventHandler(this.toolStripButtonModificaDosar_Click);
            // 
            // tsbReprezentanti
            // 
            this.tsbReprezentanti.Enabled = false;
            this.tsbReprezentanti.Image = ((Image)(resources.GetObject("tsbReprezentanti.Image")));
            this.tsbReprezentanti.ImageAlign = ContentAlignment.TopCenter;
            this.tsbReprezentanti.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbReprezentanti.ImageTransparentColor = Color.Magenta;
            this.tsbReprezentanti.Margin = new Padding(0);
            this.tsbReprezentanti.Name = "tsbReprezentanti";
            this.tsbReprezentanti.Size = new Size(83, 56);
            this.tsbReprezentanti.Text = "Reprezentanți";
            this.tsbReprezentanti.TextAlign = ContentAlignment.BottomCenter;
            this.tsbReprezentanti.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbReprezentanti.ToolTipText = "Reprezentanți debitor";
            this.tsbReprezentanti.Click += new EventHandler(this.toolStripButtonAdministratoriAsociati_Click);
            // 
            // toolStripButtonComitetCreditori
            // 
            this.toolStripButtonComitetCreditori.Enabled = false;
            this.toolStripButtonComitetCreditori.Image = ((Image)(resources.GetObject("toolStripButtonComitetCreditori.Image")));
            this.toolStripButtonComitetCreditori.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonComitetCreditori.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonComitetCreditori.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonComitetCreditori.Margin = new Padding(0);
            this.toolStripButtonComitetCreditori.Name = "toolStripButtonComitetCreditori";
            this.toolStripButtonComitetCreditori.Size = new Size(69, 56);
            this.toolStripButtonComitetCreditori.Text = "C. creditori";
            this.toolStripButtonComitetCreditori.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonComitetCreditori.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonComitetCreditori.ToolTipText = "Comitet creditori";
            this.toolStripButtonComitetCreditori.Click += new EventHandler(this.toolStripButtonComitetCreditori_Click);
            // 
            // toolStripButtonCreante
            // 
            this.toolStripButtonCreante.Enabled = false;
            this.toolStripButtonCreante.Image = ((Image)(resources.GetObject("toolStripButtonCreante.Image")));
            this.toolStripButtonCreante.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonCreante.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonCreante.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonCreante.Margin = new Padding(0);
            this.toolStripButtonCreante.Name = "toolStripButtonCreante";
            this.toolStripButtonCreante.Size = new Size(52, 56);
            this.toolStripButtonCreante.Text = "Creanțe";
            this.toolStripButtonCreante.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonCreante.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonCreante.Click += new EventHandler(this.toolStripButtonCreante_Click);
            // 
            // toolStripButtonDosareAnexa
            // 
            this.toolStripButtonDosareAnexa.Enabled = false;
            this.toolStripButtonDosareAnexa.Image = ((Image)(resources.GetObject("toolStripButtonDosareAnexa.Image")));
            this.toolStripButtonDosareAnexa.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonDosareAnexa.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonDosareAnexa.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonDosareAnexa.Margin = new Padding(0);
            this.toolStripButtonDosareAnexa.Name = "toolStripButtonDosareAnexa";
            this.toolStripButtonDosareAnexa.Size = new Size(93, 56);
            this.toolStripButtonDosareAnexa.Text = "Dosare asociate";
            this.toolStripButtonDosareAnexa.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonDosareAnexa.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonDosareAnexa.Click += new EventHandler(this.toolStripButtonDosareAnexa_Click);
            // 
            // toolStripButtonCheltuieli
            // 
            this.toolStripButtonCheltuieli.Enabled = false;
            this.toolStripButtonCheltuieli.Image = ((Image)(resources.GetObject("toolStripButtonCheltuieli.Image")));
            this.toolStripButtonCheltuieli.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonCheltuieli.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonCheltuieli.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonCheltuieli.Margin = new Padding(0);
            this.toolStripButtonCheltuieli.Name = "toolStripButtonCheltuieli";
            this.toolStripButtonCheltuieli.Size = new Size(61, 56);
            this.toolStripButtonCheltuieli.Text = "Cheltuieli";
            this.toolStripButtonCheltuieli.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonCheltuieli.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonCheltuieli.ToolTipText = "Cheltuieli de procedură";
            this.toolStripButtonCheltuieli.Click += new EventHandler(this.toolStripButtonCheltuieli_Click);
            // 
            // tsbtnCereriDePlata
            // 
            this.tsbtnCereriDePlata.Enabled = false;
            this.tsbtnCereriDePlata.Image = BravaZo.Properties.Resources.cereri_de_plata;
            this.tsbtnCereriDePlata.ImageAlign = ContentAlignment.TopCenter;
            this.tsbtnCereriDePlata.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnCereriDePlata.ImageTransparentColor = Color.Magenta;
            this.tsbtnCereriDePlata.Name = "tsbtnCereriDePlata";
            this.tsbtnCereriDePlata.Size = new Size(87, 53);
            this.tsbtnCereriDePlata.Text = "Cereri de plată";
            this.tsbtnCereriDePlata.TextAlign = ContentAlignment.BottomCenter;
            this.tsbtnCereriDePlata.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbtnCereriDePlata.Click += new EventHandler(this.tsbtnCereriDePlata_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 56);
            // 
            // toolStripButtonListaBunuri
            // 
            this.toolStripButtonListaBunuri.Image = ((Image)(resources.GetObject("toolStripButtonListaBunuri.Image")));
            this.toolStripButtonListaBunuri.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonListaBunuri.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonListaBunuri.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonListaBunuri.Margin = new Padding(0);
            this.toolStripButtonListaBunuri.Name = "toolStripButtonListaBunuri";
            this.toolStripButtonListaBunuri.Size = new Size(46, 56);
            this.toolStripButtonListaBunuri.Text = "Bunuri";
            this.toolStripButtonListaBunuri.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonListaBunuri.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonListaBunuri.Click += new EventHandler(this.toolStripButtonListaBunuri_Click);
            // 
            // toolStripButtonCerereBPI
            // 
            this.toolStripButtonCerereBPI.Image = ((Image)(resources.GetObject("toolStripButtonCerereBPI.Image")));
            this.toolStripButtonCerereBPI.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonCerereBPI.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonCerereBPI.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonCerereBPI.Margin = new Padding(0);
            this.toolStripButtonCerereBPI.Name = "toolStripButtonCerereBPI";
            this.toolStripButtonCerereBPI.Size = new Size(65, 56);
            this.toolStripButtonCerereBPI.Text = "Cerere BPI";
            this.toolStripButtonCerereBPI.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonCerereBPI.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonCerereBPI.Click += new EventHandler(this.toolStripButtonCerereBPI_Click);
            // 
            // toolStripButtonDosareNoi
            // 
            this.toolStripButtonDosareNoi.Image = ((Image)(resources.GetObject("toolStripButtonDosareNoi.Image")));
            this.toolStripButtonDosareNoi.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonDosareNoi.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonDosareNoi.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonDosareNoi.Margin = new Padding(0);
            this.toolStripButtonDosareNoi.Name = "toolStripButtonDosareNoi";
            this.toolStripButtonDosareNoi.Size = new Size(67, 56);
            this.toolStripButtonDosareNoi.Text = "Dosare noi";
            this.toolStripButtonDosareNoi.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonDosareNoi.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonDosareNoi.Click += new EventHandler(this.toolStripButtonDosareNoi_Click);
            // 
            // tsbtnConfirmariDePrimire
            // 
            this.tsbtnConfirmariDePrimire.Image = BravaZo.Properties.Resources.mail_box;
            this.tsbtnConfirmariDePrimire.ImageAlign = ContentAlignment.TopCenter;
            this.tsbtnConfirmariDePrimire.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnConfirmariDePrimire.ImageTransparentColor = Color.Magenta;
            this.tsbtnConfirmariDePrimire.Name = "tsbtnConfirmariDePrimire";
            this.tsbtnConfirmariDePrimire.Size = new Size(36, 53);
            this.tsbtnConfirmariDePrimire.Text = "A.R.";
            this.tsbtnConfirmariDePrimire.TextAlign = ContentAlignment.BottomCenter;
            this.tsbtnConfirmariDePrimire.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbtnConfirmariDePrimire.Click += new EventHandler(this.tsbtnConfirmariDePrimire_Click);
            // 
            // trbtnPlicuri
            // 
            this.trbtnPlicuri.Image = BravaZo.Properties.Resources.envelopes_32x32;
            this.trbtnPlicuri.ImageAlign = ContentAlignment.TopCenter;
            this.trbtnPlicuri.ImageScaling = ToolStripItemImageScaling.None;
            this.trbtnPlicuri.ImageTransparentColor = Color.Magenta;
            this.trbtnPlicuri.Name = "trbtnPlicuri";
            this.trbtnPlicuri.Size = new Size(44, 53);
            this.trbtnPlicuri.Text = "Plicuri";
            this.trbtnPlicuri.TextAlign = ContentAlignment.BottomCenter;
            this.trbtnPlicuri.TextImageRelation = TextImageRelation.ImageAboveText;
            this.trbtnPlicuri.Click += new EventHandler(this.tsbtnPlicuri_Click);
            // 
            // checkBoxTermeneJudete
            // 
            this.checkBoxTermeneJudete.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.checkBoxTermeneJudete.AutoSize = true;
            this.checkBoxTermeneJudete.Location = new Point(6, 318);
            this.checkBoxTermeneJudete.Name = "checkBoxTermeneJudete";
            this.checkBoxTermeneJudete.Size = new Size(248, 17);
            this.checkBoxTermeneJudete.TabIndex = 34;
            this.checkBoxTermeneJudete.Text = "afișează doar termenele din următoarele județe:";
            this.checkBoxTermeneJudete.UseVisualStyleBackColor = true;
            this.checkBoxTermeneJudete.CheckedChanged += new EventHandler(this.checkBoxTermeneJudete_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabelVersiuneProgram,
            this.toolStripSeparator9,
            this.toolStripStatusLabelServerSQL,
            this.toolStripSeparator8,
            this.toolStripStatusLabelUtilizator,
            this.toolStripStatusLabel1,
            this.tsslStatutLicenta});
            this.statusStrip1.Location = new Point(0, 639);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1008, 23);
            this.statusStrip1.TabIndex = 35;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelVersiuneProgram
            // 
            this.toolStripStatusLabelVersiuneProgram.Name = "toolStripStatusLabelVersiuneProgram";
            this.toolStripStatusLabelVersiuneProgram.Size = new Size(13, 18);
            this.toolStripStatusLabelVersiuneProgram.Text = "v";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 23);
            // 
            // toolStripStatusLabelServerSQL
            // 
            this.toolStripStatusLabelServerSQL.Name = "toolStripStatusLabelServerSQL";
            this.toolStripStatusLabelServerSQL.Size = new Size(69, 18);
            this.toolStripStatusLabelServerSQL.Text = "Server SQL: ";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 23);
            // 
            // toolStripStatusLabelUtilizator
            // 
            this.toolStripStatusLabelUtilizator.Name = "toolStripStatusLabelUtilizator";
            this.toolStripStatusLabelUtilizator.Size = new Size(36, 18);
            this.toolStripStatusLabelUtilizator.Text = "User: ";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(863, 18);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // tsslStatutLicenta
            // 
            this.tsslStatutLicenta.ForeColor = Color.Red;
            this.tsslStatutLicenta.Name = "tsslStatutLicenta";
            this.tsslStatutLicenta.Size = new Size(218, 18);
            this.tsslStatutLicenta.Text = "Mai sunt X zile până la expirarea licenței.";
            this.tsslStatutLicenta.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageTermene);
            this.tabControl1.Controls.Add(this.tabPageTaskuri);
            this.tabControl1.Controls.Add(this.tabPageCaiDeAtac);
            this.tabControl1.ItemSize = new Size(140, 18);
            this.tabControl1.Location = new Point(12, 250);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(984, 386);
            this.tabControl1.TabIndex = 36;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageTermene
            // 
            this.tabPageTermene.BackColor = Color.WhiteSmoke;
            this.tabPageTermene.Controls.Add(this.label5);
            this.tabPageTermene.Controls.Add(this.textBoxFiltruDenumire);
            this.tabPageTermene.Controls.Add(this.agenda);
            this.tabPageTermene.Controls.Add(this.groupBox2);
            this.tabPageTermene.Controls.Add(this.checkBoxTermeneJudete);
            this.tabPageTermene.Controls.Add(this.buttonAdaugaTermen);
            this.tabPageTermene.Controls.Add(this.buttonModificaTermen);
            this.tabPageTermene.Controls.Add(this.progressBar1);
            this.tabPageTermene.Controls.Add(this.buttonEliminaTermen);
            this.tabPageTermene.Controls.Add(this.buttonDescarcaTermeneFond);
            this.tabPageTermene.Controls.Add(this.dateTimePickerDin);
            this.tabPageTermene.Controls.Add(this.dateTimePickerPana);
            this.tabPageTermene.Controls.Add(this.label1);
            this.tabPageTermene.Controls.Add(this.checkBoxTermeneFond);
            this.tabPageTermene.Controls.Add(this.checkBoxTermeneIntre);
            this.tabPageTermene.Controls.Add(this.checkBoxTermeneTrecut);
            this.tabPageTermene.Location = new Point(4, 22);
            this.tabPageTermene.Name = "tabPageTermene";
            this.tabPageTermene.Padding = new Padding(3);
            this.tabPageTermene.Size = new Size(976, 360);
            this.tabPageTermene.TabIndex = 0;
            this.tabPageTermene.Text = "Termene";
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.label5.AutoSize = true;
            this.label5.Location = new Point(22, 338);
            this.label5.Name = "label5";
            this.label5.Size = new Size(232, 13);
            this.label5.TabIndex = 36;
            this.label5.Text = "afișează doar debitorii a căror denumire conține ";
            // 
            // textBoxFiltruDenumire
            // 
            this.textBoxFiltruDenumire.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.textBoxFiltruDenumire.Location = new Point(260, 335);
            this.textBoxFiltruDenumire.Name = "textBoxFiltruDenumire";
            this.textBoxFiltruDenumire.Size = new Size(187, 20);
            this.textBoxFiltruDenumire.TabIndex = 35;
            this.textBoxFiltruDenumire.TextChanged += new EventHandler(this.textBoxFiltruDenumire_TextChanged);
            // 
            // tabPageTaskuri
            // 
            this.tabPageTaskuri.BackColor = Color.WhiteSmoke;
            this.tabPageTaskuri.Controls.Add(this.buttonEliminaTask);
            this.tabPageTaskuri.Controls.Add(this.buttonModificaTask);
            this.tabPageTaskuri.Controls.Add(this.buttonAdaugaTask);
            this.tabPageTaskuri.Controls.Add(this.buttonRefreshTaskuri);
            this.tabPageTaskuri.Controls.Add(this.groupBox1);
            this.tabPageTaskuri.Controls.Add(this.dgvTaskuri);
            this.tabPageTaskuri.Location = new Point(4, 22);
            this.tabPageTaskuri.Name = "tabPageTaskuri";
            this.tabPageTaskuri.Padding = new Padding(3);
            this.tabPageTaskuri.Size = new Size(976, 360);
            this.tabPageTaskuri.TabIndex = 1;
            this.tabPageTaskuri.Text = "Taskuri <<< 3 urgente >>>";
            // 
            // buttonEliminaTask
            // 
            this.buttonEliminaTask.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            this.buttonEliminaTask.ForeColor = SystemColors.ControlText;
            this.buttonEliminaTask.Image = BravaZo.Properties.Resources.elimina;
            this.buttonEliminaTask.Location = new Point(694, 82);
            this.buttonEliminaTask.Name = "buttonEliminaTask";
            this.buttonEliminaTask.Size = new Size(32, 32);
            this.buttonEliminaTask.TabIndex = 8;
            this.buttonEliminaTask.UseVisualStyleBackColor = true;
            this.buttonEliminaTask.Click += new EventHandler(this.buttonEliminaTask_Click);
            // 
            // buttonModificaTask
            // 
            this.buttonModificaTask.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            this.buttonModificaTask.ForeColor = SystemColors.ControlText;
            this.buttonModificaTask.Image = BravaZo.Properties.Resources.modifica;
            this.buttonModificaTask.Location = new Point(694, 44);
            this.buttonModificaTask.Name = "buttonModificaTask";
            this.buttonModificaTask.Size = new Size(32, 32);
            this.buttonModificaTask.TabIndex = 7;
            this.buttonModificaTask.UseVisualStyleBackColor = true;
            this.buttonModificaTask.Click += new EventHandler(this.buttonModificaTask_Click);
            // 
            // buttonAdaugaTask
            // 
            this.buttonAdaugaTask.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            this.buttonAdaugaTask.ForeColor = SystemColors.ControlText;
            this.buttonAdaugaTask.Image = BravaZo.Properties.Resources.adauga;
            this.buttonAdaugaTask.Location = new Point(694, 6);
            this.buttonAdaugaTask.Name = "buttonAdaugaTask";
            this.buttonAdaugaTask.Size = new Size(32, 32);
            this.buttonAdaugaTask.TabIndex = 6;
            this.buttonAdaugaTask.UseVisualStyleBackColor = true;
            this.buttonAdaugaTask.Click += new EventHandler(this.buttonAdaugaTask_Click);
            // 
            // buttonRefreshTaskuri
            // 
            this.buttonRefreshTaskuri.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            this.buttonRefreshTaskuri.ForeColor = SystemColors.ControlText;
            this.buttonRefreshTaskuri.Image = BravaZo.Properties.Resources.reinitializare;
            this.buttonRefreshTaskuri.Location = new Point(694, 140);
            this.buttonRefreshTaskuri.Name = "buttonRefreshTaskuri";
            this.buttonRefreshTaskuri.Size = new Size(32, 32);
            this.buttonRefreshTaskuri.TabIndex = 10;
            this.buttonRefreshTaskuri.UseVisualStyleBackColor = true;
            this.buttonRefreshTaskuri.Click += new EventHandler(this.buttonRefreshTaskuri_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            this.groupBox1.Controls.Add(this.textBoxDebitor);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboBoxAlocatPentru);
            this.groupBox1.Controls.Add(this.comboBoxAlocatDe);
            this.groupBox1.Controls.Add(this.checkBoxFinalizate);
            this.groupBox1.Controls.Add(this.radioButtonDepasite);
            this.groupBox1.Controls.Add(this.radioButtonLuna);
            this.groupBox1.Controls.Add(this.radioButtonSaptamana);
            this.groupBox1.Controls.Add(this.radioButtonToate);
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(732, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(238, 254);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtru taskuri";
            // 
            // textBoxDebitor
            // 
            this.textBoxDebitor.Location = new Point(82, 191);
            this.textBoxDebitor.Name = "textBoxDebitor";
            this.textBoxDebitor.Size = new Size(150, 20);
            this.textBoxDebitor.TabIndex = 10;
            this.textBoxDebitor.TextChanged += new EventHandler(this.filterChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = SystemColors.ControlText;
            this.label4.Location = new Point(6, 194);
            this.label4.Name = "label4";
            this.label4.Size = new Size(41, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Debitor";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(6, 164);
            this.label2.Name = "label2";
            this.label2.Size = new Size(70, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Alocat pentru";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = SystemColors.ControlText;
            this.label3.Location = new Point(6, 137);
            this.label3.Name = "label3";
            this.label3.Size = new Size(52, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Alocat de";
            // 
            // comboBoxAlocatPentru
            // 
            this.comboBoxAlocatPentru.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAlocatPentru.FormattingEnabled = true;
            this.comboBoxAlocatPentru.Location = new Point(82, 161);
            this.comboBoxAlocatPentru.Name = "comboBoxAlocatPentru";
            this.comboBoxAlocatPentru.Size = new Size(150, 21);
            this.comboBoxAlocatPentru.TabIndex = 6;
            this.comboBoxAlocatPentru.SelectedIndexChanged += new EventHandler(this.filterChanged);
            // 
            // comboBoxAlocatDe
            // 
            this.comboBoxAlocatDe.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAlocatDe.FormattingEnabled = true;
            this.comboBoxAlocatDe.Location = new Point(82, 134);
            this.comboBoxAlocatDe.Name = "comboBoxAlocatDe";
            this.comboBoxAlocatDe.Size = new Size(150, 21);
            this.comboBoxAlocatDe.TabIndex = 5;
            this.comboBoxAlocatDe.SelectedIndexChanged += new EventHandler(this.filterChanged);
            // 
            // checkBoxFinalizate
            // 
            this.checkBoxFinalizate.AutoSize = true;
            this.checkBoxFinalizate.ForeColor = SystemColors.ControlText;
            this.checkBoxFinalizate.Location = new Point(6, 111);
            this.checkBoxFinalizate.Name = "checkBoxFinalizate";
            this.checkBoxFinalizate.Size = new Size(162, 17);
            this.checkBoxFinalizate.TabIndex = 4;
            this.checkBoxFinalizate.Text = "Afișează și taskurile finalizate";
            this.checkBoxFinalizate.UseVisualStyleBackColor = true;
            this.checkBoxFinalizate.CheckedChanged += new EventHandler(this.filterChanged);
            // 
            // radioButtonDepasite
            // 
            this.radioButtonDepasite.AutoSize = true;
            this.radioButtonDepasite.ForeColor = SystemColors.ControlText;
            this.radioButtonDepasite.Location = new Point(6, 88);
            this.radioButtonDepasite.Name = "radioButtonDepasite";
            this.radioButtonDepasite.Size = new Size(98, 17);
            this.radioButtonDepasite.TabIndex = 3;
            this.radioButtonDepasite.Text = "Termen depășit";
            this.radioButtonDepasite.UseVisualStyleBackColor = true;
            this.radioButtonDepasite.CheckedChanged += new EventHandler(this.filterChanged);
            // 
            // radioButtonLuna
            // 
            this.radioButtonLuna.AutoSize = true;
            this.radioButtonLuna.ForeColor = SystemColors.ControlText;
            this.radioButtonLuna.Location = new Point(6, 65);
            this.radioButtonLuna.Name = "radioButtonLuna";
            this.radioButtonLuna.Size = new Size(130, 17);
            this.radioButtonLuna.TabIndex = 2;
            this.radioButtonLuna.Text = "Următoarele 30 de zile";
            this.radioButtonLuna.UseVisualStyleBackColor = true;
            this.radioButtonLuna.CheckedChanged += new EventHandler(this.filterChanged);
            // 
            // radioButtonSaptamana
            // 
            this.radioButtonSaptamana.AutoSize = true;
            this.radioButtonSaptamana.ForeColor = SystemColors.ControlText;
            this.radioButtonSaptamana.Location = new Point(6, 42);
            this.radioButtonSaptamana.Name = "radioButtonSaptamana";
            this.radioButtonSaptamana.Size = new Size(109, 17);
            this.radioButtonSaptamana.TabIndex = 1;
            this.radioButtonSaptamana.Text = "Următoarele 7 zile";
            this.radioButtonSaptamana.UseVisualStyleBackColor = true;
            this.radioButtonSaptamana.CheckedChanged += new EventHandler(this.filterChanged);
            // 
            // radioButtonToate
            // 
            this.radioButtonToate.AutoSize = true;
            this.radioButtonToate.Checked = true;
            this.radioButtonToate.ForeColor = SystemColors.ControlText;
            this.radioButtonToate.Location = new Point(6, 19);
            this.radioButtonToate.Name = "radioButtonToate";
            this.radioButtonToate.Size = new Size(53, 17);
            this.radioButtonToate.TabIndex = 0;
            this.radioButtonToate.TabStop = true;
            this.radioButtonToate.Text = "Toate";
            this.radioButtonToate.UseVisualStyleBackColor = true;
            this.radioButtonToate.CheckedChanged += new EventHandler(this.filterChanged);
            // 
            // dgvTaskuri
            // 
            this.dgvTaskuri.AllowUserToAddRows = false;
            this.dgvTaskuri.AllowUserToDeleteRows = false;
            this.dgvTaskuri.AllowUserToResizeRows = false;
            this.dgvTaskuri.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.dgvTaskuri.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvTaskuri.BackgroundColor = Color.White;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgvTaskuri.ColumnHeadersDefaultCellStyle = style;
            this.dgvTaskuri.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTaskuri.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcDescriere,
            this.dgvcData,
            this.dgvcAlocatDe,
            this.dgvcAlocatPentru,
            this.dgvcDebitor,
            this.dgvcStatut,
            this.dgvcIdTask});
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.White;
            style2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.HotTrack;
            style2.SelectionBackColor = Color.Transparent;
            style2.SelectionForeColor = Color.Transparent;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgvTaskuri.DefaultCellStyle = style2;
            this.dgvTaskuri.Location = new Point(6, 6);
            this.dgvTaskuri.Name = "dgvTaskuri";
            this.dgvTaskuri.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dgvTaskuri.RowHeadersDefaultCellStyle = style3;
            this.dgvTaskuri.RowHeadersVisible = false;
            this.dgvTaskuri.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvTaskuri.Size = new Size(682, 297);
            this.dgvTaskuri.TabIndex = 5;
            this.dgvTaskuri.VirtualMode = true;
            this.dgvTaskuri.CellClick += new DataGridViewCellEventHandler(this.dgvTaskuri_CellClick);
            this.dgvTaskuri.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvTaskuri_CellDoubleClick);
            this.dgvTaskuri.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvTaskuri_CellFormatting);
            this.dgvTaskuri.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dgvTaskuri_CellValueNeeded);
            this.dgvTaskuri.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvTaskuri_ColumnHeaderMouseClick);
            this.dgvTaskuri.KeyDown += new KeyEventHandler(this.dgvTaskuri_KeyDown);
            this.dgvTaskuri.MouseDown += new MouseEventHandler(this.dgvTaskuri_MouseDown);
            // 
            // dgvcDescriere
            // 
            this.dgvcDescriere.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style4.BackColor = Color.White;
            style4.ForeColor = Color.Black;
            style4.WrapMode = DataGridViewTriState.True;
            this.dgvcDescriere.DefaultCellStyle = style4;
            this.dgvcDescriere.HeaderText = "Descriere";
            this.dgvcDescriere.Name = "dgvcDescriere";
            this.dgvcDescriere.ReadOnly = true;
            // 
            // dgvcData
            // 
            this.dgvcData.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style5.Alignment = DataGridViewContentAlignment.MiddleRight;
            style5.BackColor = Color.White;
            style5.ForeColor = Color.Black;
            this.dgvcData.DefaultCellStyle = style5;
            this.dgvcData.HeaderText = "Dată";
            this.dgvcData.Name = "dgvcData";
            this.dgvcData.ReadOnly = true;
            this.dgvcData.Width = 55;
            // 
            // dgvcAlocatDe
            // 
            this.dgvcAlocatDe.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style6.BackColor = Color.White;
            style6.ForeColor = Color.Black;
            this.dgvcAlocatDe.DefaultCellStyle = style6;
            this.dgvcAlocatDe.HeaderText = "Alocat de";
            this.dgvcAlocatDe.Name = "dgvcAlocatDe";
            this.dgvcAlocatDe.ReadOnly = true;
            this.dgvcAlocatDe.Width = 77;
            // 
            // dgvcAlocatPentru
            // 
            this.dgvcAlocatPentru.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style7.BackColor = Color.White;
            style7.ForeColor = Color.Black;
            this.dgvcAlocatPentru.DefaultCellStyle = style7;
            this.dgvcAlocatPentru.HeaderText = "Alocat pentru";
            this.dgvcAlocatPentru.Name = "dgvcAlocatPentru";
            this.dgvcAlocatPentru.ReadOnly = true;
            this.dgvcAlocatPentru.Width = 95;
            // 
            // dgvcDebitor
            // 
            this.dgvcDebitor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style8.BackColor = Color.White;
            style8.ForeColor = Color.Black;
            this.dgvcDebitor.DefaultCellStyle = style8;
            this.dgvcDebitor.HeaderText = "Debitor";
            this.dgvcDebitor.Name = "dgvcDebitor";
            this.dgvcDebitor.ReadOnly = true;
            this.dgvcDebitor.Width = 66;
            // 
            // dgvcStatut
            // 
            this.dgvcStatut.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style9.BackColor = Color.White;
            style9.ForeColor = Color.Black;
            this.dgvcStatut.DefaultCellStyle = style9;
            this.dgvcStatut.HeaderText = "Statut";
            this.dgvcStatut.Name = "dgvcStatut";
            this.dgvcStatut.ReadOnly = true;
            this.dgvcStatut.Width = 60;
            // 
            // dgvcIdTask
            // 
            this.dgvcIdTask.HeaderText = "Id";
            this.dgvcIdTask.Name = "dgvcIdTask";
            this.dgvcIdTask.ReadOnly = true;
            this.dgvcIdTask.Visible = false;
            // 
            // tabPageCaiDeAtac
            // 
            this.tabPageCaiDeAtac.BackColor = SystemColors.Control;
            this.tabPageCaiDeAtac.Controls.Add(this.cbAfiseazaCACitite);
            this.tabPageCaiDeAtac.Controls.Add(this.dgvCaiDeAtac);
            this.tabPageCaiDeAtac.Location = new Point(4, 22);
            this.tabPageCaiDeAtac.Name = "tabPageCaiDeAtac";
            this.tabPageCaiDeAtac.Padding = new Padding(3);
            this.tabPageCaiDeAtac.Size = new Size(976, 360);
            this.tabPageCaiDeAtac.TabIndex = 2;
            this.tabPageCaiDeAtac.Text = "Căi de atac <<< 2 necitite >>>";
            // 
            // cbAfiseazaCACitite
            // 
            this.cbAfiseazaCACitite.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.cbAfiseazaCACitite.AutoSize = true;
            this.cbAfiseazaCACitite.Location = new Point(3, 337);
            this.cbAfiseazaCACitite.Name = "cbAfiseazaCACitite";
            this.cbAfiseazaCACitite.Size = new Size(165, 17);
            this.cbAfiseazaCACitite.TabIndex = 7;
            this.cbAfiseazaCACitite.Text = "Afișează și căile de atac citite";
            this.cbAfiseazaCACitite.UseVisualStyleBackColor = true;
            this.cbAfiseazaCACitite.CheckedChanged += new EventHandler(this.cbAfiseazaCACitite_CheckedChanged);
            // 
            // dgvCaiDeAtac
            // 
            this.dgvCaiDeAtac.AllowUserToAddRows = false;
            this.dgvCaiDeAtac.AllowUserToDeleteRows = false;
            this.dgvCaiDeAtac.AllowUserToResizeRows = false;
            this.dgvCaiDeAtac.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.dgvCaiDeAtac.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvCaiDeAtac.BackgroundColor = Color.White;
            style10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style10.BackColor = SystemColors.Control;
            style10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            style10.ForeColor = SystemColors.WindowText;
            style10.SelectionBackColor = SystemColors.Highlight;
            style10.SelectionForeColor = SystemColors.HighlightText;
            style10.WrapMode = DataGridViewTriState.True;
            this.dgvCaiDeAtac.ColumnHeadersDefaultCellStyle = style10;
            this.dgvCaiDeAtac.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCaiDeAtac.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcDebitorCA,
            this.dgvcNumarDosarCA,
            this.dgvcInstantaCA,
            this.dgvcDataDeclarareCA,
            this.dgvcParteDeclarantaCA,
            this.dgvcTipCA,
            this.dgvcCaleDeAtacCA,
            this.dgvcCititCA,
            this.dgvcIdCA});
            style11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style11.BackColor = Color.White;
            style11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            style11.ForeColor = SystemColors.HotTrack;
            style11.SelectionBackColor = Color.Transparent;
            style11.SelectionForeColor = Color.Transparent;
            style11.WrapMode = DataGridViewTriState.False;
            this.dgvCaiDeAtac.DefaultCellStyle = style11;
            this.dgvCaiDeAtac.Location = new Point(3, 3);
            this.dgvCaiDeAtac.Name = "dgvCaiDeAtac";
            this.dgvCaiDeAtac.ReadOnly = true;
            style12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style12.BackColor = SystemColors.Control;
            style12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            style12.ForeColor = SystemColors.WindowText;
            style12.SelectionBackColor = SystemColors.Highlight;
            style12.SelectionForeColor = SystemColors.HighlightText;
            style12.WrapMode = DataGridViewTriState.True;
            this.dgvCaiDeAtac.RowHeadersDefaultCellStyle = style12;
            this.dgvCaiDeAtac.RowHeadersVisible = false;
            this.dgvCaiDeAtac.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCaiDeAtac.Size = new Size(957, 328);
            this.dgvCaiDeAtac.TabIndex = 6;
            this.dgvCaiDeAtac.VirtualMode = true;
            this.dgvCaiDeAtac.CellClick += new DataGridViewCellEventHandler(this.dgvCaiDeAtac_CellClick);
            this.dgvCaiDeAtac.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvCaiDeAtac_CellDoubleClick);
            this.dgvCaiDeAtac.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvCaiDeAtac_CellFormatting);
            this.dgvCaiDeAtac.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dgvCaiDeAtac_CellValueNeeded);
            this.dgvCaiDeAtac.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvCaiDeAtac_ColumnHeaderMouseClick);
            this.dgvCaiDeAtac.MouseDown += new MouseEventHandler(this.dgvCaiDeAtac_MouseDown);
            // 
            // dgvcDebitorCA
            // 
            this.dgvcDebitorCA.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style13.BackColor = Color.White;
            style13.ForeColor = Color.Black;
            style13.WrapMode = DataGridViewTriState.True;
            this.dgvcDebitorCA.DefaultCellStyle = style13;
            this.dgvcDebitorCA.HeaderText = "Debitor";
            this.dgvcDebitorCA.Name = "dgvcDebitorCA";
            this.dgvcDebitorCA.ReadOnly = true;
            // 
            // dgvcNumarDosarCA
            // 
            this.dgvcNumarDosarCA.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcNumarDosarCA.HeaderText = "Număr dosar";
            this.dgvcNumarDosarCA.Name = "dgvcNumarDosarCA";
            this.dgvcNumarDosarCA.ReadOnly = true;
            this.dgvcNumarDosarCA.Width = 85;
            // 
            // dgvcInstantaCA
            // 
            this.dgvcInstantaCA.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcInstantaCA.HeaderText = "Instanță";
            this.dgvcInstantaCA.Name = "dgvcInstantaCA";
            this.dgvcInstantaCA.ReadOnly = true;
            this.dgvcInstantaCA.Width = 70;
            // 
            // dgvcDataDeclarareCA
            // 
            this.dgvcDataDeclarareCA.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style14.Alignment = DataGridViewContentAlignment.MiddleRight;
            style14.BackColor = Color.White;
            style14.ForeColor = Color.Black;
            this.dgvcDataDeclarareCA.DefaultCellStyle = style14;
            this.dgvcDataDeclarareCA.HeaderText = "Dată declarare";
            this.dgvcDataDeclarareCA.Name = "dgvcDataDeclarareCA";
            this.dgvcDataDeclarareCA.ReadOnly = true;
            this.dgvcDataDeclarareCA.Width = 94;
            // 
            // dgvcParteDeclarantaCA
            // 
            this.dgvcParteDeclarantaCA.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style15.BackColor = Color.White;
            style15.ForeColor = Color.Black;
            this.dgvcParteDeclarantaCA.DefaultCellStyle = style15;
            this.dgvcParteDeclarantaCA.HeaderText = "Parte declarantă";
            this.dgvcParteDeclarantaCA.Name = "dgvcParteDeclarantaCA";
            this.dgvcParteDeclarantaCA.ReadOnly = true;
            this.dgvcParteDeclarantaCA.Width = 101;
            // 
            // dgvcTipCA
            // 
            this.dgvcTipCA.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style16.BackColor = Color.White;
            style16.ForeColor = Color.Black;
            this.dgvcTipCA.DefaultCellStyle = style16;
            this.dgvcTipCA.HeaderText = "Tip";
            this.dgvcTipCA.Name = "dgvcTipCA";
            this.dgvcTipCA.ReadOnly = true;
            this.dgvcTipCA.Width = 47;
            // 
            // dgvcCaleDeAtacCA
            // 
            this.dgvcCaleDeAtacCA.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcCaleDeAtacCA.HeaderText = "Cale de atac";
            this.dgvcCaleDeAtacCA.Name = "dgvcCaleDeAtacCA";
            this.dgvcCaleDeAtacCA.ReadOnly = true;
            this.dgvcCaleDeAtacCA.Visible = false;
            this.dgvcCaleDeAtacCA.Width = 85;
            // 
            // dgvcCititCA
            // 
            this.dgvcCititCA.HeaderText = "Citit";
            this.dgvcCititCA.Name = "dgvcCititCA";
            this.dgvcCititCA.ReadOnly = true;
            this.dgvcCititCA.Visible = false;
            // 
            // dgvcIdCA
            // 
            this.dgvcIdCA.HeaderText = "Id";
            this.dgvcIdCA.Name = "dgvcIdCA";
            this.dgvcIdCA.ReadOnly = true;
            this.dgvcIdCA.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(9, 58);
            this.label6.Name = "label6";
            this.label6.Size = new Size(48, 20);
            this.label6.TabIndex = 39;
            this.label6.Text = "CIF: ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(9, 136);
            this.label7.Name = "label7";
            this.label7.Size = new Size(99, 20);
            this.label7.TabIndex = 40;
            this.label7.Text = "Judecător: ";
            // 
            // labelHotarare
            // 
            this.labelHotarare.AutoSize = true;
            this.labelHotarare.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelHotarare.Location = new Point(324, 110);
            this.labelHotarare.Name = "labelHotarare";
            this.labelHotarare.Size = new Size(90, 20);
            this.labelHotarare.TabIndex = 41;
            this.labelHotarare.Text = "Hotărâre: ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(324, 58);
            this.label9.Name = "label9";
            this.label9.Size = new Size(151, 20);
            this.label9.TabIndex = 42;
            this.label9.Text = "Nr. înreg. în R.C.: ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label10.Location = new Point(9, 110);
            this.label10.Name = "label10";
            this.label10.Size = new Size(101, 20);
            this.label10.TabIndex = 43;
            this.label10.Text = "Procedură: ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label11.Location = new Point(324, 84);
            this.label11.Name = "label11";
            this.label11.Size = new Size(83, 20);
            this.label11.TabIndex = 44;
            this.label11.Text = "Tribunal: ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label12.Location = new Point(9, 84);
            this.label12.Name = "label12";
            this.label12.Size = new Size(87, 20);
            this.label12.TabIndex = 45;
            this.label12.Text = "Nr. dosar:";
            // 
            // panelInformatiiDebitor
            // 
            this.panelInformatiiDebitor.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.panelInformatiiDebitor.Controls.Add(this.lblCreditoriInitialiText);
            this.panelInformatiiDebitor.Controls.Add(this.lblCreditoriInitialiTitle);
            this.panelInformatiiDebitor.Controls.Add(this.labelSediu);
            this.panelInformatiiDebitor.Controls.Add(this.label13);
            this.panelInformatiiDebitor.Controls.Add(this.labelNumeSocietate);
            this.panelInformatiiDebitor.Controls.Add(this.label12);
            this.panelInformatiiDebitor.Controls.Add(this.labelCIF);
            this.panelInformatiiDebitor.Controls.Add(this.label11);
            this.panelInformatiiDebitor.Controls.Add(this.labelNrInreg);
            this.panelInformatiiDebitor.Controls.Add(this.label10);
            this.panelInformatiiDebitor.Controls.Add(this.labelNrDosar);
            this.panelInformatiiDebitor.Controls.Add(this.label9);
            this.panelInformatiiDebitor.Controls.Add(this.labelSentinta);
            this.panelInformatiiDebitor.Controls.Add(this.labelHotarare);
            this.panelInformatiiDebitor.Controls.Add(this.labelProcedura);
            this.panelInformatiiDebitor.Controls.Add(this.label7);
            this.panelInformatiiDebitor.Controls.Add(this.labelTribunal);
            this.panelInformatiiDebitor.Controls.Add(this.label6);
            this.panelInformatiiDebitor.Controls.Add(this.labelJudecator);
            this.panelInformatiiDebitor.Location = new Point(12, 83);
            this.panelInformatiiDebitor.Name = "panelInformatiiDebitor";
            this.panelInformatiiDebitor.Size = new Size(741, 161);
            this.panelInformatiiDebitor.TabIndex = 46;
            this.panelInformatiiDebitor.Visible = false;
            // 
            // lblCreditoriInitialiText
            // 
            this.lblCreditoriInitialiText.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.lblCreditoriInitialiText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCreditoriInitialiText.Location = new Point(497, 136);
            this.lblCreditoriInitialiText.Name = "lblCreditoriInitialiText";
            this.lblCreditoriInitialiText.Size = new Size(241, 20);
            this.lblCreditoriInitialiText.TabIndex = 49;
            this.lblCreditoriInitialiText.Text = "Creditori introductivi:";
            // 
            // lblCreditoriInitialiTitle
            // 
            this.lblCreditoriInitialiTitle.AutoSize = true;
            this.lblCreditoriInitialiTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCreditoriInitialiTitle.Location = new Point(324, 136);
            this.lblCreditoriInitialiTitle.Name = "lblCreditoriInitialiTitle";
            this.lblCreditoriInitialiTitle.Size = new Size(179, 20);
            this.lblCreditoriInitialiTitle.TabIndex = 48;
            this.lblCreditoriInitialiTitle.Text = "Creditori introductivi: ";
            // 
            // labelSediu
            // 
            this.labelSediu.AutoSize = true;
            this.labelSediu.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelSediu.Location = new Point(118, 34);
            this.labelSediu.Name = "labelSediu";
            this.labelSediu.Size = new Size(50, 20);
            this.labelSediu.TabIndex = 46;
            this.labelSediu.Text = "Sediu";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label13.Location = new Point(9, 34);
            this.label13.Name = "label13";
            this.label13.Size = new Size(65, 20);
            this.label13.TabIndex = 47;
            this.label13.Text = "Sediu: ";
            // 
            // btnEliminaStadiu
            // 
            this.btnEliminaStadiu.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            this.btnEliminaStadiu.Image = ((Image)(resources.GetObject("btnEliminaStadiu.Image")));
            this.btnEliminaStadiu.Location = new Point(82, 98);
            this.btnEliminaStadiu.Name = "btnEliminaStadiu";
            this.btnEliminaStadiu.Size = new Size(32, 32);
            this.btnEliminaStadiu.TabIndex = 42;
            this.btnEliminaStadiu.UseVisualStyleBackColor = true;
            this.btnEliminaStadiu.Visible = false;
            this.btnEliminaStadiu.Click += new EventHandler(this.buttonEliminaStadiu_Click);
            // 
            // btnModificaStadiu
            // 
            this.btnModificaStadiu.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            this.btnModificaStadiu.Image = ((Image)(resources.GetObject("btnModificaStadiu.Image")));
            this.btnModificaStadiu.Location = new Point(44, 98);
            this.btnModificaStadiu.Name = "btnModificaStadiu";
            this.btnModificaStadiu.Size = new Size(32, 32);
            this.btnModificaStadiu.TabIndex = 41;
            this.btnModificaStadiu.UseVisualStyleBackColor = true;
            this.btnModificaStadiu.Visible = false;
            this.btnModificaStadiu.Click += new EventHandler(this.buttonModificaStadiu_Click);
            // 
            // btnAdaugaStadiu
            // 
            this.btnAdaugaStadiu.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            this.btnAdaugaStadiu.Image = ((Image)(resources.GetObject("btnAdaugaStadiu.Image")));
            this.btnAdaugaStadiu.Location = new Point(6, 98);
            this.btnAdaugaStadiu.Name = "btnAdaugaStadiu";
            this.btnAdaugaStadiu.Size = new Size(32, 32);
            this.btnAdaugaStadiu.TabIndex = 40;
            this.btnAdaugaStadiu.UseVisualStyleBackColor = true;
            this.btnAdaugaStadiu.Visible = false;
            this.btnAdaugaStadiu.Click += new EventHandler(this.buttonAdaugaStadiu_Click);
            // 
            // gbStadii
            // 
            this.gbStadii.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            this.gbStadii.Controls.Add(this.tlpStadii);
            this.gbStadii.Controls.Add(this.btnEliminaStadiu);
            this.gbStadii.Controls.Add(this.pbHelpStadii);
            this.gbStadii.Controls.Add(this.btnModificaStadiu);
            this.gbStadii.Controls.Add(this.pnlStadiu);
            this.gbStadii.Controls.Add(this.btnAdaugaStadiu);
            this.gbStadii.Enabled = false;
            this.gbStadii.ForeColor = SystemColors.HotTrack;
            this.gbStadii.Location = new Point(759, 83);
            this.gbStadii.Name = "gbStadii";
            this.gbStadii.Size = new Size(237, 136);
            this.gbStadii.TabIndex = 47;
            this.gbStadii.TabStop = false;
            this.gbStadii.Text = "Stadii dosar";
            // 
            // tlpStadii
            // 
            this.tlpStadii.AutoSize = true;
            this.tlpStadii.ColumnCount = 1;
            this.tlpStadii.ColumnStyles.Add(new ColumnStyle());
            this.tlpStadii.Location = new Point(6, 18);
            this.tlpStadii.MaximumSize = new Size(225, 112);
            this.tlpStadii.MinimumSize = new Size(225, 20);
            this.tlpStadii.Name = "tlpStadii";
            this.tlpStadii.RowCount = 1;
            this.tlpStadii.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpStadii.Size = new Size(225, 20);
            this.tlpStadii.TabIndex = 95;
            // 
            // pbHelpStadii
            // 
            this.pbHelpStadii.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            this.pbHelpStadii.Image = BravaZo.Properties.Resources.help_12x12;
            this.pbHelpStadii.Location = new Point(219, 0);
            this.pbHelpStadii.Name = "pbHelpStadii";
            this.pbHelpStadii.Size = new Size(12, 12);
            this.pbHelpStadii.TabIndex = 94;
            this.pbHelpStadii.TabStop = false;
            this.pbHelpStadii.Click += new EventHandler(this.pbHelpStadii_Click);
            // 
            // pnlStadiu
            // 
            this.pnlStadiu.Controls.Add(this.dtpDataHotarare);
            this.pnlStadiu.Controls.Add(this.label16);
            this.pnlStadiu.Controls.Add(this.label15);
            this.pnlStadiu.Controls.Add(this.tbNrHotarare);
            this.pnlStadiu.Controls.Add(this.cbTipHotarare);
            this.pnlStadiu.Controls.Add(this.label14);
            this.pnlStadiu.Controls.Add(this.cbStadiu);
            this.pnlStadiu.Controls.Add(this.label8);
            this.pnlStadiu.Location = new Point(6, 20);
            this.pnlStadiu.Name = "pnlStadiu";
            this.pnlStadiu.Size = new Size(225, 78);
            this.pnlStadiu.TabIndex = 43;
            this.pnlStadiu.Visible = false;
            // 
            // dtpDataHotarare
            // 
            this.dtpDataHotarare.CustomFormat = "dd.MM.yyyy";
            this.dtpDataHotarare.Format = DateTimePickerFormat.Custom;
            this.dtpDataHotarare.Location = new Point(111, 55);
            this.dtpDataHotarare.Name = "dtpDataHotarare";
            this.dtpDataHotarare.Size = new Size(100, 20);
            this.dtpDataHotarare.TabIndex = 92;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = SystemColors.ControlText;
            this.label16.Location = new Point(84, 58);
            this.label16.Name = "label16";
            this.label16.Size = new Size(21, 13);
            this.label16.TabIndex = 93;
            this.label16.Text = "din";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = SystemColors.ControlText;
            this.label15.Location = new Point(3, 58);
            this.label15.Name = "label15";
            this.label15.Size = new Size(19, 13);
            this.label15.TabIndex = 91;
            this.label15.Text = "nr.";
            // 
            // tbNrHotarare
            // 
            this.tbNrHotarare.ForeColor = SystemColors.ControlText;
            this.tbNrHotarare.Location = new Point(28, 55);
            this.tbNrHotarare.Name = "tbNrHotarare";
            this.tbNrHotarare.Size = new Size(50, 20);
            this.tbNrHotarare.TabIndex = 90;
            // 
            // cbTipHotarare
            // 
            this.cbTipHotarare.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTipHotarare.ForeColor = SystemColors.ControlText;
            this.cbTipHotarare.FormattingEnabled = true;
            this.cbTipHotarare.Items.AddRange(new object[] {
            "sentința",
            "încheierea"});
            this.cbTipHotarare.Location = new Point(81, 29);
            this.cbTipHotarare.Name = "cbTipHotarare";
            this.cbTipHotarare.Size = new Size(130, 21);
            this.cbTipHotarare.TabIndex = 88;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = SystemColors.ControlText;
            this.label14.Location = new Point(3, 32);
            this.label14.Name = "label14";
            this.label14.Size = new Size(25, 13);
            this.label14.TabIndex = 89;
            this.label14.Text = "Prin";
            // 
            // cbStadiu
            // 
            this.cbStadiu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStadiu.ForeColor = SystemColors.ControlText;
            this.cbStadiu.FormattingEnabled = true;
            this.cbStadiu.Items.AddRange(new object[] {
            "generală de insolvență",
            "simplificată de faliment",
            "generală de faliment",
            "reorganizare",
            "dosar închis",
            "preluare dosar"});
            this.cbStadiu.Location = new Point(81, 3);
            this.cbStadiu.Name = "cbStadiu";
            this.cbStadiu.Size = new Size(130, 21);
            this.cbStadiu.TabIndex = 26;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = SystemColors.ControlText;
            this.label8.Location = new Point(3, 6);
            this.label8.Name = "label8";
            this.label8.Size = new Size(37, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "Stadiu";
            // 
            // lbLegeAplicata
            // 
            this.lbLegeAplicata.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            this.lbLegeAplicata.AutoSize = true;
            this.lbLegeAplicata.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbLegeAplicata.Location = new Point(761, 227);
            this.lbLegeAplicata.Name = "lbLegeAplicata";
            this.lbLegeAplicata.Size = new Size(49, 20);
            this.lbLegeAplicata.TabIndex = 49;
            this.lbLegeAplicata.Text = "Lege";
            // 
            // agenda
            // 
            this.agenda.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.agenda.ForeColor = Color.Black;
            this.agenda.FullRowSelect = true;
            this.agenda.HeaderStyle = ColumnHeaderStyle.None;
            this.agenda.HideSelection = false;
            this.agenda.Location = new Point(6, 9);
            this.agenda.MultiSelect = false;
            this.agenda.Name = "agenda";
            this.agenda.Size = new Size(731, 195);
            this.agenda.TabIndex = 9;
            this.agenda.UseCompatibleStateImageBehavior = false;
            this.agenda.View = View.Details;
            this.agenda.SelectedChanged += new EventHandler(this.agenda_SelectedChanged);
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1008, 662);
            this.Controls.Add(this.lbLegeAplicata);
            this.Controls.Add(this.gbStadii);
            this.Controls.Add(this.panelInformatiiDebitor);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new Size(1024, 650);
            this.Name = "MainWindow";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Shown += new EventHandler(this.AplicatieLichidari_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageTermene.ResumeLayout(false);
            this.tabPageTermene.PerformLayout();
            this.tabPageTaskuri.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.dgvTaskuri)).EndInit();
            this.tabPageCaiDeAtac.ResumeLayout(false);
            this.tabPageCaiDeAtac.PerformLayout();
            ((ISupportInitialize)(this.dgvCaiDeAtac)).EndInit();
            this.panelInformatiiDebitor.ResumeLayout(false);
            this.panelInformatiiDebitor.PerformLayout();
            this.gbStadii.ResumeLayout(false);
            this.gbStadii.PerformLayout();
            ((ISupportInitialize)(this.pbHelpStadii)).EndInit();
            this.pnlStadiu.ResumeLayout(false);
            this.pnlStadiu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MenuStrip menuStrip1;
        private ToolStripMenuItem societateToolStripMenuItem;
        private ToolStripMenuItem adaugareDosarToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem deschideDosarToolStripMenuItem;
        private ToolStripMenuItem editareSocietateToolStripMenuItem;
        private ToolStripMenuItem inchideDosarToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exitToolStripMenuItem;
        /// <summary>
        /// Document menu for the 2014 law. It has the same caption as tsmiDocumenteL852006, so the
        /// user cannot tell the two apart by text. It starts visible while its twin starts hidden,
        /// and each submenu under it starts disabled.
        /// </summary>
        private ToolStripMenuItem tsmiDocumenteL852014;
        private ToolStripMenuItem notificariToolStripMenuItem;
        private ToolStripMenuItem convocariToolStripMenuItem;
        private ToolStripMenuItem proceseverbaleToolStripMenuItem;
        private ToolStripMenuItem tabeleToolStripMenuItem;
        private ToolStripMenuItem rapoarteToolStripMenuItem;
        private ToolStripMenuItem adreseToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem creanteToolStripMenuItem;
        private ToolStripMenuItem comitetulCreditorilorToolStripMenuItem;
        private ToolStripMenuItem cheltuieliDeProceduraToolStripMenuItem;
        private ToolStripMenuItem utilitareToolStripMenuItem;
        private ToolStripMenuItem preferinteToolStripMenuItem;
        private ToolStripMenuItem persoaneToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem salvareBazaDeDateToolStripMenuItem;
        private ToolStripMenuItem restaurareBazaDeDateToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem ceENouToolStripMenuItem;
        private ToolStripMenuItem despreToolStripMenuItem1;
        private Label labelNumeSocietate;
        private Label labelCIF;
        private Label labelNrInreg;
        private Label labelNrDosar;
        private Label labelSentinta;
        private Label labelProcedura;
        private Label labelTribunal;
        private Label labelJudecator;
        private Button buttonAdaugaTermen;
        private Button buttonModificaTermen;
        private Button buttonEliminaTermen;
        /// <summary>
        /// Custom list control from an unshown namespace. It is configured as a details view with
        /// no header and single selection, and SelectedChanged drives the term information box in
        /// groupBox2.
        /// </summary>
        private Agenda agenda;
        private DateTimePicker dateTimePickerDin;
        private DateTimePicker dateTimePickerPana;
        private Label label1;
        private GroupBox groupBox2;
        private Button buttonExpandInformatii;
        private Label labelInformatiiTermen;
        private Label labelTitluTermen;
        /// <summary>
        /// AutoCheck is false on this box and on checkBoxTermeneTrecut. A click does not toggle
        /// Checked by itself; the Click handler has to set it, and only then does CheckedChanged
        /// fire.
        /// </summary>
        private CheckBox checkBoxTermeneIntre;
        /// <summary>
        /// Shares the AutoCheck = false behaviour described for checkBoxTermeneIntre.
        /// </summary>
        private CheckBox checkBoxTermeneTrecut;
        private CheckBox checkBoxTermeneFond;
        private Button buttonDescarcaTermeneFond;
        /// <summary>
        /// Hidden at start. It sits under buttonDescarcaTermeneFond in the same right-anchored
        /// column.
        /// </summary>
        private ProgressBar progressBar1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonAdaugaDosar;
        private ToolStripButton toolStripButtonDeschideDosar;
        private ToolStripButton toolStripButtonInchideDosar;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButtonModificaDosar;
        private ToolStripButton tsbReprezentanti;
        private ToolStripButton toolStripButtonComitetCreditori;
        private ToolStripButton toolStripButtonCreante;
        private ToolStripButton toolStripButtonDosareAnexa;
        private ToolStripButton toolStripButtonCheltuieli;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButtonListaBunuri;
        private ToolStripButton toolStripButtonCerereBPI;
        private ToolStripButton toolStripButtonDosareNoi;
        private CheckBox checkBoxTermeneJudete;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabelVersiuneProgram;
        private ToolStripStatusLabel toolStripStatusLabelUtilizator;
        private ToolStripStatusLabel toolStripStatusLabelServerSQL;
        /// <summary>
        /// Spring = true makes this empty label take the leftover status-bar width, pushing
        /// tsslStatutLicenta to the right edge.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabel1;
        private TabControl tabControl1;
        private TabPage tabPageTermene;
        /// <summary>
        /// Caption carries a sample urgent count that run-time code is expected to replace.
        /// </summary>
        private TabPage tabPageTaskuri;
        private Button buttonEliminaTask;
        private Button buttonModificaTask;
        private Button buttonAdaugaTask;
        private Button buttonRefreshTaskuri;
        private GroupBox groupBox1;
        private TextBox textBoxDebitor;
        private Label label4;
        private Label label2;
        private Label label3;
        private ComboBox comboBoxAlocatPentru;
        private ComboBox comboBoxAlocatDe;
        private CheckBox checkBoxFinalizate;
        private RadioButton radioButtonDepasite;
        private RadioButton radioButtonLuna;
        private RadioButton radioButtonSaptamana;
        private RadioButton radioButtonToate;
        /// <summary>
        /// Runs in VirtualMode. Cell text comes only from dgvTaskuri_CellValueNeeded, so that
        /// handler must cover every column index, including the hidden Id column. DefaultCellStyle
        /// sets transparent selection colours, so selected rows keep the per-column white/black
        /// look.
        /// </summary>
        private DataGridView dgvTaskuri;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator8;
        /// <summary>
        /// Hidden by default, with placeholder text "X zile". It only makes sense after code fills
        /// in the number of days and makes it visible.
        /// </summary>
        private ToolStripStatusLabel tsslStatutLicenta;
        private ToolStripMenuItem listaBunuriToolStripMenuItem;
        private ToolStripMenuItem dosareNoiToolStripMenuItem;
        private ToolStripMenuItem plicuriToolStripMenuItem;
        private ToolStripMenuItem confirmariDePrimireToolStripMenuItem;
        private ToolStripButton tsbtnConfirmariDePrimire;
        private ToolStripButton trbtnPlicuri;
        private ToolStripMenuItem notificareCreditoriToolStripMenuItem;
        private ToolStripMenuItem deschidereProceduraToolStripMenuItem;
        private ToolStripMenuItem neiscriereCreantaToolStripMenuItem;
        private ToolStripMenuItem depunereRap92ToolStripMenuItem;
        private ToolStripMenuItem depunereRap144ToolStripMenuItem;
        private ToolStripMenuItem depunereRap160ToolStripMenuItem;
        private ToolStripMenuItem notificareCerereInchidereToolStripMenuItem;
        private ToolStripMenuItem notificareDebitorToolStripMenuItem;
        private ToolStripMenuItem sJANToolStripMenuItem;
        private ToolStripMenuItem sJANIntrareInFalimentToolStripMenuItem;
        private ToolStripMenuItem sJANPredareArhivaToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemBPIDeschidereProcedura;
        private ToolStripMenuItem tsmiNotificareBanci852014;
        private ToolStripMenuItem convocareACToolStripMenuItem;
        private ToolStripMenuItem convocareCCToolStripMenuItem;
        private ToolStripMenuItem convocareAGAToolStripMenuItem;
        private ToolStripMenuItem inventariereToolStripMenuItem;
        private ToolStripMenuItem procesverbalACToolStripMenuItem;
        private ToolStripMenuItem procesverbalCCToolStripMenuItem;
        private ToolStripMenuItem procesverbalAGAToolStripMenuItem;
        private ToolStripMenuItem afisarePublicatieDeVanzareToolStripMenuItem;
        private ToolStripMenuItem licitatieBunuriImobileToolStripMenuItem;
        private ToolStripMenuItem licitatieBunuriMobileToolStripMenuItem;
        private ToolStripMenuItem predareprimireArhivaToolStripMenuItem;
        private ToolStripMenuItem tabelPreliminarToolStripMenuItem;
        private ToolStripMenuItem tabelDefinitivToolStripMenuItem;
        private ToolStripMenuItem tabelSuplimentarToolStripMenuItem;
        private ToolStripMenuItem tabelDefinitivConsolidatToolStripMenuItem;
        private ToolStripMenuItem raportArt59ToolStripMenuItem;
        private ToolStripMenuItem raportArt92ToolStripMenuItem;
        private ToolStripMenuItem raportArt97ToolStripMenuItem;
        private ToolStripMenuItem art144ToolStripMenuItem;
        private ToolStripMenuItem raportArt160ToolStripMenuItem;
        private ToolStripMenuItem raportArt167ToolStripMenuItem;
        private ToolStripMenuItem raportArt175ToolStripMenuItem;
        private ToolStripMenuItem notificarePrimarieToolStripMenuItem;
        private ToolStripMenuItem adresaInaintareTableGridToolStripMenuItem;
        private ToolStripMenuItem adresaComunicareToolStripMenuItem;
        private ToolStripMenuItem debitorInInsolventaToolStripMenuItem;
        private ToolStripMenuItem adresaOCPIToolStripMenuItem;
        private ToolStripMenuItem adresaSPCRPCIVToolStripMenuItem;
        private ToolStripMenuItem adresaSPCLEPToolStripMenuItem;
        private ToolStripMenuItem adresaITMToolStripMenuItem;
        private ToolStripMenuItem adresaBEJSuspendareExecutareToolStripMenuItem;
        private ToolStripMenuItem adresaDepunerePublicatieDeVanzareToolStripMenuItem;
        private ToolStripMenuItem cereriToolStripMenuItem;
        private ToolStripMenuItem cerereOnorariuToolStripMenuItem;
        private ToolStripMenuItem cererePublicareBPIToolStripMenuItem;
        private ToolStripMenuItem intrareInFalimentToolStripMenuItem;
        private ToolStripMenuItem antrenareRaspundereToolStripMenuItem;
        private ToolStripMenuItem avansareSumeToolStripMenuItem;
        private ToolStripMenuItem cerereInchidereToolStripMenuItem;
        private ToolStripMenuItem diverseToolStripMenuItem;
        private ToolStripMenuItem comandaFermaToolStripMenuItem;
        private ToolStripMenuItem anuntRaportEvaluareToolStripMenuItem;
        private ToolStripMenuItem planReorganizareToolStripMenuItem;
        private ToolStripMenuItem publicatieDeVanzareBunuriMobileToolStripMenuItem;
        private ToolStripMenuItem publicatieDeVanzareBunuriImobileToolStripMenuItem;
        private ToolStripMenuItem publicatieDeVanzareBunuriImobileNCPCToolStripMenuItem;
        /// <summary>
        /// Document menu for the 2006 law. It starts with Visible = false, so it only shows once
        /// code switches it on. Its items have their own L85 handlers, and report and notice
        /// numbers differ from the 2014 menu (54/106/122 here, 92/144/160 there).
        /// </summary>
        private ToolStripMenuItem tsmiDocumenteL852006;
        private ToolStripMenuItem toolStripMenuItemNotificariL85;
        private ToolStripMenuItem toolStripMenuItemCreditoriL85;
        private ToolStripMenuItem toolStripMenuItemNotificareDeschidereProceduraL85;
        private ToolStripMenuItem toolStripMenuItemNotificareNeinscriereCreantaL85;
        private ToolStripMenuItem toolStripMenuItemNotificareDepunereRap54L85;
        private ToolStripMenuItem toolStripMenuItemNotificareDepunereRap106L85;
        private ToolStripMenuItem toolStripMenuItemNotificareDepunereRap122L85;
        private ToolStripMenuItem toolStripMenuItemNotificareCerereInchidereL85;
        private ToolStripMenuItem toolStripMenuItemDebitorL85;
        private ToolStripMenuItem toolStripMenuItemSJANL85;
        private ToolStripMenuItem toolStripMenuItemSJANIntrareInFalimentL85;
        private ToolStripMenuItem toolStripMenuItemSJANPredareArhivaL85;
        private ToolStripMenuItem toolStripMenuItemBPIDeschidereProceduraL85;
        private ToolStripMenuItem tsmiNotificareBanciL852006;
        private ToolStripMenuItem toolStripMenuItemConvocariL85;
        private ToolStripMenuItem toolStripMenuItemConvocareACL85;
        private ToolStripMenuItem toolStripMenuItemConvocareCCL85;
        private ToolStripMenuItem toolStripMenuItemAGAL85;
        private ToolStripMenuItem toolStripMenuItemConvocareInventariereL85;
        private ToolStripMenuItem toolStripMenuItemProceseVerbaleL85;
        private ToolStripMenuItem toolStripMenuItemPVACL85;
        private ToolStripMenuItem toolStripMenuItemPVCCL85;
        private ToolStripMenuItem toolStripMenuItemPVAGAL85;
        private ToolStripMenuItem toolStripMenuItemPVAfisarePubVanzareL85;
        private ToolStripMenuItem toolStripMenuItemPVLicitatieBIL85;
        private ToolStripMenuItem toolStripMenuItemPVLicitatieBML85;
        private ToolStripMenuItem toolStripMenuItemPredarePrimireArhivaL85;
        private ToolStripMenuItem toolStripMenuItemTabeleL85;
        private ToolStripMenuItem toolStripMenuItemTabelPreliminarL85;
        private ToolStripMenuItem toolStripMenuItemTabelDefinitivL85;
        private ToolStripMenuItem toolStripMenuItemTabelSuplimentarL85;
        private ToolStripMenuItem toolStripMenuItemTabelDefinitivConsolidatL85;
        private ToolStripMenuItem toolStripMenuItemRapoarteL85;
        private ToolStripMenuItem toolStripMenuItemRaportArt21L85;
        private ToolStripMenuItem toolStripMenuItemRaportArt54L85;
        private ToolStripMenuItem toolStripMenuItemRaportArt59L85;
        private ToolStripMenuItem toolStripMenuItemRaportArt106L85;
        private ToolStripMenuItem toolStripMenuItemRaportArt117L85;
        private ToolStripMenuItem toolStripMenuItemRaportArt122L85;
        private ToolStripMenuItem ToolStripMenuItemRaportArt129L85;
        private ToolStripMenuItem toolStripMenuItemAdreseL85;
        private ToolStripMenuItem toolStripMenuItemAdresaPrimarieL85;
        private ToolStripMenuItem toolStripMenuItemAdresaInaintareTCL85;
        private ToolStripMenuItem toolStripMenuItemAdresaComunicareContL85;
        private ToolStripMenuItem toolStripMenuItemAdresaDebitorInInsolventaL85;
        private ToolStripMenuItem toolStripMenuItemAdresaOCPIL85;
        private ToolStripMenuItem toolStripMenuItemAdresaSPCRPCIVL85;
        private ToolStripMenuItem toolStripMenuItemAdresaSPCLEPL85;
        private ToolStripMenuItem toolStripMenuItemAdresaITML85;
        private ToolStripMenuItem adresaBEJSuspendareExecutareL85ToolStripMenuItem;
        /// <summary>
        /// This 2006-menu item is wired to the same Click handler as the 2014 item
        /// adresaDepunerePublicatieDeVanzareToolStripMenuItem. Any change to that handler affects
        /// both menus.
        /// </summary>
        private ToolStripMenuItem adresaDepunerePublicatieDeVanzareL85ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemCereriL85;
        private ToolStripMenuItem toolStripMenuItemCerereOnorariuL85;
        private ToolStripMenuItem toolStripMenuItemCererePublicareBPIL85;
        private ToolStripMenuItem toolStripMenuItemCerereIntrareFalimentL85;
        private ToolStripMenuItem toolStripMenuItemCerereAntrenareRapsundereL85;
        private ToolStripMenuItem toolStripMenuItemCerereAvansareSumeL85;
        private ToolStripMenuItem toolStripMenuItemCerereInchidereProceduraL85;
        private ToolStripMenuItem toolStripMenuItemDiverseL85;
        private ToolStripMenuItem toolStripMenuItemComandaFermaL85;
        private ToolStripMenuItem toolStripMenuItemAnuntPlanReorganizareL85;
        private ToolStripMenuItem toolStripMenuItemPubVBML85;
        private ToolStripMenuItem toolStripMenuItemPubVBIL85;
        private ToolStripMenuItem toolStripMenuItemPubVBINCPCL85;
        private ToolStripButton tsbtnCereriDePlata;
        private ToolStripMenuItem cereriDePlataToolStripMenuItem;

        private ToolStripMenuItem verificaActualizariToolStripMenuItem;

        private ToolStripSeparator toolStripSeparator10;

        private ToolStripMenuItem diacriticeToolStripMenuItem;

        private ToolStripMenuItem licentaToolStripMenuItem;
        private ToolStripMenuItem manualDeUtilizareToolStripMenuItem;
        /// <summary>
        /// Designer caption with a sample count ("2 necitite"). It is meant to be overwritten at
        /// run time, as is tabPageTaskuri's "3 urgente".
        /// </summary>
        private TabPage tabPageCaiDeAtac;
        /// <summary>
        /// Also runs in VirtualMode, fed by dgvCaiDeAtac_CellValueNeeded. Three of its nine columns
        /// are hidden (cale de atac, citit, id), so the visible column count differs from the index
        /// range the handler must serve.
        /// </summary>
        private DataGridView dgvCaiDeAtac;
        private Label label6;
        private Label label7;
        private Label labelHotarare;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        /// <summary>
        /// Hidden until a case is loaded. Its value labels are set at fixed positions beside bold
        /// caption labels (label6–label13). Long values can overlap the next column, because only
        /// lblCreditoriInitialiText has a fixed width.
        /// </summary>
        private Panel panelInformatiiDebitor;
        private Button btnAdaugaStadiu;
        private Button btnEliminaStadiu;
        private Button btnModificaStadiu;
        private Label labelSediu;
        private Label label13;
        private Label lblCreditoriInitialiText;
        private Label lblCreditoriInitialiTitle;
        private CheckBox cbAfiseazaCACitite;
        private TextBox textBoxFiltruDenumire;
        private Label label5;
        private TextBox tbNrHotarare;
        /// <summary>
        /// Disabled at start, which also disables every child control until a case is opened.
        /// </summary>
        private GroupBox gbStadii;
        private PictureBox pbHelpStadii;
        /// <summary>
        /// Edit panel for one stage, hidden at start along with the add/modify/delete stage
        /// buttons. It sits at nearly the same spot as tlpStadii, so showing it covers the stage
        /// list.
        /// </summary>
        private Panel pnlStadiu;
        private Label label16;
        private Label label15;
        /// <summary>
        /// Holds only "sentința" and "încheierea", in that order, as a DropDownList, so free text
        /// cannot be entered.
        /// </summary>
        private ComboBox cbTipHotarare;
        private Label label14;
        /// <summary>
        /// Items are, in order: generală de insolvență, simplificată de faliment, generală de
        /// faliment, reorganizare, dosar închis, preluare dosar. Reordering or inserting entries
        /// changes the SelectedIndex of each entry.
        /// </summary>
        private ComboBox cbStadiu;
        private Label label8;
        private Label lbLegeAplicata;
        private DataGridViewTextBoxColumn dgvcDebitorCA;
        private DataGridViewTextBoxColumn dgvcNumarDosarCA;
        private DataGridViewTextBoxColumn dgvcInstantaCA;
        private DataGridViewTextBoxColumn dgvcDataDeclarareCA;
        private DataGridViewTextBoxColumn dgvcParteDeclarantaCA;
        private DataGridViewTextBoxColumn dgvcTipCA;
        private DataGridViewTextBoxColumn dgvcCaleDeAtacCA;
        /// <summary>
        /// Hidden read flag. cbAfiseazaCACitite toggles whether rows marked as read are shown.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcCititCA;
        /// <summary>
        /// Hidden key column, last of nine.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcIdCA;
        private DataGridViewTextBoxColumn dgvcDescriere;
        private DataGridViewTextBoxColumn dgvcData;
        private DataGridViewTextBoxColumn dgvcAlocatDe;
        private DataGridViewTextBoxColumn dgvcAlocatPentru;
        private DataGridViewTextBoxColumn dgvcDebitor;
        private DataGridViewTextBoxColumn dgvcStatut;
        /// <summary>
        /// Hidden column, last of seven. Code that maps a grid row back to a stored task must read
        /// it by this column, not by a visible one.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcIdTask;
        private DateTimePicker dtpDataHotarare;
        /// <summary>
        /// AutoSize is on but clamped between 225x20 and 225x112. Stage rows beyond that height do
        /// not grow the group box (237x136).
        /// </summary>
        private TableLayoutPanel tlpStadii;
    }
}
