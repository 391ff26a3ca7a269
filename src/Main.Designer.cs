namespace Accountancey
{
    using System.Resources;
    using DevComponents.DotNetBar;

    public partial class Main
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.sideBar1 = new DevComponents.DotNetBar.SideBar();
            this.userControl11 = new AnalogClock.UserControl1();
            this.sideBarPanelItem1 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem96 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAnbarVaKala = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAnbarha = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmGroohKalaha = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVahedHayeShomaresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmKalaha = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmGrooHayeHazine = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmGroohayeDarAmad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmKharidVaForoosh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHazineKalaha = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmKhadamat = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEzafateKaridVaForoosh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChekVaBank = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem57 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem40 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem45 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem52 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem102 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem124 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem60 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem61 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem120 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem121 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem122 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem123 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem91 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem92 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem95 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem203 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator54 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem55 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem78 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem50 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem51 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem100 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem87 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem202 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem103 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem199 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem200 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem56 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem58 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem204 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem205 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem47 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem206 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem210 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem73 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem140 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem143 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem142 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem46 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem75 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem76 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem68 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem69 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem71 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem70 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem53 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem80 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem81 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem93 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem117 = new System.Windows.Forms.ToolStripMenuItem();
            this.mororHesabhaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem64 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem147 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem149 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem150 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem151 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem44 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem74 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem127 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem79 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem59 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem125 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem179 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem182 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem63 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem65 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem66 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem99 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem104 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem152 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem49 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem67 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator44 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem72 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem131 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem153 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem154 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem187 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem188 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator46 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem98 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem190 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem191 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem192 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem193 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem196 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem194 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem195 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem197 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem198 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem129 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem119 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem106 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem107 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem128 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator49 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmDataSyncronizing = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem186 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator52 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem108 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem111 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem112 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem126 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem62 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem77 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.slblDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblComname = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssNote1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssNote = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssNote2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem90 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem97 = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.Advance_version_NotationTimer = new System.Windows.Forms.Timer(this.components);
            this.NotationTimer = new System.Windows.Forms.Timer(this.components);
            this.SyncronizingTimer = new System.Windows.Forms.Timer(this.components);
            this.sideBar1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sideBar1
            // 
            this.sideBar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.sideBar1.BackColor = System.Drawing.Color.White;
            this.sideBar1.Controls.Add(this.userControl11);
            resources.ApplyResources(this.sideBar1, "sideBar1");
            this.sideBar1.ExpandedPanel = this.sideBarPanelItem1;
            this.sideBar1.Name = "sideBar1";
            this.sideBar1.Panels.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.sideBarPanelItem1});
            this.sideBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // userControl11
            // 
            this.userControl11.BackColor = System.Drawing.Color.White;
            this.userControl11.CalendarType = AnalogClock.UserControl1.CalendarTypes.Shamsi;
            this.userControl11.Caption = global::Accountancey.GlobalResources.PageTitle.String2;
            this.userControl11.ClockStyle = AnalogClock.UserControl1.ClockStyles.Normal;
            this.userControl11.DateStyle = AnalogClock.UserControl1.DateStyles.NumberShort;
            this.userControl11.HandColor = System.Drawing.Color.Black;
            this.userControl11.HandStyle = AnalogClock.UserControl1.HandStyles.Tapered;
            this.userControl11.InnerColor = System.Drawing.Color.SkyBlue;
            resources.ApplyResources(this.userControl11, "userControl11");
            this.userControl11.Name = "userControl11";
            this.userControl11.NumberStyle = AnalogClock.UserControl1.NumberStyles.Normal;
            this.userControl11.OuterColor = System.Drawing.Color.SteelBlue;
            this.userControl11.SecondHandColor = System.Drawing.Color.Red;
            this.userControl11.TextColor = System.Drawing.Color.Black;
            this.userControl11.TickColor = System.Drawing.Color.Black;
            this.userControl11.TickStyle = AnalogClock.UserControl1.TickStyles.Normal;
            // 
            // sideBarPanelItem1
            // 
            this.sideBarPanelItem1.Name = "sideBarPanelItem1";
            this.sideBarPanelItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem13,
            this.buttonItem1,
            this.buttonItem2,
            this.buttonItem17,
            this.buttonItem3,
            this.buttonItem4,
            this.buttonItem15,
            this.buttonItem11,
            this.controlContainerItem1});
            resources.ApplyResources(this.sideBarPanelItem1, "sideBarPanelItem1");
            // 
            // buttonItem13
            // 
            this.buttonItem13.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem13.Image = global::Accountancey.Properties.Resources.invoice_icon;
            this.buttonItem13.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem13.Name = "buttonItem13";
            resources.ApplyResources(this.buttonItem13, "buttonItem13");
            this.buttonItem13.Click += new System.EventHandler(this.buttonItem13_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = global::Accountancey.Properties.Resources.sales_report_icon;
            this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem1.Name = "buttonItem1";
            resources.ApplyResources(this.buttonItem1, "buttonItem1");
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Image = global::Accountancey.Properties.Resources.reports_icon;
            this.buttonItem2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem2.Name = "buttonItem2";
            resources.ApplyResources(this.buttonItem2, "buttonItem2");
            // 
            // buttonItem17
            // 
            this.buttonItem17.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem17.Image = global::Accountancey.Properties.Resources.note;
            this.buttonItem17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem17.Name = "buttonItem17";
            resources.ApplyResources(this.buttonItem17, "buttonItem17");
            // 
            // buttonItem3
            // 
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.Image = global::Accountancey.Properties.Resources.Paper_Money_icon;
            this.buttonItem3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3.Name = "buttonItem3";
            resources.ApplyResources(this.buttonItem3, "buttonItem3");
            this.buttonItem3.Click += new System.EventHandler(this.buttonItem3_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem4.Image = global::Accountancey.Properties.Resources.check_icon;
            this.buttonItem4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem4.Name = "buttonItem4";
            resources.ApplyResources(this.buttonItem4, "buttonItem4");
            this.buttonItem4.Click += new System.EventHandler(this.buttonItem4_Click);
            // 
            // buttonItem15
            // 
            this.buttonItem15.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem15.Image = global::Accountancey.Properties.Resources.schedule_icon;
            this.buttonItem15.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem15.Name = "buttonItem15";
            resources.ApplyResources(this.buttonItem15, "buttonItem15");
            // 
            // buttonItem11
            // 
            this.buttonItem11.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem11.Image = global::Accountancey.Properties.Resources.calculator_icon__1_;
            this.buttonItem11.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem11.Name = "buttonItem11";
            resources.ApplyResources(this.buttonItem11, "buttonItem11");
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.userControl11;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            resources.ApplyResources(this.ribbonBar1, "ribbonBar1");
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem5,
            this.buttonItem7,
            this.buttonItem14});
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // buttonItem5
            // 
            this.buttonItem5.Image = global::Accountancey.Properties.Resources.User_icon;
            this.buttonItem5.Name = "buttonItem5";
            resources.ApplyResources(this.buttonItem5, "buttonItem5");
            // 
            // buttonItem7
            // 
            this.buttonItem7.Image = global::Accountancey.Properties.Resources.box_1_icon;
            this.buttonItem7.Name = "buttonItem7";
            resources.ApplyResources(this.buttonItem7, "buttonItem7");
            // 
            // buttonItem14
            // 
            this.buttonItem14.Image = global::Accountancey.Properties.Resources.document_add1;
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem16});
            resources.ApplyResources(this.buttonItem14, "buttonItem14");
            // 
            // buttonItem16
            // 
            this.buttonItem16.Image = global::Accountancey.Properties.Resources.document_view;
            this.buttonItem16.Name = "buttonItem16";
            resources.ApplyResources(this.buttonItem16, "buttonItem16");
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem6,
            this.toolStripMenuItem5,
            this.toolStripMenuItem140,
            this.toolStripMenuItem46,
            this.toolStripMenuItem13,
            this.toolStripMenuItem190,
            this.toolStripMenuItem14});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripSeparator1,
            this.tsmAnbarVaKala,
            this.toolStripSeparator2,
            this.tsmGrooHayeHazine,
            this.toolStripSeparator18,
            this.tsmGroohayeDarAmad,
            this.toolStripSeparator37,
            this.tsmKharidVaForoosh,
            this.tsmChekVaBank,
            this.toolStripSeparator20,
            this.toolStripMenuItem57});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem17,
            this.toolStripMenuItem96});
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            resources.ApplyResources(this.toolStripMenuItem17, "toolStripMenuItem17");
            // 
            // toolStripMenuItem96
            // 
            this.toolStripMenuItem96.Name = "toolStripMenuItem96";
            resources.ApplyResources(this.toolStripMenuItem96, "toolStripMenuItem96");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tsmAnbarVaKala
            // 
            this.tsmAnbarVaKala.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAnbarha,
            this.toolStripMenuItem29,
            this.toolStripSeparator4,
            this.tsmGroohKalaha,
            this.tsmVahedHayeShomaresh,
            this.tsmKalaha,
            this.toolStripSeparator22,
            this.toolStripMenuItem38});
            this.tsmAnbarVaKala.Name = "tsmAnbarVaKala";
            resources.ApplyResources(this.tsmAnbarVaKala, "tsmAnbarVaKala");
            // 
            // tsmAnbarha
            // 
            this.tsmAnbarha.Name = "tsmAnbarha";
            resources.ApplyResources(this.tsmAnbarha, "tsmAnbarha");
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            resources.ApplyResources(this.toolStripMenuItem29, "toolStripMenuItem29");
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // tsmGroohKalaha
            // 
            this.tsmGroohKalaha.Name = "tsmGroohKalaha";
            resources.ApplyResources(this.tsmGroohKalaha, "tsmGroohKalaha");
            // 
            // tsmVahedHayeShomaresh
            // 
            this.tsmVahedHayeShomaresh.Name = "tsmVahedHayeShomaresh";
            resources.ApplyResources(this.tsmVahedHayeShomaresh, "tsmVahedHayeShomaresh");
            // 
            // tsmKalaha
            // 
            this.tsmKalaha.Name = "tsmKalaha";
            resources.ApplyResources(this.tsmKalaha, "tsmKalaha");
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            resources.ApplyResources(this.toolStripSeparator22, "toolStripSeparator22");
            // 
            // toolStripMenuItem38
            // 
            this.toolStripMenuItem38.Name = "toolStripMenuItem38";
            resources.ApplyResources(this.toolStripMenuItem38, "toolStripMenuItem38");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tsmGrooHayeHazine
            // 
            this.tsmGrooHayeHazine.Name = "tsmGrooHayeHazine";
            resources.ApplyResources(this.tsmGrooHayeHazine, "tsmGrooHayeHazine");
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            // 
            // tsmGroohayeDarAmad
            // 
            this.tsmGroohayeDarAmad.Name = "tsmGroohayeDarAmad";
            resources.ApplyResources(this.tsmGroohayeDarAmad, "tsmGroohayeDarAmad");
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            resources.ApplyResources(this.toolStripSeparator37, "toolStripSeparator37");
            // 
            // tsmKharidVaForoosh
            // 
            this.tsmKharidVaForoosh.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHazineKalaha,
            this.tsmKhadamat,
            this.tsmEzafateKaridVaForoosh});
            this.tsmKharidVaForoosh.Name = "tsmKharidVaForoosh";
            resources.ApplyResources(this.tsmKharidVaForoosh, "tsmKharidVaForoosh");
            // 
            // tsmHazineKalaha
            // 
            this.tsmHazineKalaha.Name = "tsmHazineKalaha";
            resources.ApplyResources(this.tsmHazineKalaha, "tsmHazineKalaha");
            // 
            // tsmKhadamat
            // 
            this.tsmKhadamat.Name = "tsmKhadamat";
            resources.ApplyResources(this.tsmKhadamat, "tsmKhadamat");
            // 
            // tsmEzafateKaridVaForoosh
            // 
            this.tsmEzafateKaridVaForoosh.Name = "tsmEzafateKaridVaForoosh";
            resources.ApplyResources(this.tsmEzafateKaridVaForoosh, "tsmEzafateKaridVaForoosh");
            // 
            // tsmChekVaBank
            // 
            this.tsmChekVaBank.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem32,
            this.toolStripSeparator11,
            this.toolStripMenuItem34,
            this.toolStripMenuItem35});
            this.tsmChekVaBank.Name = "tsmChekVaBank";
            resources.ApplyResources(this.tsmChekVaBank, "tsmChekVaBank");
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            resources.ApplyResources(this.toolStripMenuItem32, "toolStripMenuItem32");
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            resources.ApplyResources(this.toolStripMenuItem34, "toolStripMenuItem34");
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            resources.ApplyResources(this.toolStripMenuItem35, "toolStripMenuItem35");
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            // 
            // toolStripMenuItem57
            // 
            this.toolStripMenuItem57.Name = "toolStripMenuItem57";
            resources.ApplyResources(this.toolStripMenuItem57, "toolStripMenuItem57");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem37,
            this.toolStripSeparator43,
            this.toolStripMenuItem40,
            this.toolStripSeparator13,
            this.toolStripMenuItem41,
            this.toolStripMenuItem42,
            this.toolStripMenuItem45,
            this.toolStripSeparator29,
            this.toolStripMenuItem24,
            this.toolStripMenuItem52,
            this.toolStripMenuItem102,
            this.toolStripSeparator15,
            this.toolStripMenuItem124});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // toolStripMenuItem37
            // 
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            resources.ApplyResources(this.toolStripMenuItem37, "toolStripMenuItem37");
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            resources.ApplyResources(this.toolStripSeparator43, "toolStripSeparator43");
            // 
            // toolStripMenuItem40
            // 
            this.toolStripMenuItem40.Name = "toolStripMenuItem40";
            resources.ApplyResources(this.toolStripMenuItem40, "toolStripMenuItem40");
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // toolStripMenuItem41
            // 
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            resources.ApplyResources(this.toolStripMenuItem41, "toolStripMenuItem41");
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            resources.ApplyResources(this.toolStripMenuItem42, "toolStripMenuItem42");
            // 
            // toolStripMenuItem45
            // 
            this.toolStripMenuItem45.Name = "toolStripMenuItem45";
            resources.ApplyResources(this.toolStripMenuItem45, "toolStripMenuItem45");
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            resources.ApplyResources(this.toolStripSeparator29, "toolStripSeparator29");
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            resources.ApplyResources(this.toolStripMenuItem24, "toolStripMenuItem24");
            // 
            // toolStripMenuItem52
            // 
            this.toolStripMenuItem52.Name = "toolStripMenuItem52";
            resources.ApplyResources(this.toolStripMenuItem52, "toolStripMenuItem52");
            // 
            // toolStripMenuItem102
            // 
            this.toolStripMenuItem102.Name = "toolStripMenuItem102";
            resources.ApplyResources(this.toolStripMenuItem102, "toolStripMenuItem102");
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // toolStripMenuItem124
            // 
            this.toolStripMenuItem124.Name = "toolStripMenuItem124";
            resources.ApplyResources(this.toolStripMenuItem124, "toolStripMenuItem124");
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem60,
            this.toolStripSeparator21,
            this.toolStripMenuItem61,
            this.toolStripMenuItem120,
            this.toolStripMenuItem121,
            this.toolStripMenuItem122,
            this.toolStripMenuItem123});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // toolStripMenuItem60
            // 
            this.toolStripMenuItem60.Name = "toolStripMenuItem60";
            resources.ApplyResources(this.toolStripMenuItem60, "toolStripMenuItem60");
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            // 
            // toolStripMenuItem61
            // 
            this.toolStripMenuItem61.Name = "toolStripMenuItem61";
            resources.ApplyResources(this.toolStripMenuItem61, "toolStripMenuItem61");
            // 
            // toolStripMenuItem120
            // 
            this.toolStripMenuItem120.Name = "toolStripMenuItem120";
            resources.ApplyResources(this.toolStripMenuItem120, "toolStripMenuItem120");
            // 
            // toolStripMenuItem121
            // 
            this.toolStripMenuItem121.Name = "toolStripMenuItem121";
            resources.ApplyResources(this.toolStripMenuItem121, "toolStripMenuItem121");
            // 
            // toolStripMenuItem122
            // 
            this.toolStripMenuItem122.Name = "toolStripMenuItem122";
            resources.ApplyResources(this.toolStripMenuItem122, "toolStripMenuItem122");
            // 
            // toolStripMenuItem123
            // 
            this.toolStripMenuItem123.Name = "toolStripMenuItem123";
            resources.ApplyResources(this.toolStripMenuItem123, "toolStripMenuItem123");
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem91,
            this.toolStripSeparator27,
            this.ToolStripMenuItem,
            this.ToolStripMenuItem92,
            this.ToolStripMenuItem95,
            this.toolStripSeparator25,
            this.toolStripMenuItem203,
            this.toolStripSeparator54,
            this.toolStripMenuItem55,
            this.toolStripMenuItem78,
            this.toolStripMenuItem50,
            this.toolStripMenuItem51});
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // ToolStripMenuItem91
            // 
            this.ToolStripMenuItem91.Name = "ToolStripMenuItem91";
            resources.ApplyResources(this.ToolStripMenuItem91, "ToolStripMenuItem91");
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            resources.ApplyResources(this.toolStripSeparator27, "toolStripSeparator27");
            // 
            // ToolStripMenuItem
            // 
            this.ToolStripMenuItem.Name = "ToolStripMenuItem";
            resources.ApplyResources(this.ToolStripMenuItem, "ToolStripMenuItem");
            // 
            // ToolStripMenuItem92
            // 
            this.ToolStripMenuItem92.Name = "ToolStripMenuItem92";
            resources.ApplyResources(this.ToolStripMenuItem92, "ToolStripMenuItem92");
            // 
            // ToolStripMenuItem95
            // 
            this.ToolStripMenuItem95.Name = "ToolStripMenuItem95";
            resources.ApplyResources(this.ToolStripMenuItem95, "ToolStripMenuItem95");
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            resources.ApplyResources(this.toolStripSeparator25, "toolStripSeparator25");
            // 
            // toolStripMenuItem203
            // 
            this.toolStripMenuItem203.Name = "toolStripMenuItem203";
            resources.ApplyResources(this.toolStripMenuItem203, "toolStripMenuItem203");
            // 
            // toolStripSeparator54
            // 
            this.toolStripSeparator54.Name = "toolStripSeparator54";
            resources.ApplyResources(this.toolStripSeparator54, "toolStripSeparator54");
            // 
            // toolStripMenuItem55
            // 
            this.toolStripMenuItem55.Name = "toolStripMenuItem55";
            resources.ApplyResources(this.toolStripMenuItem55, "toolStripMenuItem55");
            // 
            // toolStripMenuItem78
            // 
            this.toolStripMenuItem78.Name = "toolStripMenuItem78";
            resources.ApplyResources(this.toolStripMenuItem78, "toolStripMenuItem78");
            // 
            // toolStripMenuItem50
            // 
            this.toolStripMenuItem50.Name = "toolStripMenuItem50";
            resources.ApplyResources(this.toolStripMenuItem50, "toolStripMenuItem50");
            // 
            // toolStripMenuItem51
            // 
            this.toolStripMenuItem51.Name = "toolStripMenuItem51";
            resources.ApplyResources(this.toolStripMenuItem51, "toolStripMenuItem51");
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem100,
            this.toolStripMenuItem87,
            this.toolStripMenuItem202,
            this.toolStripSeparator26,
            this.toolStripMenuItem103,
            this.toolStripMenuItem199,
            this.toolStripMenuItem200});
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            // 
            // toolStripMenuItem100
            // 
            this.toolStripMenuItem100.Name = "toolStripMenuItem100";
            resources.ApplyResources(this.toolStripMenuItem100, "toolStripMenuItem100");
            // 
            // toolStripMenuItem87
            // 
            this.toolStripMenuItem87.Name = "toolStripMenuItem87";
            resources.ApplyResources(this.toolStripMenuItem87, "toolStripMenuItem87");
            // 
            // toolStripMenuItem202
            // 
            this.toolStripMenuItem202.Name = "toolStripMenuItem202";
            resources.ApplyResources(this.toolStripMenuItem202, "toolStripMenuItem202");
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            resources.ApplyResources(this.toolStripSeparator26, "toolStripSeparator26");
            // 
            // toolStripMenuItem103
            // 
            this.toolStripMenuItem103.Name = "toolStripMenuItem103";
            resources.ApplyResources(this.toolStripMenuItem103, "toolStripMenuItem103");
            // 
            // toolStripMenuItem199
            // 
            this.toolStripMenuItem199.Name = "toolStripMenuItem199";
            resources.ApplyResources(this.toolStripMenuItem199, "toolStripMenuItem199");
            // 
            // toolStripMenuItem200
            // 
            this.toolStripMenuItem200.Name = "toolStripMenuItem200";
            resources.ApplyResources(this.toolStripMenuItem200, "toolStripMenuItem200");
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem56,
            this.toolStripMenuItem58,
            this.toolStripMenuItem204,
            this.toolStripMenuItem205,
            this.toolStripMenuItem47,
            this.toolStripMenuItem206,
            this.toolStripMenuItem210,
            this.toolStripMenuItem73});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // toolStripMenuItem56
            // 
            this.toolStripMenuItem56.Name = "toolStripMenuItem56";
            resources.ApplyResources(this.toolStripMenuItem56, "toolStripMenuItem56");
            // 
            // toolStripMenuItem58
            // 
            this.toolStripMenuItem58.Name = "toolStripMenuItem58";
            resources.ApplyResources(this.toolStripMenuItem58, "toolStripMenuItem58");
            // 
            // toolStripMenuItem204
            // 
            this.toolStripMenuItem204.Name = "toolStripMenuItem204";
            resources.ApplyResources(this.toolStripMenuItem204, "toolStripMenuItem204");
            // 
            // toolStripMenuItem205
            // 
            this.toolStripMenuItem205.Name = "toolStripMenuItem205";
            resources.ApplyResources(this.toolStripMenuItem205, "toolStripMenuItem205");
            // 
            // toolStripMenuItem47
            // 
            this.toolStripMenuItem47.Name = "toolStripMenuItem47";
            resources.ApplyResources(this.toolStripMenuItem47, "toolStripMenuItem47");
            // 
            // toolStripMenuItem206
            // 
            this.toolStripMenuItem206.Name = "toolStripMenuItem206";
            resources.ApplyResources(this.toolStripMenuItem206, "toolStripMenuItem206");
            // 
            // toolStripMenuItem210
            // 
            this.toolStripMenuItem210.Name = "toolStripMenuItem210";
            resources.ApplyResources(this.toolStripMenuItem210, "toolStripMenuItem210");
            // 
            // toolStripMenuItem73
            // 
            this.toolStripMenuItem73.Name = "toolStripMenuItem73";
            resources.ApplyResources(this.toolStripMenuItem73, "toolStripMenuItem73");
            // 
            // toolStripMenuItem140
            // 
            this.toolStripMenuItem140.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem143,
            this.toolStripMenuItem142});
            this.toolStripMenuItem140.Name = "toolStripMenuItem140";
            resources.ApplyResources(this.toolStripMenuItem140, "toolStripMenuItem140");
            // 
            // toolStripMenuItem143
            // 
            this.toolStripMenuItem143.Name = "toolStripMenuItem143";
            resources.ApplyResources(this.toolStripMenuItem143, "toolStripMenuItem143");
            // 
            // toolStripMenuItem142
            // 
            this.toolStripMenuItem142.Name = "toolStripMenuItem142";
            resources.ApplyResources(this.toolStripMenuItem142, "toolStripMenuItem142");
            // 
            // toolStripMenuItem46
            // 
            this.toolStripMenuItem46.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem75,
            this.toolStripMenuItem76,
            this.toolStripMenuItem68,
            this.toolStripMenuItem69,
            this.toolStripMenuItem71,
            this.toolStripMenuItem70});
            this.toolStripMenuItem46.Name = "toolStripMenuItem46";
            resources.ApplyResources(this.toolStripMenuItem46, "toolStripMenuItem46");
            // 
            // toolStripMenuItem75
            // 
            this.toolStripMenuItem75.Name = "toolStripMenuItem75";
            resources.ApplyResources(this.toolStripMenuItem75, "toolStripMenuItem75");
            // 
            // toolStripMenuItem76
            // 
            this.toolStripMenuItem76.Name = "toolStripMenuItem76";
            resources.ApplyResources(this.toolStripMenuItem76, "toolStripMenuItem76");
            // 
            // toolStripMenuItem68
            // 
            this.toolStripMenuItem68.Name = "toolStripMenuItem68";
            resources.ApplyResources(this.toolStripMenuItem68, "toolStripMenuItem68");
            // 
            // toolStripMenuItem69
            // 
            this.toolStripMenuItem69.Name = "toolStripMenuItem69";
            resources.ApplyResources(this.toolStripMenuItem69, "toolStripMenuItem69");
            // 
            // toolStripMenuItem71
            // 
            this.toolStripMenuItem71.Name = "toolStripMenuItem71";
            resources.ApplyResources(this.toolStripMenuItem71, "toolStripMenuItem71");
            // 
            // toolStripMenuItem70
            // 
            this.toolStripMenuItem70.Name = "toolStripMenuItem70";
            resources.ApplyResources(this.toolStripMenuItem70, "toolStripMenuItem70");
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem53,
            this.toolStripSeparator19,
            this.toolStripMenuItem28,
            this.toolStripSeparator17,
            this.toolStripMenuItem43,
            this.toolStripMenuItem64,
            this.toolStripSeparator12,
            this.toolStripMenuItem147,
            this.toolStripSeparator5,
            this.toolStripMenuItem16,
            this.toolStripSeparator3,
            this.toolStripMenuItem30,
            this.toolStripMenuItem31,
            this.toolStripMenuItem44,
            this.toolStripMenuItem74,
            this.toolStripSeparator9,
            this.toolStripMenuItem127,
            this.toolStripSeparator24,
            this.toolStripMenuItem79,
            this.toolStripSeparator38,
            this.toolStripMenuItem99,
            this.toolStripMenuItem49,
            this.toolStripSeparator44,
            this.toolStripMenuItem10,
            this.toolStripSeparator7,
            this.toolStripMenuItem131,
            this.toolStripSeparator46,
            this.toolStripMenuItem98,
            this.toolStripMenuItem8});
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            resources.ApplyResources(this.toolStripMenuItem13, "toolStripMenuItem13");
            // 
            // toolStripMenuItem53
            // 
            this.toolStripMenuItem53.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem80,
            this.toolStripMenuItem81,
            this.toolStripMenuItem93,
            this.toolStripMenuItem117,
            this.mororHesabhaToolStripMenuItem});
            this.toolStripMenuItem53.Name = "toolStripMenuItem53";
            resources.ApplyResources(this.toolStripMenuItem53, "toolStripMenuItem53");
            // 
            // toolStripMenuItem80
            // 
            this.toolStripMenuItem80.Name = "toolStripMenuItem80";
            resources.ApplyResources(this.toolStripMenuItem80, "toolStripMenuItem80");
            // 
            // toolStripMenuItem81
            // 
            this.toolStripMenuItem81.Name = "toolStripMenuItem81";
            resources.ApplyResources(this.toolStripMenuItem81, "toolStripMenuItem81");
            // 
            // toolStripMenuItem93
            // 
            this.toolStripMenuItem93.Name = "toolStripMenuItem93";
            resources.ApplyResources(this.toolStripMenuItem93, "toolStripMenuItem93");
            // 
            // toolStripMenuItem117
            // 
            this.toolStripMenuItem117.Name = "toolStripMenuItem117";
            resources.ApplyResources(this.toolStripMenuItem117, "toolStripMenuItem117");
            // 
            // mororHesabhaToolStripMenuItem
            // 
            this.mororHesabhaToolStripMenuItem.Name = "mororHesabhaToolStripMenuItem";
            resources.ApplyResources(this.mororHesabhaToolStripMenuItem, "mororHesabhaToolStripMenuItem");
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            resources.ApplyResources(this.toolStripMenuItem28, "toolStripMenuItem28");
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            // 
            // toolStripMenuItem43
            // 
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            resources.ApplyResources(this.toolStripMenuItem43, "toolStripMenuItem43");
            // 
            // toolStripMenuItem64
            // 
            this.toolStripMenuItem64.Name = "toolStripMenuItem64";
            resources.ApplyResources(this.toolStripMenuItem64, "toolStripMenuItem64");
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // toolStripMenuItem147
            // 
            this.toolStripMenuItem147.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem149,
            this.toolStripMenuItem150,
            this.toolStripMenuItem151,
            this.toolStripMenuItem36});
            this.toolStripMenuItem147.Name = "toolStripMenuItem147";
            resources.ApplyResources(this.toolStripMenuItem147, "toolStripMenuItem147");
            // 
            // toolStripMenuItem149
            // 
            this.toolStripMenuItem149.Name = "toolStripMenuItem149";
            resources.ApplyResources(this.toolStripMenuItem149, "toolStripMenuItem149");
            // 
            // toolStripMenuItem150
            // 
            this.toolStripMenuItem150.Name = "toolStripMenuItem150";
            resources.ApplyResources(this.toolStripMenuItem150, "toolStripMenuItem150");
            // 
            // toolStripMenuItem151
            // 
            this.toolStripMenuItem151.Name = "toolStripMenuItem151";
            resources.ApplyResources(this.toolStripMenuItem151, "toolStripMenuItem151");
            // 
            // toolStripMenuItem36
            // 
            this.toolStripMenuItem36.Name = "toolStripMenuItem36";
            resources.ApplyResources(this.toolStripMenuItem36, "toolStripMenuItem36");
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            resources.ApplyResources(this.toolStripMenuItem16, "toolStripMenuItem16");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            resources.ApplyResources(this.toolStripMenuItem30, "toolStripMenuItem30");
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            resources.ApplyResources(this.toolStripMenuItem31, "toolStripMenuItem31");
            // 
            // toolStripMenuItem44
            // 
            this.toolStripMenuItem44.Name = "toolStripMenuItem44";
            resources.ApplyResources(this.toolStripMenuItem44, "toolStripMenuItem44");
            // 
            // toolStripMenuItem74
            // 
            this.toolStripMenuItem74.Name = "toolStripMenuItem74";
            resources.ApplyResources(this.toolStripMenuItem74, "toolStripMenuItem74");
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // toolStripMenuItem127
            // 
            this.toolStripMenuItem127.Name = "toolStripMenuItem127";
            resources.ApplyResources(this.toolStripMenuItem127, "toolStripMenuItem127");
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            resources.ApplyResources(this.toolStripSeparator24, "toolStripSeparator24");
            // 
            // toolStripMenuItem79
            // 
            this.toolStripMenuItem79.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem59,
            this.toolStripSeparator23,
            this.toolStripMenuItem125,
            this.toolStripMenuItem179,
            this.toolStripMenuItem182,
            this.toolStripMenuItem63,
            this.toolStripMenuItem65,
            this.toolStripMenuItem66});
            this.toolStripMenuItem79.Name = "toolStripMenuItem79";
            resources.ApplyResources(this.toolStripMenuItem79, "toolStripMenuItem79");
            // 
            // toolStripMenuItem59
            // 
            this.toolStripMenuItem59.Name = "toolStripMenuItem59";
            resources.ApplyResources(this.toolStripMenuItem59, "toolStripMenuItem59");
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            resources.ApplyResources(this.toolStripSeparator23, "toolStripSeparator23");
            // 
            // toolStripMenuItem125
            // 
            this.toolStripMenuItem125.Name = "toolStripMenuItem125";
            resources.ApplyResources(this.toolStripMenuItem125, "toolStripMenuItem125");
            // 
            // toolStripMenuItem179
            // 
            this.toolStripMenuItem179.Name = "toolStripMenuItem179";
            resources.ApplyResources(this.toolStripMenuItem179, "toolStripMenuItem179");
            // 
            // toolStripMenuItem182
            // 
            this.toolStripMenuItem182.Name = "toolStripMenuItem182";
            resources.ApplyResources(this.toolStripMenuItem182, "toolStripMenuItem182");
            // 
            // toolStripMenuItem63
            // 
            this.toolStripMenuItem63.Name = "toolStripMenuItem63";
            resources.ApplyResources(this.toolStripMenuItem63, "toolStripMenuItem63");
            // 
            // toolStripMenuItem65
            // 
            this.toolStripMenuItem65.Name = "toolStripMenuItem65";
            resources.ApplyResources(this.toolStripMenuItem65, "toolStripMenuItem65");
            // 
            // toolStripMenuItem66
            // 
            this.toolStripMenuItem66.Name = "toolStripMenuItem66";
            resources.ApplyResources(this.toolStripMenuItem66, "toolStripMenuItem66");
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            resources.ApplyResources(this.toolStripSeparator38, "toolStripSeparator38");
            // 
            // toolStripMenuItem99
            // 
            this.toolStripMenuItem99.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem104,
            this.toolStripMenuItem152});
            this.toolStripMenuItem99.Name = "toolStripMenuItem99";
            resources.ApplyResources(this.toolStripMenuItem99, "toolStripMenuItem99");
            // 
            // toolStripMenuItem104
            // 
            this.toolStripMenuItem104.Name = "toolStripMenuItem104";
            resources.ApplyResources(this.toolStripMenuItem104, "toolStripMenuItem104");
            // 
            // toolStripMenuItem152
            // 
            this.toolStripMenuItem152.Name = "toolStripMenuItem152";
            resources.ApplyResources(this.toolStripMenuItem152, "toolStripMenuItem152");
            // 
            // toolStripMenuItem49
            // 
            this.toolStripMenuItem49.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem67});
            this.toolStripMenuItem49.Name = "toolStripMenuItem49";
            resources.ApplyResources(this.toolStripMenuItem49, "toolStripMenuItem49");
            // 
            // toolStripMenuItem67
            // 
            this.toolStripMenuItem67.Name = "toolStripMenuItem67";
            resources.ApplyResources(this.toolStripMenuItem67, "toolStripMenuItem67");
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            resources.ApplyResources(this.toolStripSeparator44, "toolStripSeparator44");
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem26,
            this.toolStripMenuItem39,
            this.toolStripMenuItem72,
            this.toolStripMenuItem33});
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            resources.ApplyResources(this.toolStripMenuItem10, "toolStripMenuItem10");
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            resources.ApplyResources(this.toolStripMenuItem26, "toolStripMenuItem26");
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            resources.ApplyResources(this.toolStripMenuItem39, "toolStripMenuItem39");
            // 
            // toolStripMenuItem72
            // 
            this.toolStripMenuItem72.Name = "toolStripMenuItem72";
            resources.ApplyResources(this.toolStripMenuItem72, "toolStripMenuItem72");
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            resources.ApplyResources(this.toolStripMenuItem33, "toolStripMenuItem33");
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // toolStripMenuItem131
            // 
            this.toolStripMenuItem131.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem153,
            this.toolStripMenuItem154,
            this.toolStripMenuItem187,
            this.toolStripMenuItem188});
            this.toolStripMenuItem131.Name = "toolStripMenuItem131";
            resources.ApplyResources(this.toolStripMenuItem131, "toolStripMenuItem131");
            // 
            // toolStripMenuItem153
            // 
            this.toolStripMenuItem153.Name = "toolStripMenuItem153";
            resources.ApplyResources(this.toolStripMenuItem153, "toolStripMenuItem153");
            // 
            // toolStripMenuItem154
            // 
            this.toolStripMenuItem154.Name = "toolStripMenuItem154";
            resources.ApplyResources(this.toolStripMenuItem154, "toolStripMenuItem154");
            // 
            // toolStripMenuItem187
            // 
            this.toolStripMenuItem187.Name = "toolStripMenuItem187";
            resources.ApplyResources(this.toolStripMenuItem187, "toolStripMenuItem187");
            // 
            // toolStripMenuItem188
            // 
            this.toolStripMenuItem188.Name = "toolStripMenuItem188";
            resources.ApplyResources(this.toolStripMenuItem188, "toolStripMenuItem188");
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            resources.ApplyResources(this.toolStripSeparator46, "toolStripSeparator46");
            // 
            // toolStripMenuItem98
            // 
            this.toolStripMenuItem98.Name = "toolStripMenuItem98";
            resources.ApplyResources(this.toolStripMenuItem98, "toolStripMenuItem98");
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9});
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem190
            // 
            this.toolStripMenuItem190.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem191,
            this.toolStripMenuItem192,
            this.toolStripMenuItem193,
            this.toolStripMenuItem196,
            this.toolStripMenuItem194,
            this.toolStripMenuItem195,
            this.toolStripMenuItem197,
            this.toolStripMenuItem198});
            this.toolStripMenuItem190.Name = "toolStripMenuItem190";
            resources.ApplyResources(this.toolStripMenuItem190, "toolStripMenuItem190");
            // 
            // toolStripMenuItem191
            // 
            this.toolStripMenuItem191.Name = "toolStripMenuItem191";
            resources.ApplyResources(this.toolStripMenuItem191, "toolStripMenuItem191");
            // 
            // toolStripMenuItem192
            // 
            this.toolStripMenuItem192.Name = "toolStripMenuItem192";
            resources.ApplyResources(this.toolStripMenuItem192, "toolStripMenuItem192");
            // 
            // toolStripMenuItem193
            // 
            this.toolStripMenuItem193.Name = "toolStripMenuItem193";
            resources.ApplyResources(this.toolStripMenuItem193, "toolStripMenuItem193");
            // 
            // toolStripMenuItem196
            // 
            this.toolStripMenuItem196.Name = "toolStripMenuItem196";
            resources.ApplyResources(this.toolStripMenuItem196, "toolStripMenuItem196");
            // 
            // toolStripMenuItem194
            // 
            this.toolStripMenuItem194.Name = "toolStripMenuItem194";
            resources.ApplyResources(this.toolStripMenuItem194, "toolStripMenuItem194");
            // 
            // toolStripMenuItem195
            // 
            this.toolStripMenuItem195.Name = "toolStripMenuItem195";
            resources.ApplyResources(this.toolStripMenuItem195, "toolStripMenuItem195");
            // 
            // toolStripMenuItem197
            // 
            this.toolStripMenuItem197.Name = "toolStripMenuItem197";
            resources.ApplyResources(this.toolStripMenuItem197, "toolStripMenuItem197");
            // 
            // toolStripMenuItem198
            // 
            this.toolStripMenuItem198.Name = "toolStripMenuItem198";
            resources.ApplyResources(this.toolStripMenuItem198, "toolStripMenuItem198");
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem129,
            this.toolStripMenuItem119,
            this.toolStripSeparator42,
            this.toolStripMenuItem106,
            this.toolStripMenuItem107,
            this.toolStripMenuItem128,
            this.toolStripSeparator49,
            this.tsmDataSyncronizing,
            this.toolStripMenuItem15,
            this.toolStripSeparator30,
            this.toolStripMenuItem186,
            this.toolStripSeparator52,
            this.toolStripMenuItem108,
            this.toolStripSeparator31,
            this.toolStripMenuItem111,
            this.toolStripMenuItem112,
            this.toolStripSeparator6,
            this.toolStripMenuItem126,
            this.toolStripMenuItem62,
            this.toolStripSeparator39,
            this.toolStripMenuItem77,
            this.toolStripSeparator10,
            this.toolStripMenuItem23});
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            resources.ApplyResources(this.toolStripMenuItem14, "toolStripMenuItem14");
            // 
            // toolStripMenuItem129
            // 
            this.toolStripMenuItem129.Name = "toolStripMenuItem129";
            resources.ApplyResources(this.toolStripMenuItem129, "toolStripMenuItem129");
            // 
            // toolStripMenuItem119
            // 
            this.toolStripMenuItem119.Name = "toolStripMenuItem119";
            resources.ApplyResources(this.toolStripMenuItem119, "toolStripMenuItem119");
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            resources.ApplyResources(this.toolStripSeparator42, "toolStripSeparator42");
            // 
            // toolStripMenuItem106
            // 
            this.toolStripMenuItem106.Name = "toolStripMenuItem106";
            resources.ApplyResources(this.toolStripMenuItem106, "toolStripMenuItem106");
            // 
            // toolStripMenuItem107
            // 
            this.toolStripMenuItem107.Name = "toolStripMenuItem107";
            resources.ApplyResources(this.toolStripMenuItem107, "toolStripMenuItem107");
            // 
            // toolStripMenuItem128
            // 
            this.toolStripMenuItem128.Name = "toolStripMenuItem128";
            resources.ApplyResources(this.toolStripMenuItem128, "toolStripMenuItem128");
            // 
            // toolStripSeparator49
            // 
            this.toolStripSeparator49.Name = "toolStripSeparator49";
            resources.ApplyResources(this.toolStripSeparator49, "toolStripSeparator49");
            // 
            // tsmDataSyncronizing
            // 
            this.tsmDataSyncronizing.Name = "tsmDataSyncronizing";
            resources.ApplyResources(this.tsmDataSyncronizing, "tsmDataSyncronizing");
            this.tsmDataSyncronizing.Click += new System.EventHandler(this.tsmDataSyncronizing_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            resources.ApplyResources(this.toolStripMenuItem15, "toolStripMenuItem15");
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            resources.ApplyResources(this.toolStripSeparator30, "toolStripSeparator30");
            // 
            // toolStripMenuItem186
            // 
            this.toolStripMenuItem186.Name = "toolStripMenuItem186";
            resources.ApplyResources(this.toolStripMenuItem186, "toolStripMenuItem186");
            // 
            // toolStripSeparator52
            // 
            this.toolStripSeparator52.Name = "toolStripSeparator52";
            resources.ApplyResources(this.toolStripSeparator52, "toolStripSeparator52");
            // 
            // toolStripMenuItem108
            // 
            this.toolStripMenuItem108.Name = "toolStripMenuItem108";
            resources.ApplyResources(this.toolStripMenuItem108, "toolStripMenuItem108");
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            resources.ApplyResources(this.toolStripSeparator31, "toolStripSeparator31");
            // 
            // toolStripMenuItem111
            // 
            this.toolStripMenuItem111.Name = "toolStripMenuItem111";
            resources.ApplyResources(this.toolStripMenuItem111, "toolStripMenuItem111");
            // 
            // toolStripMenuItem112
            // 
            this.toolStripMenuItem112.Name = "toolStripMenuItem112";
            resources.ApplyResources(this.toolStripMenuItem112, "toolStripMenuItem112");
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // toolStripMenuItem126
            // 
            this.toolStripMenuItem126.Name = "toolStripMenuItem126";
            resources.ApplyResources(this.toolStripMenuItem126, "toolStripMenuItem126");
            // 
            // toolStripMenuItem62
            // 
            this.toolStripMenuItem62.Name = "toolStripMenuItem62";
            resources.ApplyResources(this.toolStripMenuItem62, "toolStripMenuItem62");
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            resources.ApplyResources(this.toolStripSeparator39, "toolStripSeparator39");
            // 
            // toolStripMenuItem77
            // 
            this.toolStripMenuItem77.Name = "toolStripMenuItem77";
            resources.ApplyResources(this.toolStripMenuItem77, "toolStripMenuItem77");
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            resources.ApplyResources(this.toolStripMenuItem23, "toolStripMenuItem23");
            // 
            // buttonItem9
            // 
            this.buttonItem9.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem9.Name = "buttonItem9";
            resources.ApplyResources(this.buttonItem9, "buttonItem9");
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slblDate,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1,
            this.slblComname,
            this.tssNote1,
            this.tssNote,
            this.tssNote2});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // slblDate
            // 
            resources.ApplyResources(this.slblDate, "slblDate");
            this.slblDate.Name = "slblDate";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // slblComname
            // 
            this.slblComname.Name = "slblComname";
            resources.ApplyResources(this.slblComname, "slblComname");
            // 
            // tssNote1
            // 
            this.tssNote1.Name = "tssNote1";
            resources.ApplyResources(this.tssNote1, "tssNote1");
            // 
            // tssNote
            // 
            this.tssNote.Name = "tssNote";
            resources.ApplyResources(this.tssNote, "tssNote");
            // 
            // tssNote2
            // 
            this.tssNote2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tssNote2.Name = "tssNote2";
            resources.ApplyResources(this.tssNote2, "tssNote2");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem90,
            this.toolStripSeparator28,
            this.toolStripMenuItem97});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // toolStripMenuItem90
            // 
            resources.ApplyResources(this.toolStripMenuItem90, "toolStripMenuItem90");
            this.toolStripMenuItem90.Name = "toolStripMenuItem90";
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            resources.ApplyResources(this.toolStripSeparator28, "toolStripSeparator28");
            // 
            // toolStripMenuItem97
            // 
            this.toolStripMenuItem97.Name = "toolStripMenuItem97";
            resources.ApplyResources(this.toolStripMenuItem97, "toolStripMenuItem97");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DereferenceLinks = false;
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 300000;
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            // 
            // Advance_version_NotationTimer
            // 
            this.Advance_version_NotationTimer.Interval = 12000;
            this.Advance_version_NotationTimer.Tick += new System.EventHandler(this.Advance_version_NotationTimer_Tick);
            // 
            // NotationTimer
            // 
            this.NotationTimer.Interval = 900;
            // 
            // SyncronizingTimer
            // 
            this.SyncronizingTimer.Interval = 60000;
            this.SyncronizingTimer.Tick += new System.EventHandler(this.SyncronizingTimer_Tick);
            // 
            // Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::Accountancey.Properties.Resources.Main1;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.sideBar1);
            this.Controls.Add(this.ribbonBar1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "Main";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Main_Load);
            this.sideBar1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.SideBar sideBar1;
        private AnalogClock.UserControl1 userControl11;
        private DevComponents.DotNetBar.SideBarPanelItem sideBarPanelItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.ButtonItem buttonItem11;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem96;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmAnbarVaKala;
        private System.Windows.Forms.ToolStripMenuItem tsmAnbarha;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem29;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tsmGroohKalaha;
        private System.Windows.Forms.ToolStripMenuItem tsmVahedHayeShomaresh;
        private System.Windows.Forms.ToolStripMenuItem tsmKalaha;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem38;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmGrooHayeHazine;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem tsmGroohayeDarAmad;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator37;
        private System.Windows.Forms.ToolStripMenuItem tsmKharidVaForoosh;
        private System.Windows.Forms.ToolStripMenuItem tsmHazineKalaha;
        private System.Windows.Forms.ToolStripMenuItem tsmKhadamat;
        private System.Windows.Forms.ToolStripMenuItem tsmEzafateKaridVaForoosh;
        private System.Windows.Forms.ToolStripMenuItem tsmChekVaBank;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem32;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem34;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem35;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem57;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem37;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator43;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem40;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem41;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem42;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem45;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem52;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem102;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem124;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem60;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem61;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem120;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem121;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem122;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem123;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem91;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem92;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem95;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem203;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator54;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem55;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem78;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem50;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem51;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem100;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem87;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem202;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem103;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem199;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem200;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem56;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem58;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem204;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem205;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem47;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem206;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem210;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem73;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem140;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem143;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem142;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem46;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem75;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem76;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem68;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem69;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem71;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem70;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem53;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem80;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem81;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem93;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem117;
        private System.Windows.Forms.ToolStripMenuItem mororHesabhaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem28;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem43;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem64;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem147;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem149;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem150;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem151;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem36;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem30;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem31;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem44;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem74;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem127;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem79;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem59;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem125;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem179;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem182;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem63;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem65;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem66;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator38;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem99;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem104;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem152;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem49;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem67;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator44;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem39;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem72;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem33;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem131;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem153;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem154;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem187;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem188;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator46;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem98;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem190;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem191;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem192;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem193;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem196;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem194;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem195;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem197;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem198;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem129;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem119;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator42;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem106;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem107;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem128;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator49;
        private System.Windows.Forms.ToolStripMenuItem tsmDataSyncronizing;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem186;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator52;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem108;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem111;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem112;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem126;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem62;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator39;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem77;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem23;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel slblDate;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel slblComname;
        private System.Windows.Forms.ToolStripStatusLabel tssNote1;
        private System.Windows.Forms.ToolStripStatusLabel tssNote;
        private System.Windows.Forms.ToolStripStatusLabel tssNote2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem90;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem97;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer Advance_version_NotationTimer;
        private System.Windows.Forms.Timer NotationTimer;
        private System.Windows.Forms.Timer SyncronizingTimer;
    }
}
