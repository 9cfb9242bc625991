namespace Rodokmen2 {
    public partial class FormRP {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.souborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.konecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.úpravyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zpětToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vpředToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.vyjmoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopírovatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vložitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odstranitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.vybratVšeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.člověkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.přidatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.určitVztahToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odebratVztahToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.přemístitSpeciálníVztahToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.velikostTučněToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nejmenšíToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menšíToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normálníToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.většíToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.největšíToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tučněToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.jednoducháZměnaÚdajůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vlastnostiVztahůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vlastnostiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nástrojeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nastaveníProgramuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton27 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.nejmenšíToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menšíToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.normálníToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.většíToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.největšíToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.novaOsobaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mužToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ženaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neznáméToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zvířeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zobrazeníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.přiblížitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oddálitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partneraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.potomkaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partneraToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.předkaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speciálníVztahČarouToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speciálníVztahNekonečnemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novýToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otevřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uložitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uložitJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.vlastnostiRodokmenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.panelVlastnosti = new System.Windows.Forms.Panel();
            this.exportDoObrázkuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDoHTMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.importGEDCOMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zpřístupnitNaInternetuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.statusBar = new StavovyRadek();
            this.panelPlocha = new System.Windows.Forms.Panel();
            this.panel = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panelPlocha.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souborToolStripMenuItem,
            this.úpravyToolStripMenuItem,
            this.člověkToolStripMenuItem,
            this.zobrazeníToolStripMenuItem,
            this.nástrojeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(792, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novýToolStripMenuItem,
            this.otevřítToolStripMenuItem,
            this.uložitToolStripMenuItem,
            this.uložitJakoToolStripMenuItem,
            this.toolStripSeparator12,
            this.exportDoObrázkuToolStripMenuItem,
            this.exportDoHTMLToolStripMenuItem,
            this.zpřístupnitNaInternetuToolStripMenuItem,
            this.importGEDCOMToolStripMenuItem,
            this.toolStripSeparator14,
            this.vlastnostiRodokmenuToolStripMenuItem,
            this.toolStripSeparator13,
            this.konecToolStripMenuItem});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            this.souborToolStripMenuItem.Text = "&Soubor";
            // 
            // konecToolStripMenuItem
            // 
            this.konecToolStripMenuItem.Name = "konecToolStripMenuItem";
            this.konecToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.konecToolStripMenuItem.Text = "&Konec";
            this.konecToolStripMenuItem.Click += new System.EventHandler(this.konecToolStripMenuItem_Click);
            // 
            // úpravyToolStripMenuItem
            // 
            this.úpravyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zpětToolStripMenuItem,
            this.vpředToolStripMenuItem,
            this.toolStripSeparator1,
            this.vyjmoutToolStripMenuItem,
            this.kopírovatToolStripMenuItem,
            this.vložitToolStripMenuItem,
            this.odstranitToolStripMenuItem,
            this.toolStripSeparator2,
            this.vybratVšeToolStripMenuItem});
            this.úpravyToolStripMenuItem.Name = "úpravyToolStripMenuItem";
            this.úpravyToolStripMenuItem.Text = "Ú&pravy";
            // 
            // zpětToolStripMenuItem
            // 
            this.zpětToolStripMenuItem.Name = "zpětToolStripMenuItem";
            this.zpětToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.zpětToolStripMenuItem.Text = "&Zpět";
            this.zpětToolStripMenuItem.Click += new System.EventHandler(this.zpět_Click);
            // 
            // vpředToolStripMenuItem
            // 
            this.vpředToolStripMenuItem.Name = "vpředToolStripMenuItem";
            this.vpředToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.vpředToolStripMenuItem.Text = "&Vpřed";
            this.vpředToolStripMenuItem.Click += new System.EventHandler(this.vpřed_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // vyjmoutToolStripMenuItem
            // 
            this.vyjmoutToolStripMenuItem.Name = "vyjmoutToolStripMenuItem";
            this.vyjmoutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.vyjmoutToolStripMenuItem.Text = "Vyj&mout";
            this.vyjmoutToolStripMenuItem.Click += new System.EventHandler(this.vyjmout_Click);
            // 
            // kopírovatToolStripMenuItem
            // 
            this.kopírovatToolStripMenuItem.Name = "kopírovatToolStripMenuItem";
            this.kopírovatToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.kopírovatToolStripMenuItem.Text = "&Kopírovat";
            this.kopírovatToolStripMenuItem.Click += new System.EventHandler(this.kopírovat_Click);
            // 
            // vložitToolStripMenuItem
            // 
            this.vložitToolStripMenuItem.Name = "vložitToolStripMenuItem";
            this.vložitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.vložitToolStripMenuItem.Text = "V&ložit";
            this.vložitToolStripMenuItem.Click += new System.EventHandler(this.vložit_Click);
            // 
            // odstranitToolStripMenuItem
            // 
            this.odstranitToolStripMenuItem.Name = "odstranitToolStripMenuItem";
            this.odstranitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Delete)));
            this.odstranitToolStripMenuItem.Text = "&Odstranit";
            this.odstranitToolStripMenuItem.Click += new System.EventHandler(this.odstranit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // vybratVšeToolStripMenuItem
            // 
            this.vybratVšeToolStripMenuItem.Name = "vybratVšeToolStripMenuItem";
            this.vybratVšeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.vybratVšeToolStripMenuItem.Text = "Vybrat &vše";
            this.vybratVšeToolStripMenuItem.Click += new System.EventHandler(this.vybratVše_Click);
            // 
            // člověkToolStripMenuItem
            // 
            this.člověkToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novaOsobaToolStripMenuItem,
            this.přidatToolStripMenuItem,
            this.určitVztahToolStripMenuItem,
            this.odebratVztahToolStripMenuItem,
            this.přemístitSpeciálníVztahToolStripMenuItem,
            this.toolStripSeparator3,
            this.velikostTučněToolStripMenuItem,
            this.toolStripSeparator5,
            this.jednoducháZměnaÚdajůToolStripMenuItem,
            this.vlastnostiVztahůToolStripMenuItem,
            this.vlastnostiToolStripMenuItem1});
            this.člověkToolStripMenuItem.Name = "člověkToolStripMenuItem";
            this.člověkToolStripMenuItem.Text = "Č&lověk";
            // 
            // přidatToolStripMenuItem
            // 
            this.přidatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.partneraToolStripMenuItem,
            this.potomkaToolStripMenuItem});
            this.přidatToolStripMenuItem.Name = "přidatToolStripMenuItem";
            this.přidatToolStripMenuItem.Text = "&Přidat";
            // 
            // určitVztahToolStripMenuItem
            // 
            this.určitVztahToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.partneraToolStripMenuItem1,
            this.předkaToolStripMenuItem,
            this.speciálníVztahČarouToolStripMenuItem,
            this.speciálníVztahNekonečnemToolStripMenuItem});
            this.určitVztahToolStripMenuItem.Name = "určitVztahToolStripMenuItem";
            this.určitVztahToolStripMenuItem.Text = "&Určit vztah";
            // 
            // odebratVztahToolStripMenuItem
            // 
            this.odebratVztahToolStripMenuItem.Name = "odebratVztahToolStripMenuItem";
            this.odebratVztahToolStripMenuItem.Text = "O&debrat vztah";
            this.odebratVztahToolStripMenuItem.Click += new System.EventHandler(this.odebratVztah_Click);
            // 
            // přemístitSpeciálníVztahToolStripMenuItem
            // 
            this.přemístitSpeciálníVztahToolStripMenuItem.Name = "přemístitSpeciálníVztahToolStripMenuItem";
            this.přemístitSpeciálníVztahToolStripMenuItem.Text = "Přemístit speciální vztah";
            this.přemístitSpeciálníVztahToolStripMenuItem.Click += new System.EventHandler(this.přemístitSpeciálníVztah_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // velikostTučněToolStripMenuItem
            // 
            this.velikostTučněToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nejmenšíToolStripMenuItem,
            this.menšíToolStripMenuItem,
            this.normálníToolStripMenuItem2,
            this.většíToolStripMenuItem,
            this.největšíToolStripMenuItem,
            this.toolStripSeparator4,
            this.tučněToolStripMenuItem});
            this.velikostTučněToolStripMenuItem.Name = "velikostTučněToolStripMenuItem";
            this.velikostTučněToolStripMenuItem.Text = "Velikost a &tučné";
            // 
            // nejmenšíToolStripMenuItem
            // 
            this.nejmenšíToolStripMenuItem.Name = "nejmenšíToolStripMenuItem";
            this.nejmenšíToolStripMenuItem.Text = "Nejmenší";
            this.nejmenšíToolStripMenuItem.Click += new System.EventHandler(this.velikostPisma_Click);
            // 
            // menšíToolStripMenuItem
            // 
            this.menšíToolStripMenuItem.Name = "menšíToolStripMenuItem";
            this.menšíToolStripMenuItem.Text = "Menší";
            this.menšíToolStripMenuItem.Click += new System.EventHandler(this.velikostPisma_Click);
            // 
            // normálníToolStripMenuItem2
            // 
            this.normálníToolStripMenuItem2.Name = "normálníToolStripMenuItem2";
            this.normálníToolStripMenuItem2.Text = "Normální";
            this.normálníToolStripMenuItem2.Click += new System.EventHandler(this.velikostPisma_Click);
            // 
            // většíToolStripMenuItem
            // 
            this.většíToolStripMenuItem.Name = "většíToolStripMenuItem";
            this.většíToolStripMenuItem.Text = "Větší";
            this.většíToolStripMenuItem.Click += new System.EventHandler(this.velikostPisma_Click);
            // 
            // největšíToolStripMenuItem
            // 
            this.největšíToolStripMenuItem.Name = "největšíToolStripMenuItem";
            this.největšíToolStripMenuItem.Text = "Největší";
            this.největšíToolStripMenuItem.Click += new System.EventHandler(this.velikostPisma_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // tučněToolStripMenuItem
            // 
            this.tučněToolStripMenuItem.Name = "tučněToolStripMenuItem";
            this.tučněToolStripMenuItem.Text = "Tučně";
            this.tučněToolStripMenuItem.Click += new System.EventHandler(this.tučně_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // jednoducháZměnaÚdajůToolStripMenuItem
            // 
            this.jednoducháZměnaÚdajůToolStripMenuItem.Name = "jednoducháZměnaÚdajůToolStripMenuItem";
            this.jednoducháZměnaÚdajůToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2)));
            this.jednoducháZměnaÚdajůToolStripMenuItem.Text = "&Rychlá změna údajů";
            this.jednoducháZměnaÚdajůToolStripMenuItem.Click += new System.EventHandler(this.jednoducháZměnaÚdajů_Click);
            // 
            // vlastnostiVztahůToolStripMenuItem
            // 
            this.vlastnostiVztahůToolStripMenuItem.Name = "vlastnostiVztahůToolStripMenuItem";
            this.vlastnostiVztahůToolStripMenuItem.Text = "Vlastnosti &vztahů";
            this.vlastnostiVztahůToolStripMenuItem.Click += new System.EventHandler(this.vlastnostiVztahů_Click);
            // 
            // vlastnostiToolStripMenuItem1
            // 
            this.vlastnostiToolStripMenuItem1.Name = "vlastnostiToolStripMenuItem1";
            this.vlastnostiToolStripMenuItem1.Text = "&Vlastnosti\tEnter";
            this.vlastnostiToolStripMenuItem1.Click += new System.EventHandler(this.vlastnostiOsoby_Click);
            // 
            // nástrojeToolStripMenuItem
            // 
            this.nástrojeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nastaveníProgramuToolStripMenuItem});
            this.nástrojeToolStripMenuItem.Name = "nástrojeToolStripMenuItem";
            this.nástrojeToolStripMenuItem.Text = "&Nástroje";
            // 
            // nastaveníProgramuToolStripMenuItem
            // 
            this.nastaveníProgramuToolStripMenuItem.Name = "nastaveníProgramuToolStripMenuItem";
            this.nastaveníProgramuToolStripMenuItem.Text = "&Nastavení programu...";
            this.nastaveníProgramuToolStripMenuItem.Click += new System.EventHandler(this.nastaveníProgramuToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton20,
            this.toolStripButton21,
            this.toolStripSeparator6,
            this.toolStripButton17,
            this.toolStripButton18,
            this.toolStripButton19,
            this.toolStripSeparator7,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripButton12,
            this.toolStripButton27,
            this.toolStripSeparator8,
            this.toolStripButton8,
            this.toolStripSplitButton3,
            this.toolStripSeparator9,
            this.toolStripButton11,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 25);
            this.toolStrip1.TabIndex = 1;
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Text = "Zpět";
            this.toolStripButton20.Click += new System.EventHandler(this.zpět_Click);
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.Text = "Vpřed";
            this.toolStripButton21.Click += new System.EventHandler(this.vpřed_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Text = "Vyjmout";
            this.toolStripButton17.Click += new System.EventHandler(this.vyjmout_Click);
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Text = "Kopírovat";
            this.toolStripButton18.Click += new System.EventHandler(this.kopírovat_Click);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Text = "Vložit";
            this.toolStripButton19.Click += new System.EventHandler(this.vložit_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "Přidat partnera";
            this.toolStripButton4.Click += new System.EventHandler(this.partnera_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "Přidat potomka";
            this.toolStripButton5.Click += new System.EventHandler(this.potomka_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "Určit partnera";
            this.toolStripButton6.Click += new System.EventHandler(this.určitPartnera_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "Určit předka";
            this.toolStripButton7.Click += new System.EventHandler(this.určitPředka_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Text = "Speciální vztah čarou";
            this.toolStripButton9.Click += new System.EventHandler(this.speciálníČarou_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Text = "Speciální vztah nekonečnem";
            this.toolStripButton10.Click += new System.EventHandler(this.speciálníNekonečnem_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Text = "Odebrat speciální vztah";
            this.toolStripButton12.Click += new System.EventHandler(this.odebratVztah_Click);
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.Text = "Přemístit speciální vztah";
            this.toolStripButton27.Click += new System.EventHandler(this.přemístitSpeciálníVztah_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Text = "Tučně";
            this.toolStripButton8.Click += new System.EventHandler(this.tučně_Click);
            // 
            // toolStripSplitButton3
            // 
            this.toolStripSplitButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nejmenšíToolStripMenuItem1,
            this.menšíToolStripMenuItem1,
            this.normálníToolStripMenuItem3,
            this.většíToolStripMenuItem2,
            this.největšíToolStripMenuItem1});
            this.toolStripSplitButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton3.Name = "toolStripSplitButton3";
            this.toolStripSplitButton3.Text = "Velikost textu";
            // 
            // nejmenšíToolStripMenuItem1
            // 
            this.nejmenšíToolStripMenuItem1.Name = "nejmenšíToolStripMenuItem1";
            this.nejmenšíToolStripMenuItem1.Text = "Nejmenší";
            this.nejmenšíToolStripMenuItem1.Click += new System.EventHandler(this.velikostPisma_Click);
            // 
            // menšíToolStripMenuItem1
            // 
            this.menšíToolStripMenuItem1.Name = "menšíToolStripMenuItem1";
            this.menšíToolStripMenuItem1.Text = "Menší";
            this.menšíToolStripMenuItem1.Click += new System.EventHandler(this.velikostPisma_Click);
            // 
            // normálníToolStripMenuItem3
            // 
            this.normálníToolStripMenuItem3.Name = "normálníToolStripMenuItem3";
            this.normálníToolStripMenuItem3.Text = "Normální";
            this.normálníToolStripMenuItem3.Click += new System.EventHandler(this.velikostPisma_Click);
            // 
            // většíToolStripMenuItem2
            // 
            this.většíToolStripMenuItem2.Name = "většíToolStripMenuItem2";
            this.většíToolStripMenuItem2.Text = "Větší";
            this.většíToolStripMenuItem2.Click += new System.EventHandler(this.velikostPisma_Click);
            // 
            // největšíToolStripMenuItem1
            // 
            this.největšíToolStripMenuItem1.Name = "největšíToolStripMenuItem1";
            this.největšíToolStripMenuItem1.Text = "Největší";
            this.největšíToolStripMenuItem1.Click += new System.EventHandler(this.velikostPisma_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Text = "Vlastnosti vztahů";
            this.toolStripButton11.Click += new System.EventHandler(this.vlastnostiVztahů_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "Vlastnosti";
            this.toolStripButton2.Click += new System.EventHandler(this.vlastnostiOsoby_Click);
            // 
            // novaOsobaToolStripMenuItem
            // 
            this.novaOsobaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mužToolStripMenuItem,
            this.ženaToolStripMenuItem,
            this.neznáméToolStripMenuItem,
            this.zvířeToolStripMenuItem});
            this.novaOsobaToolStripMenuItem.Name = "novaOsobaToolStripMenuItem";
            this.novaOsobaToolStripMenuItem.Text = "&Nová osoba";
            // 
            // mužToolStripMenuItem
            // 
            this.mužToolStripMenuItem.Name = "mužToolStripMenuItem";
            this.mužToolStripMenuItem.Text = "&Muž";
            this.mužToolStripMenuItem.Click += new System.EventHandler(this.muž_Click);
            // 
            // ženaToolStripMenuItem
            // 
            this.ženaToolStripMenuItem.Name = "ženaToolStripMenuItem";
            this.ženaToolStripMenuItem.Text = "Ž&ena";
            this.ženaToolStripMenuItem.Click += new System.EventHandler(this.žena_Click);
            // 
            // neznáméToolStripMenuItem
            // 
            this.neznáméToolStripMenuItem.Name = "neznáméToolStripMenuItem";
            this.neznáméToolStripMenuItem.Text = "&Neznámé";
            this.neznáméToolStripMenuItem.Click += new System.EventHandler(this.neznámé_Click);
            // 
            // zvířeToolStripMenuItem
            // 
            this.zvířeToolStripMenuItem.Name = "zvířeToolStripMenuItem";
            this.zvířeToolStripMenuItem.Text = "&Zvíře";
            this.zvířeToolStripMenuItem.Click += new System.EventHandler(this.zvíře_Click);
            // 
            // zobrazeníToolStripMenuItem
            // 
            this.zobrazeníToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.přiblížitToolStripMenuItem,
            this.oddálitToolStripMenuItem});
            this.zobrazeníToolStripMenuItem.Name = "zobrazeníToolStripMenuItem";
            this.zobrazeníToolStripMenuItem.Text = "&Zobrazení";
            // 
            // přiblížitToolStripMenuItem
            // 
            this.přiblížitToolStripMenuItem.Name = "přiblížitToolStripMenuItem";
            this.přiblížitToolStripMenuItem.Text = "&Přiblížit";
            this.přiblížitToolStripMenuItem.Click += new System.EventHandler(this.přiblížit_Click);
            // 
            // oddálitToolStripMenuItem
            // 
            this.oddálitToolStripMenuItem.Name = "oddálitToolStripMenuItem";
            this.oddálitToolStripMenuItem.Text = "&Oddálit";
            this.oddálitToolStripMenuItem.Click += new System.EventHandler(this.oddálit_Click);
            // 
            // partneraToolStripMenuItem
            // 
            this.partneraToolStripMenuItem.Name = "partneraToolStripMenuItem";
            this.partneraToolStripMenuItem.Text = "&Partnera";
            this.partneraToolStripMenuItem.Click += new System.EventHandler(this.partnera_Click);
            // 
            // potomkaToolStripMenuItem
            // 
            this.potomkaToolStripMenuItem.Name = "potomkaToolStripMenuItem";
            this.potomkaToolStripMenuItem.Text = "P&otomka";
            this.potomkaToolStripMenuItem.Click += new System.EventHandler(this.potomka_Click);
            // 
            // partneraToolStripMenuItem1
            // 
            this.partneraToolStripMenuItem1.Name = "partneraToolStripMenuItem1";
            this.partneraToolStripMenuItem1.Text = "&Partnera";
            this.partneraToolStripMenuItem1.Click += new System.EventHandler(this.určitPartnera_Click);
            // 
            // předkaToolStripMenuItem
            // 
            this.předkaToolStripMenuItem.Name = "předkaToolStripMenuItem";
            this.předkaToolStripMenuItem.Text = "Př&edka";
            this.předkaToolStripMenuItem.Click += new System.EventHandler(this.určitPředka_Click);
            // 
            // speciálníVztahČarouToolStripMenuItem
            // 
            this.speciálníVztahČarouToolStripMenuItem.Name = "speciálníVztahČarouToolStripMenuItem";
            this.speciálníVztahČarouToolStripMenuItem.Text = "Speciální vztah &čarou";
            this.speciálníVztahČarouToolStripMenuItem.Click += new System.EventHandler(this.speciálníČarou_Click);
            // 
            // speciálníVztahNekonečnemToolStripMenuItem
            // 
            this.speciálníVztahNekonečnemToolStripMenuItem.Name = "speciálníVztahNekonečnemToolStripMenuItem";
            this.speciálníVztahNekonečnemToolStripMenuItem.Text = "Speciální vztah &nekonečnem";
            this.speciálníVztahNekonečnemToolStripMenuItem.Click += new System.EventHandler(this.speciálníNekonečnem_Click);
            // 
            // novýToolStripMenuItem
            // 
            this.novýToolStripMenuItem.Name = "novýToolStripMenuItem";
            this.novýToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.novýToolStripMenuItem.Text = "&Nový";
            this.novýToolStripMenuItem.Click += new System.EventHandler(this.nový_Click);
            // 
            // otevřítToolStripMenuItem
            // 
            this.otevřítToolStripMenuItem.Name = "otevřítToolStripMenuItem";
            this.otevřítToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.otevřítToolStripMenuItem.Text = "&Otevřít...";
            this.otevřítToolStripMenuItem.Click += new System.EventHandler(this.otevřít_Click);
            // 
            // uložitToolStripMenuItem
            // 
            this.uložitToolStripMenuItem.Name = "uložitToolStripMenuItem";
            this.uložitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.uložitToolStripMenuItem.Text = "&Uložit";
            this.uložitToolStripMenuItem.Click += new System.EventHandler(this.uložit_Click);
            // 
            // uložitJakoToolStripMenuItem
            // 
            this.uložitJakoToolStripMenuItem.Name = "uložitJakoToolStripMenuItem";
            this.uložitJakoToolStripMenuItem.Text = "Uložit &jako...";
            this.uložitJakoToolStripMenuItem.Click += new System.EventHandler(this.uložitJako_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // vlastnostiRodokmenuToolStripMenuItem
            // 
            this.vlastnostiRodokmenuToolStripMenuItem.Name = "vlastnostiRodokmenuToolStripMenuItem";
            this.vlastnostiRodokmenuToolStripMenuItem.Text = "&Vlastnosti rodokmenu...";
            this.vlastnostiRodokmenuToolStripMenuItem.Click += new System.EventHandler(this.vlastnostiRodokmenu_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // panelVlastnosti
            // 
            this.panelVlastnosti.AutoScroll = true;
            this.panelVlastnosti.BackColor = System.Drawing.Color.White;
            this.panelVlastnosti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelVlastnosti.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelVlastnosti.Name = "panelVlastnosti";
            this.panelVlastnosti.Size = new System.Drawing.Size(220, 502);
            this.panelVlastnosti.TabIndex = 4;
            // 
            // exportDoObrázkuToolStripMenuItem
            // 
            this.exportDoObrázkuToolStripMenuItem.Name = "exportDoObrázkuToolStripMenuItem";
            this.exportDoObrázkuToolStripMenuItem.Text = "Export do &obrázku...";
            this.exportDoObrázkuToolStripMenuItem.Click += new System.EventHandler(this.exportDoObrázku_Click);
            // 
            // exportDoHTMLToolStripMenuItem
            // 
            this.exportDoHTMLToolStripMenuItem.Name = "exportDoHTMLToolStripMenuItem";
            this.exportDoHTMLToolStripMenuItem.Text = "Export do &HTML...";
            this.exportDoHTMLToolStripMenuItem.Click += new System.EventHandler(this.exportDoHTML_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // importGEDCOMToolStripMenuItem
            // 
            this.importGEDCOMToolStripMenuItem.Name = "importGEDCOMToolStripMenuItem";
            this.importGEDCOMToolStripMenuItem.Text = "&Import GEDCOM...";
            this.importGEDCOMToolStripMenuItem.Click += new System.EventHandler(this.importGEDCOM_Click);
            // 
            // zpřístupnitNaInternetuToolStripMenuItem
            // 
            this.zpřístupnitNaInternetuToolStripMenuItem.Name = "zpřístupnitNaInternetuToolStripMenuItem";
            this.zpřístupnitNaInternetuToolStripMenuItem.Text = "&Zpřístupnit na Internetu...";
            this.zpřístupnitNaInternetuToolStripMenuItem.Click += new System.EventHandler(this.zpřístupnitNaInternetu_Click);
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 551);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(792, 22);
            this.statusBar.TabIndex = 3;
            // 
            // panelPlocha
            // 
            this.panelPlocha.AutoScroll = true;
            this.panelPlocha.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panelPlocha.Controls.Add(this.panel);
            this.panelPlocha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPlocha.Location = new System.Drawing.Point(0, 49);
            this.panelPlocha.Name = "panelPlocha";
            this.panelPlocha.Size = new System.Drawing.Size(792, 502);
            this.panelPlocha.TabIndex = 2;
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.White;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.MaximumSize = new System.Drawing.Size(30000, 30000);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(3000, 1500);
            this.panel.TabIndex = 0;
            this.panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // FormRP
            // 
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.panelPlocha);
            this.Controls.Add(this.panelVlastnosti);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormRP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRP_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRP_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelPlocha.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.ToolStripMenuItem souborToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem konecToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem úpravyToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem zpětToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem vpředToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripMenuItem vyjmoutToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem kopírovatToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem vložitToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem odstranitToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripMenuItem vybratVšeToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem člověkToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem přidatToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem určitVztahToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem odebratVztahToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem přemístitSpeciálníVztahToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripMenuItem velikostTučněToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem nejmenšíToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem menšíToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem normálníToolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem většíToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem největšíToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripMenuItem tučněToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripMenuItem jednoducháZměnaÚdajůToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem vlastnostiVztahůToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem vlastnostiToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem nástrojeToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem nastaveníProgramuToolStripMenuItem;
        public System.Windows.Forms.ToolStripButton toolStripButton20;
        public System.Windows.Forms.ToolStripButton toolStripButton21;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        public System.Windows.Forms.ToolStripButton toolStripButton17;
        public System.Windows.Forms.ToolStripButton toolStripButton18;
        public System.Windows.Forms.ToolStripButton toolStripButton19;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        public System.Windows.Forms.ToolStripButton toolStripButton4;
        public System.Windows.Forms.ToolStripButton toolStripButton5;
        public System.Windows.Forms.ToolStripButton toolStripButton6;
        public System.Windows.Forms.ToolStripButton toolStripButton7;
        public System.Windows.Forms.ToolStripButton toolStripButton9;
        public System.Windows.Forms.ToolStripButton toolStripButton10;
        public System.Windows.Forms.ToolStripButton toolStripButton12;
        public System.Windows.Forms.ToolStripButton toolStripButton27;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        public System.Windows.Forms.ToolStripButton toolStripButton8;
        public System.Windows.Forms.ToolStripDropDownButton toolStripSplitButton3;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        public System.Windows.Forms.ToolStripButton toolStripButton11;
        public System.Windows.Forms.ToolStripButton toolStripButton2;
        public System.Windows.Forms.ToolStripMenuItem nejmenšíToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem menšíToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem normálníToolStripMenuItem3;
        public System.Windows.Forms.ToolStripMenuItem většíToolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem největšíToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem novaOsobaToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem mužToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem ženaToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem neznáméToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem zvířeToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem zobrazeníToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem přiblížitToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem oddálitToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem partneraToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem potomkaToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem partneraToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem předkaToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem speciálníVztahČarouToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem speciálníVztahNekonečnemToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem novýToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem otevřítToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem uložitToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem uložitJakoToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        public System.Windows.Forms.ToolStripMenuItem vlastnostiRodokmenuToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        public System.Windows.Forms.Panel panelVlastnosti;
        public System.Windows.Forms.ToolStripMenuItem exportDoObrázkuToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem exportDoHTMLToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        public System.Windows.Forms.ToolStripMenuItem importGEDCOMToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem zpřístupnitNaInternetuToolStripMenuItem;
        public System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public StavovyRadek statusBar;
        public System.Windows.Forms.Panel panelPlocha;
        public System.Windows.Forms.Panel panel;
    }
}
