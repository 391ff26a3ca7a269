namespace Accountancey
{
	public partial class FrmRecive : ParentForm
	{
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRecive));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			btnExit = new System.Windows.Forms.Button();
			btnOk = new System.Windows.Forms.Button();
			tabControl1 = new System.Windows.Forms.TabControl();
			tpCash = new System.Windows.Forms.TabPage();
			dgvCash = new System.Windows.Forms.DataGridView();
			cellId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cellCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			cellInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cellDec = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cellAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Column6 = new System.Windows.Forms.DataGridViewImageColumn();
			FlagCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
			groupBox1 = new System.Windows.Forms.GroupBox();
			btnCashDelet = new System.Windows.Forms.Button();
			mcbcashInfo1 = new MyComponent.MComboBox();
			btnCashEdit = new System.Windows.Forms.Button();
			btnCashCancel = new System.Windows.Forms.Button();
			btnCashLoad = new System.Windows.Forms.Button();
			mtxtCashPrice = new MyTextBox.MoneyTextBox();
			gtxtCashDec = new MyTextBox.GeneralTextBox();
			btnCashOk = new System.Windows.Forms.Button();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			lblcashInfo = new System.Windows.Forms.Label();
			tpPerson = new System.Windows.Forms.TabPage();
			dgvPersonCheque = new System.Windows.Forms.DataGridView();
			Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cellState = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cellChek1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			cellchequeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cellExpireyDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cellBankinfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			CellPersonDec = new System.Windows.Forms.DataGridViewTextBoxColumn();
			celAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cellEdit = new System.Windows.Forms.DataGridViewImageColumn();
			FlagPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
			groupBox2 = new System.Windows.Forms.GroupBox();
			btnPersonDelet = new System.Windows.Forms.Button();
			btnPersonChequeSel = new System.Windows.Forms.Button();
			btnPersonchqUpdate = new System.Windows.Forms.Button();
			btnpersoncheqExit = new System.Windows.Forms.Button();
			btnPersonLoad = new System.Windows.Forms.Button();
			label4 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			btnPersonOk = new System.Windows.Forms.Button();
			label6 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			gtxtPersonChequeNum = new MyTextBox.GeneralTextBox();
			mcbPersonBankInfo = new MyComponent.MComboBox();
			mtxtPersonPrice = new MyTextBox.MoneyTextBox();
			gtxtPersonDec = new MyTextBox.GeneralTextBox();
			date3 = new Accountancey.User_Controls.Date();
			tpDraft = new System.Windows.Forms.TabPage();
			dgvDraft = new System.Windows.Forms.DataGridView();
			Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cellDraftCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			CellDraft_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
			CellBank_Info = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cellExDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cellAmount2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cellDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Column22 = new System.Windows.Forms.DataGridViewImageColumn();
			FlagDraft = new System.Windows.Forms.DataGridViewTextBoxColumn();
			groupBox3 = new System.Windows.Forms.GroupBox();
			btnDraftDelet = new System.Windows.Forms.Button();
			btnDraftBank = new System.Windows.Forms.Button();
			btnDraftUpdate = new System.Windows.Forms.Button();
			btnDraftExite = new System.Windows.Forms.Button();
			label12 = new System.Windows.Forms.Label();
			label13 = new System.Windows.Forms.Label();
			label14 = new System.Windows.Forms.Label();
			btnDraftOk = new System.Windows.Forms.Button();
			label15 = new System.Windows.Forms.Label();
			label16 = new System.Windows.Forms.Label();
			gtxtDraftNum = new MyTextBox.GeneralTextBox();
			mcbDraftBankInfo = new MyComponent.MComboBox();
			mtxtDraftPrice = new MyTextBox.MoneyTextBox();
			gtxtDraftDec = new MyTextBox.GeneralTextBox();
			date4 = new Accountancey.User_Controls.Date();
			gbbuttons1 = new System.Windows.Forms.GroupBox();
			button1 = new System.Windows.Forms.Button();
			button3 = new System.Windows.Forms.Button();
			label10 = new System.Windows.Forms.Label();
			label11 = new System.Windows.Forms.Label();
			lDocumentId = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			mlRecive = new MyComponent.MoneyLabel();
			statusStrip1 = new System.Windows.Forms.StatusStrip();
			lblAccept = new System.Windows.Forms.ToolStripStatusLabel();
			lblEdit = new System.Windows.Forms.ToolStripStatusLabel();
			lSearchlist = new System.Windows.Forms.ToolStripStatusLabel();
			lblCancel = new System.Windows.Forms.ToolStripStatusLabel();
			lblhelp = new System.Windows.Forms.ToolStripStatusLabel();
			cbCustomerType = new MyComponent.MComboBox();
			cbCustomerInfo1 = new MyComponent.MComboBox();
			cbCustomerInfo = new MyComponent.MComboBox();
			lSearch = new System.Windows.Forms.Label();
			lRecNum = new System.Windows.Forms.Label();
			label17 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			btnOkCreat = new System.Windows.Forms.Button();
			btnDelete = new System.Windows.Forms.Button();
			btnPrint = new System.Windows.Forms.Button();
			btnOkPrint = new System.Windows.Forms.Button();
			groupBox4 = new System.Windows.Forms.GroupBox();
			itxtCustomerCode = new MyTextBox.IntTextBox();
			lCustomerCode = new System.Windows.Forms.Label();
			gtxtPayFor = new MyTextBox.GeneralTextBox();
			L1 = new System.Windows.Forms.Label();
			L2 = new System.Windows.Forms.Label();
			L3 = new System.Windows.Forms.Label();
			mlCoustusPrice = new MyComponent.MoneyLabel();
			mlPeriodPrice = new MyComponent.MoneyLabel();
			groupBox5 = new System.Windows.Forms.GroupBox();
			groupBox6 = new System.Windows.Forms.GroupBox();
			label18 = new System.Windows.Forms.Label();
			mlPayable = new MyComponent.MoneyLabel();
			dateR = new Accountancey.User_Controls.Date();
			groupBox7 = new System.Windows.Forms.GroupBox();
			gtxtDescription = new MyTextBox.GeneralTextBox();
			label20 = new System.Windows.Forms.Label();
			btnSearchCustomer = new System.Windows.Forms.Button();
			btnCustomerInfo = new System.Windows.Forms.Button();
			btnEditCutomer = new System.Windows.Forms.Button();
			toolTip1 = new System.Windows.Forms.ToolTip(components);
			tabControl1.SuspendLayout();
			tpCash.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgvCash)).BeginInit();
			groupBox1.SuspendLayout();
			tpPerson.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgvPersonCheque)).BeginInit();
			groupBox2.SuspendLayout();
			tpDraft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgvDraft)).BeginInit();
			groupBox3.SuspendLayout();
			gbbuttons1.SuspendLayout();
			statusStrip1.SuspendLayout();
			groupBox4.SuspendLayout();
			groupBox5.SuspendLayout();
			groupBox6.SuspendLayout();
			groupBox7.SuspendLayout();
			this.SuspendLayout();
			//
			//btnExit
			//
			btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(btnExit, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(896802));
			btnExit.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(896820);
			btnExit.UseVisualStyleBackColor = true;
			btnExit.Click += new System.EventHandler(btnExit_Click);
			//
			//btnOk
			//
			resources.ApplyResources(btnOk, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(896838));
			btnOk.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(896852);
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += new System.EventHandler(btnOk_Click);
			//
			//tabControl1
			//
			tabControl1.Controls.Add(tpCash);
			tabControl1.Controls.Add(tpPerson);
			tabControl1.Controls.Add(tpDraft);
			resources.ApplyResources(tabControl1, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(896866));
			tabControl1.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(896892);
			tabControl1.SelectedIndex = 0;
			//
			//tpCash
			//
			tpCash.Controls.Add(dgvCash);
			tpCash.Controls.Add(groupBox1);
			resources.ApplyResources(tpCash, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(896918));
			tpCash.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(896934);
			tpCash.UseVisualStyleBackColor = true;
			//
			//dgvCash
			//
			dgvCash.AllowUserToAddRows = false;
			dgvCash.AllowUserToDeleteRows = false;
			dgvCash.AllowUserToResizeColumns = false;
			dgvCash.AllowUserToResizeRows = false;
			dgvCash.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font(eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(896950), 8.25f);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dgvCash.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			dgvCash.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvCash.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				cellId,
				cellCheck,
				cellInfo,
				cellDec,
				cellAmount,
				Column6,
				FlagCash
			});
			resources.ApplyResources(dgvCash, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(896966));
			dgvCash.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(896984);
			dgvCash.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dgvCash.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(dgvCash_RowPostPaint);
			dgvCash.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(dgvCash_RowsAdded);
			dgvCash.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(dgvCash_RowsRemoved);
			dgvCash.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvCash_CellContentClick);
			//
			//cellId
			//
			cellId.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897002);
			cellId.HeaderText = Accountancey.GlobalResources.Event_Type4.ee;
			cellId.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897010);
			cellId.ReadOnly = true;
			resources.ApplyResources(cellId, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897026));
			//
			//cellCheck
			//
			cellCheck.HeaderText = Accountancey.GlobalResources.Event_Type4.ee;
			cellCheck.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897042);
			cellCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			cellCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			resources.ApplyResources(cellCheck, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897064));
			//
			//cellInfo
			//
			cellInfo.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897086);
			resources.ApplyResources(cellInfo, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897098));
			cellInfo.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897118);
			cellInfo.ReadOnly = true;
			//
			//cellDec
			//
			cellDec.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897138);
			resources.ApplyResources(cellDec, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897164));
			cellDec.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897182);
			cellDec.ReadOnly = true;
			//
			//cellAmount
			//
			cellAmount.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897200);
			resources.ApplyResources(cellAmount, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897216));
			cellAmount.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897240);
			cellAmount.ReadOnly = true;
			//
			//Column6
			//
			Column6.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897264);
			resources.ApplyResources(Column6, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897276));
			Column6.Image = Accountancey.Properties.Resources.Edit;
			Column6.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897294);
			Column6.ReadOnly = true;
			Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			//
			//FlagCash
			//
			resources.ApplyResources(FlagCash, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897312));
			FlagCash.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897332);
			//
			//groupBox1
			//
			groupBox1.Controls.Add(btnCashDelet);
			groupBox1.Controls.Add(mcbcashInfo1);
			groupBox1.Controls.Add(btnCashEdit);
			groupBox1.Controls.Add(btnCashCancel);
			groupBox1.Controls.Add(btnCashLoad);
			groupBox1.Controls.Add(mtxtCashPrice);
			groupBox1.Controls.Add(gtxtCashDec);
			groupBox1.Controls.Add(btnCashOk);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(lblcashInfo);
			resources.ApplyResources(groupBox1, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897352));
			groupBox1.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897374);
			groupBox1.TabStop = false;
			//
			//btnCashDelet
			//
			resources.ApplyResources(btnCashDelet, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897396));
			btnCashDelet.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897424);
			btnCashDelet.UseVisualStyleBackColor = true;
			btnCashDelet.Click += new System.EventHandler(btnCashDelet_Click);
			//
			//mcbcashInfo1
			//
			mcbcashInfo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			mcbcashInfo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			mcbcashInfo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			mcbcashInfo1.FormattingEnabled = true;
			mcbcashInfo1.FormforDisplay = null;
			resources.ApplyResources(mcbcashInfo1, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897452));
			mcbcashInfo1.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897480);
			mcbcashInfo1.DropDown += new System.EventHandler(mcbcashInfo1_DropDown);
			//
			//btnCashEdit
			//
			resources.ApplyResources(btnCashEdit, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897508));
			btnCashEdit.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897534);
			btnCashEdit.UseVisualStyleBackColor = true;
			btnCashEdit.Click += new System.EventHandler(btnCashUpdate_Click);
			//
			//btnCashCancel
			//
			resources.ApplyResources(btnCashCancel, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897560));
			btnCashCancel.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897590);
			btnCashCancel.UseVisualStyleBackColor = true;
			btnCashCancel.Click += new System.EventHandler(btnCashCancel_Click);
			//
			//btnCashLoad
			//
			resources.ApplyResources(btnCashLoad, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897620));
			btnCashLoad.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897646);
			btnCashLoad.TabStop = false;
			btnCashLoad.UseVisualStyleBackColor = true;
			btnCashLoad.Click += new System.EventHandler(btnCashLoad_Click);
			//
			//mtxtCashPrice
			//
			mtxtCashPrice.Empty = true;
			resources.ApplyResources(mtxtCashPrice, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897672));
			mtxtCashPrice.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897702);
			mtxtCashPrice.Value = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897722);
			//
			//gtxtCashDec
			//
			gtxtCashDec.Empty = true;
			resources.ApplyResources(gtxtCashDec, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897732));
			gtxtCashDec.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897758);
			//
			//btnCashOk
			//
			resources.ApplyResources(btnCashOk, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897784));
			btnCashOk.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897806);
			btnCashOk.UseVisualStyleBackColor = true;
			btnCashOk.Click += new System.EventHandler(btnCashOk_Click);
			//
			//label1
			//
			resources.ApplyResources(label1, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897828));
			label1.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897844);
			//
			//label2
			//
			resources.ApplyResources(label2, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897860));
			label2.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897876);
			//
			//lblcashInfo
			//
			resources.ApplyResources(lblcashInfo, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897892));
			lblcashInfo.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897918);
			//
			//tpPerson
			//
			tpPerson.Controls.Add(dgvPersonCheque);
			tpPerson.Controls.Add(groupBox2);
			resources.ApplyResources(tpPerson, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897944));
			tpPerson.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897964);
			tpPerson.UseVisualStyleBackColor = true;
			//
			//dgvPersonCheque
			//
			dgvPersonCheque.AllowUserToAddRows = false;
			dgvPersonCheque.AllowUserToDeleteRows = false;
			dgvPersonCheque.AllowUserToResizeColumns = false;
			dgvPersonCheque.AllowUserToResizeRows = false;
			dgvPersonCheque.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font(eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(897984), 8.25f);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dgvPersonCheque.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			dgvPersonCheque.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvPersonCheque.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				Column7,
				cellState,
				cellChek1,
				cellchequeNumber,
				cellExpireyDate,
				cellBankinfo,
				CellPersonDec,
				celAmount,
				cellEdit,
				FlagPerson
			});
			resources.ApplyResources(dgvPersonCheque, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898000));
			dgvPersonCheque.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898034);
			dgvPersonCheque.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dgvPersonCheque.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(dgvPersonCheque_RowPostPaint);
			dgvPersonCheque.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(dgvPersonCheque_RowsAdded);
			dgvPersonCheque.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(dgvPersonCheque_RowsRemoved);
			dgvPersonCheque.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvPersonCheque_CellContentClick);
			//
			//Column7
			//
			Column7.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898068);
			Column7.HeaderText = Accountancey.GlobalResources.Event_Type4.ee;
			Column7.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898076);
			Column7.ReadOnly = true;
			resources.ApplyResources(Column7, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898094));
			//
			//cellState
			//
			resources.ApplyResources(cellState, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898112));
			cellState.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898134);
			//
			//cellChek1
			//
			cellChek1.HeaderText = Accountancey.GlobalResources.Event_Type4.ee;
			cellChek1.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898156);
			cellChek1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			cellChek1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			resources.ApplyResources(cellChek1, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898178));
			//
			//cellchequeNumber
			//
			cellchequeNumber.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898200);
			resources.ApplyResources(cellchequeNumber, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898228));
			cellchequeNumber.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898264);
			cellchequeNumber.ReadOnly = true;
			//
			//cellExpireyDate
			//
			cellExpireyDate.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898300);
			resources.ApplyResources(cellExpireyDate, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898326));
			cellExpireyDate.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898360);
			cellExpireyDate.ReadOnly = true;
			//
			//cellBankinfo
			//
			cellBankinfo.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898394);
			resources.ApplyResources(cellBankinfo, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898414));
			cellBankinfo.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898442);
			cellBankinfo.ReadOnly = true;
			//
			//CellPersonDec
			//
			CellPersonDec.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898470);
			resources.ApplyResources(CellPersonDec, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898492));
			CellPersonDec.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898522);
			CellPersonDec.ReadOnly = true;
			//
			//celAmount
			//
			celAmount.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898552);
			resources.ApplyResources(celAmount, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898568));
			celAmount.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898590);
			celAmount.ReadOnly = true;
			//
			//cellEdit
			//
			cellEdit.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898612);
			resources.ApplyResources(cellEdit, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898624));
			cellEdit.Image = Accountancey.Properties.Resources.Edit;
			cellEdit.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898644);
			cellEdit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			cellEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			//
			//FlagPerson
			//
			resources.ApplyResources(FlagPerson, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898664));
			FlagPerson.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898688);
			//
			//groupBox2
			//
			groupBox2.Controls.Add(btnPersonDelet);
			groupBox2.Controls.Add(btnPersonChequeSel);
			groupBox2.Controls.Add(btnPersonchqUpdate);
			groupBox2.Controls.Add(btnpersoncheqExit);
			groupBox2.Controls.Add(btnPersonLoad);
			groupBox2.Controls.Add(label4);
			groupBox2.Controls.Add(label5);
			groupBox2.Controls.Add(btnPersonOk);
			groupBox2.Controls.Add(label6);
			groupBox2.Controls.Add(label7);
			groupBox2.Controls.Add(label8);
			groupBox2.Controls.Add(gtxtPersonChequeNum);
			groupBox2.Controls.Add(mcbPersonBankInfo);
			groupBox2.Controls.Add(mtxtPersonPrice);
			groupBox2.Controls.Add(gtxtPersonDec);
			groupBox2.Controls.Add(date3);
			resources.ApplyResources(groupBox2, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898712));
			groupBox2.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898734);
			groupBox2.TabStop = false;
			//
			//btnPersonDelet
			//
			resources.ApplyResources(btnPersonDelet, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898756));
			btnPersonDelet.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898788);
			btnPersonDelet.UseVisualStyleBackColor = true;
			btnPersonDelet.Click += new System.EventHandler(btnPersonDelet_Click);
			//
			//btnPersonChequeSel
			//
			resources.ApplyResources(btnPersonChequeSel, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898820));
			btnPersonChequeSel.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898860);
			btnPersonChequeSel.UseVisualStyleBackColor = true;
			btnPersonChequeSel.Click += new System.EventHandler(btnPersonChequeSel_Click);
			//
			//btnPersonchqUpdate
			//
			resources.ApplyResources(btnPersonchqUpdate, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898900));
			btnPersonchqUpdate.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898940);
			btnPersonchqUpdate.UseVisualStyleBackColor = true;
			btnPersonchqUpdate.Click += new System.EventHandler(btnPersonchqUpdate_Click);
			//
			//btnpersoncheqExit
			//
			resources.ApplyResources(btnpersoncheqExit, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(898980));
			btnpersoncheqExit.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899018);
			btnpersoncheqExit.UseVisualStyleBackColor = true;
			btnpersoncheqExit.Click += new System.EventHandler(btnpersoncheqExit_Click);
			//
			//btnPersonLoad
			//
			resources.ApplyResources(btnPersonLoad, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899056));
			btnPersonLoad.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899086);
			btnPersonLoad.TabStop = false;
			btnPersonLoad.UseVisualStyleBackColor = true;
			//
			//label4
			//
			resources.ApplyResources(label4, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899116));
			label4.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899132);
			//
			//label5
			//
			resources.ApplyResources(label5, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899148));
			label5.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899164);
			//
			//btnPersonOk
			//
			resources.ApplyResources(btnPersonOk, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899180));
			btnPersonOk.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899206);
			btnPersonOk.UseVisualStyleBackColor = true;
			btnPersonOk.Click += new System.EventHandler(btnPersonOk_Click);
			//
			//label6
			//
			resources.ApplyResources(label6, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899232));
			label6.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899248);
			//
			//label7
			//
			resources.ApplyResources(label7, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899264));
			label7.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899280);
			//
			//label8
			//
			resources.ApplyResources(label8, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899296));
			label8.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899312);
			//
			//gtxtPersonChequeNum
			//
			gtxtPersonChequeNum.Empty = true;
			resources.ApplyResources(gtxtPersonChequeNum, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899328));
			gtxtPersonChequeNum.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899370);
			//
			//mcbPersonBankInfo
			//
			mcbPersonBankInfo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			mcbPersonBankInfo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			mcbPersonBankInfo.FormattingEnabled = true;
			mcbPersonBankInfo.FormforDisplay = null;
			resources.ApplyResources(mcbPersonBankInfo, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899412));
			mcbPersonBankInfo.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899450);
			mcbPersonBankInfo.DropDown += new System.EventHandler(mcbPersonBankInfo_DropDown);
			//
			//mtxtPersonPrice
			//
			mtxtPersonPrice.Empty = true;
			resources.ApplyResources(mtxtPersonPrice, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899488));
			mtxtPersonPrice.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899522);
			mtxtPersonPrice.Value = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899542);
			//
			//gtxtPersonDec
			//
			gtxtPersonDec.Empty = true;
			resources.ApplyResources(gtxtPersonDec, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899556));
			gtxtPersonDec.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899586);
			//
			//date3
			//
			date3.Day1 = new decimal(new int[] {
				20,
				0,
				0,
				0
			});
			resources.ApplyResources(date3, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899616));
			date3.MiladiEndDate = new System.DateTime(2014, 5, 10, 23, 59, 59, 0);
			date3.MiladiStartDate = new System.DateTime(2014, 5, 10, 0, 0, 0, 0);
			date3.Month1 = new decimal(new int[] {
				2,
				0,
				0,
				0
			});
			date3.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899630);
			date3.Year1 = new decimal(new int[] {
				1393,
				0,
				0,
				0
			});
			//
			//tpDraft
			//
			tpDraft.Controls.Add(dgvDraft);
			tpDraft.Controls.Add(groupBox3);
			resources.ApplyResources(tpDraft, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899644));
			tpDraft.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899662);
			tpDraft.UseVisualStyleBackColor = true;
			//
			//dgvDraft
			//
			dgvDraft.AllowUserToAddRows = false;
			dgvDraft.AllowUserToDeleteRows = false;
			dgvDraft.AllowUserToResizeColumns = false;
			dgvDraft.AllowUserToResizeRows = false;
			dgvDraft.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font(eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899680), 8.25f);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dgvDraft.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			dgvDraft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvDraft.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				Column15,
				cellDraftCheck,
				CellDraft_Number,
				CellBank_Info,
				cellExDate,
				cellAmount2,
				cellDescription,
				Column22,
				FlagDraft
			});
			resources.ApplyResources(dgvDraft, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899696));
			dgvDraft.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899716);
			dgvDraft.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dgvDraft.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(dgvDraft_RowPostPaint);
			dgvDraft.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(dgvDraft_RowsAdded);
			dgvDraft.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(dgvDraft_RowsRemoved);
			dgvDraft.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvDraft_CellContentClick);
			//
			//Column15
			//
			Column15.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899736);
			Column15.HeaderText = Accountancey.GlobalResources.Event_Type4.ee;
			Column15.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899744);
			Column15.ReadOnly = true;
			resources.ApplyResources(Column15, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899764));
			//
			//cellDraftCheck
			//
			cellDraftCheck.HeaderText = Accountancey.GlobalResources.Event_Type4.ee;
			cellDraftCheck.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899784);
			cellDraftCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			cellDraftCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			resources.ApplyResources(cellDraftCheck, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899816));
			//
			//CellDraft_Number
			//
			CellDraft_Number.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899848);
			resources.ApplyResources(CellDraft_Number, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899876));
			CellDraft_Number.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899912);
			CellDraft_Number.ReadOnly = true;
			//
			//CellBank_Info
			//
			CellBank_Info.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899948);
			resources.ApplyResources(CellBank_Info, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(899970));
			CellBank_Info.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900000);
			CellBank_Info.ReadOnly = true;
			//
			//cellExDate
			//
			cellExDate.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900030);
			resources.ApplyResources(cellExDate, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900046));
			cellExDate.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900070);
			cellExDate.ReadOnly = true;
			//
			//cellAmount2
			//
			cellAmount2.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900094);
			resources.ApplyResources(cellAmount2, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900106));
			cellAmount2.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900132);
			cellAmount2.ReadOnly = true;
			//
			//cellDescription
			//
			cellDescription.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900158);
			resources.ApplyResources(cellDescription, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900184));
			cellDescription.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900218);
			cellDescription.ReadOnly = true;
			//
			//Column22
			//
			Column22.DataPropertyName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900252);
			resources.ApplyResources(Column22, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900264));
			Column22.Image = Accountancey.Properties.Resources.Edit;
			Column22.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900284);
			Column22.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			Column22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			//
			//FlagDraft
			//
			resources.ApplyResources(FlagDraft, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900304));
			FlagDraft.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900326);
			//
			//groupBox3
			//
			groupBox3.Controls.Add(btnDraftDelet);
			groupBox3.Controls.Add(btnDraftBank);
			groupBox3.Controls.Add(btnDraftUpdate);
			groupBox3.Controls.Add(btnDraftExite);
			groupBox3.Controls.Add(label12);
			groupBox3.Controls.Add(label13);
			groupBox3.Controls.Add(label14);
			groupBox3.Controls.Add(btnDraftOk);
			groupBox3.Controls.Add(label15);
			groupBox3.Controls.Add(label16);
			groupBox3.Controls.Add(gtxtDraftNum);
			groupBox3.Controls.Add(mcbDraftBankInfo);
			groupBox3.Controls.Add(mtxtDraftPrice);
			groupBox3.Controls.Add(gtxtDraftDec);
			groupBox3.Controls.Add(date4);
			resources.ApplyResources(groupBox3, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900348));
			groupBox3.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900370);
			groupBox3.TabStop = false;
			//
			//btnDraftDelet
			//
			resources.ApplyResources(btnDraftDelet, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900392));
			btnDraftDelet.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900422);
			btnDraftDelet.UseVisualStyleBackColor = true;
			btnDraftDelet.Click += new System.EventHandler(btnDraftDelet_Click);
			//
			//btnDraftBank
			//
			resources.ApplyResources(btnDraftBank, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900452));
			btnDraftBank.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900480);
			btnDraftBank.TabStop = false;
			btnDraftBank.UseVisualStyleBackColor = true;
			btnDraftBank.Click += new System.EventHandler(btnDraftBank_Click);
			//
			//btnDraftUpdate
			//
			resources.ApplyResources(btnDraftUpdate, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900508));
			btnDraftUpdate.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900540);
			btnDraftUpdate.UseVisualStyleBackColor = true;
			btnDraftUpdate.Click += new System.EventHandler(btnDraftUpdate_Click);
			//
			//btnDraftExite
			//
			resources.ApplyResources(btnDraftExite, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900572));
			btnDraftExite.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900602);
			btnDraftExite.UseVisualStyleBackColor = true;
			btnDraftExite.Click += new System.EventHandler(btnDraftExite_Click);
			//
			//label12
			//
			resources.ApplyResources(label12, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900632));
			label12.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900650);
			//
			//label13
			//
			resources.ApplyResources(label13, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900668));
			label13.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900686);
			//
			//label14
			//
			resources.ApplyResources(label14, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900704));
			label14.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900722);
			//
			//btnDraftOk
			//
			resources.ApplyResources(btnDraftOk, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900740));
			btnDraftOk.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900764);
			btnDraftOk.UseVisualStyleBackColor = true;
			btnDraftOk.Click += new System.EventHandler(btnDraftOk_Click);
			//
			//label15
			//
			resources.ApplyResources(label15, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900788));
			label15.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900806);
			//
			//label16
			//
			resources.ApplyResources(label16, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900824));
			label16.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900842);
			//
			//gtxtDraftNum
			//
			gtxtDraftNum.Empty = true;
			resources.ApplyResources(gtxtDraftNum, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900860));
			gtxtDraftNum.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900888);
			//
			//mcbDraftBankInfo
			//
			mcbDraftBankInfo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			mcbDraftBankInfo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			mcbDraftBankInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			mcbDraftBankInfo.FormattingEnabled = true;
			mcbDraftBankInfo.FormforDisplay = null;
			resources.ApplyResources(mcbDraftBankInfo, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900916));
			mcbDraftBankInfo.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900952);
			mcbDraftBankInfo.TabStop = false;
			mcbDraftBankInfo.DropDown += new System.EventHandler(mcbDraftBankInfo_DropDown);
			//
			//mtxtDraftPrice
			//
			mtxtDraftPrice.Empty = true;
			resources.ApplyResources(mtxtDraftPrice, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(900988));
			mtxtDraftPrice.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901020);
			mtxtDraftPrice.Value = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901032);
			//
			//gtxtDraftDec
			//
			gtxtDraftDec.Empty = true;
			resources.ApplyResources(gtxtDraftDec, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901052));
			gtxtDraftDec.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901080);
			//
			//date4
			//
			date4.Day1 = new decimal(new int[] {
				20,
				0,
				0,
				0
			});
			resources.ApplyResources(date4, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901108));
			date4.MiladiEndDate = new System.DateTime(2014, 5, 10, 23, 59, 59, 0);
			date4.MiladiStartDate = new System.DateTime(2014, 5, 10, 0, 0, 0, 0);
			date4.Month1 = new decimal(new int[] {
				2,
				0,
				0,
				0
			});
			date4.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901122);
			date4.Year1 = new decimal(new int[] {
				1393,
				0,
				0,
				0
			});
			//
			//gbbuttons1
			//
			gbbuttons1.Controls.Add(button1);
			gbbuttons1.Controls.Add(button3);
			resources.ApplyResources(gbbuttons1, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901136));
			gbbuttons1.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901160);
			gbbuttons1.TabStop = false;
			//
			//button1
			//
			button1.BackgroundImage = Accountancey.Properties.Resources.Search_icon;
			resources.ApplyResources(button1, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901184));
			button1.Cursor = System.Windows.Forms.Cursors.Hand;
			button1.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901202);
			button1.TabStop = false;
			toolTip1.SetToolTip(button1, resources.GetString(eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901220)));
			button1.UseVisualStyleBackColor = true;
			//
			//button3
			//
			button3.BackgroundImage = Accountancey.Properties.Resources.icon_add;
			resources.ApplyResources(button3, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901254));
			button3.Cursor = System.Windows.Forms.Cursors.Hand;
			button3.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901272);
			button3.TabStop = false;
			toolTip1.SetToolTip(button3, resources.GetString(eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901290)));
			button3.UseVisualStyleBackColor = true;
			//
			//label10
			//
			resources.ApplyResources(label10, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901324));
			label10.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901342);
			//
			//label11
			//
			resources.ApplyResources(label11, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901360));
			label11.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901378);
			//
			//lDocumentId
			//
			resources.ApplyResources(lDocumentId, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901396));
			lDocumentId.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901422);
			//
			//label3
			//
			resources.ApplyResources(label3, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901448));
			label3.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901464);
			//
			//mlRecive
			//
			resources.ApplyResources(mlRecive, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901480));
			mlRecive.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901500);
			mlRecive.Value = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901520);
			//
			//statusStrip1
			//
			statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				lblAccept,
				lblEdit,
				lSearchlist,
				lblCancel,
				lblhelp
			});
			resources.ApplyResources(statusStrip1, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901526));
			statusStrip1.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901554);
			//
			//lblAccept
			//
			lblAccept.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			lblAccept.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901582);
			resources.ApplyResources(lblAccept, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901604));
			//
			//lblEdit
			//
			lblEdit.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			lblEdit.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901626);
			resources.ApplyResources(lblEdit, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901644));
			//
			//lSearchlist
			//
			lSearchlist.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901662);
			resources.ApplyResources(lSearchlist, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901688));
			//
			//lblCancel
			//
			lblCancel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			lblCancel.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901714);
			resources.ApplyResources(lblCancel, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901736));
			//
			//lblhelp
			//
			lblhelp.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901758);
			resources.ApplyResources(lblhelp, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901776));
			//
			//cbCustomerType
			//
			cbCustomerType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cbCustomerType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbCustomerType.BackColor = System.Drawing.Color.White;
			cbCustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbCustomerType.FormattingEnabled = true;
			cbCustomerType.FormforDisplay = null;
			cbCustomerType.Items.AddRange(new object[] {
				resources.GetString(eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901794)),
				resources.GetString(eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901838))
			});
			resources.ApplyResources(cbCustomerType, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901884));
			cbCustomerType.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901916);
			//
			//cbCustomerInfo1
			//
			cbCustomerInfo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cbCustomerInfo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbCustomerInfo1.BackColor = System.Drawing.Color.White;
			cbCustomerInfo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbCustomerInfo1.FormattingEnabled = true;
			cbCustomerInfo1.FormforDisplay = null;
			resources.ApplyResources(cbCustomerInfo1, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901948));
			cbCustomerInfo1.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(901982);
			//
			//cbCustomerInfo
			//
			cbCustomerInfo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cbCustomerInfo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbCustomerInfo.BackColor = System.Drawing.Color.White;
			cbCustomerInfo.FormattingEnabled = true;
			cbCustomerInfo.FormforDisplay = null;
			resources.ApplyResources(cbCustomerInfo, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902016));
			cbCustomerInfo.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902048);
			cbCustomerInfo.SelectedIndexChanged += new System.EventHandler(cbCustomerInfo_SelectedIndexChanged);
			cbCustomerInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(cbCustomerInfo_KeyDown);
			//
			//lSearch
			//
			lSearch.Image = Accountancey.Properties.Resources.Search_icon;
			resources.ApplyResources(lSearch, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902080));
			lSearch.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902098);
			lSearch.Click += new System.EventHandler(lSearch_Click);
			//
			//lRecNum
			//
			lRecNum.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(lRecNum, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902116));
			lRecNum.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902134);
			//
			//label17
			//
			resources.ApplyResources(label17, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902152));
			label17.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902170);
			//
			//label9
			//
			resources.ApplyResources(label9, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902188));
			label9.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902204);
			//
			//btnOkCreat
			//
			resources.ApplyResources(btnOkCreat, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902220));
			btnOkCreat.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902244);
			btnOkCreat.UseVisualStyleBackColor = true;
			btnOkCreat.Click += new System.EventHandler(btnOkCreat_Click);
			//
			//btnDelete
			//
			resources.ApplyResources(btnDelete, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902268));
			btnDelete.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902290);
			btnDelete.UseVisualStyleBackColor = true;
			btnDelete.Click += new System.EventHandler(btnDelete_Click);
			//
			//btnPrint
			//
			resources.ApplyResources(btnPrint, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902312));
			btnPrint.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902332);
			btnPrint.UseVisualStyleBackColor = true;
			//
			//btnOkPrint
			//
			resources.ApplyResources(btnOkPrint, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902352));
			btnOkPrint.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902376);
			btnOkPrint.UseVisualStyleBackColor = true;
			btnOkPrint.Click += new System.EventHandler(btnOkPrint_Click);
			//
			//groupBox4
			//
			groupBox4.Controls.Add(gbbuttons1);
			groupBox4.Controls.Add(itxtCustomerCode);
			groupBox4.Controls.Add(lCustomerCode);
			groupBox4.Controls.Add(cbCustomerInfo);
			groupBox4.Controls.Add(label11);
			groupBox4.Controls.Add(label10);
			groupBox4.Controls.Add(cbCustomerType);
			resources.ApplyResources(groupBox4, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902400));
			groupBox4.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902422);
			groupBox4.TabStop = false;
			//
			//itxtCustomerCode
			//
			itxtCustomerCode.Empty = true;
			resources.ApplyResources(itxtCustomerCode, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902444));
			itxtCustomerCode.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902480);
			itxtCustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(gtxtCustomerCode_KeyDown);
			itxtCustomerCode.Leave += new System.EventHandler(gtxtCustomerCode_Leave);
			//
			//lCustomerCode
			//
			resources.ApplyResources(lCustomerCode, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902516));
			lCustomerCode.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902546);
			//
			//gtxtPayFor
			//
			gtxtPayFor.Empty = true;
			resources.ApplyResources(gtxtPayFor, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902576));
			gtxtPayFor.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902600);
			//
			//L1
			//
			resources.ApplyResources(L1, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902624));
			L1.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902632);
			//
			//L2
			//
			resources.ApplyResources(L2, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902640));
			L2.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902648);
			//
			//L3
			//
			resources.ApplyResources(L3, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902656));
			L3.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902664);
			//
			//mlCoustusPrice
			//
			resources.ApplyResources(mlCoustusPrice, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902672));
			mlCoustusPrice.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902704);
			mlCoustusPrice.Value = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902736);
			//
			//mlPeriodPrice
			//
			resources.ApplyResources(mlPeriodPrice, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902742));
			mlPeriodPrice.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902772);
			mlPeriodPrice.Value = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902802);
			//
			//groupBox5
			//
			groupBox5.Controls.Add(gtxtPayFor);
			groupBox5.Controls.Add(L1);
			resources.ApplyResources(groupBox5, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902808));
			groupBox5.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902830);
			groupBox5.TabStop = false;
			//
			//groupBox6
			//
			groupBox6.Controls.Add(label18);
			groupBox6.Controls.Add(mlPayable);
			groupBox6.Controls.Add(mlPeriodPrice);
			groupBox6.Controls.Add(L2);
			groupBox6.Controls.Add(L3);
			groupBox6.Controls.Add(mlCoustusPrice);
			resources.ApplyResources(groupBox6, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902852));
			groupBox6.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902874);
			groupBox6.TabStop = false;
			//
			//label18
			//
			resources.ApplyResources(label18, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902896));
			label18.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902914);
			//
			//mlPayable
			//
			resources.ApplyResources(mlPayable, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902932));
			mlPayable.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902954);
			mlPayable.Value = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902976);
			//
			//dateR
			//
			dateR.Day1 = new decimal(new int[] {
				20,
				0,
				0,
				0
			});
			resources.ApplyResources(dateR, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902982));
			dateR.MiladiEndDate = new System.DateTime(2014, 5, 10, 23, 59, 59, 0);
			dateR.MiladiStartDate = new System.DateTime(2014, 5, 10, 0, 0, 0, 0);
			dateR.Month1 = new decimal(new int[] {
				2,
				0,
				0,
				0
			});
			dateR.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(902996);
			dateR.Year1 = new decimal(new int[] {
				1393,
				0,
				0,
				0
			});
			//
			//groupBox7
			//
			groupBox7.Controls.Add(gtxtDescription);
			groupBox7.Controls.Add(label20);
			resources.ApplyResources(groupBox7, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(903010));
			groupBox7.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(903032);
			groupBox7.TabStop = false;
			//
			//gtxtDescription
			//
			gtxtDescription.Empty = true;
			resources.ApplyResources(gtxtDescription, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(903054));
			gtxtDescription.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(903088);
			//
			//label20
			//
			resources.ApplyResources(label20, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(903122));
			label20.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(903140);
			//
			//btnSearchCustomer
			//
			btnSearchCustomer.BackgroundImage = Accountancey.Properties.Resources.Search_icon;
			resources.ApplyResources(btnSearchCustomer, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(903158));
			btnSearchCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
			btnSearchCustomer.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(903196);
			btnSearchCustomer.TabStop = false;
			btnSearchCustomer.UseVisualStyleBackColor = true;
			//
			//btnCustomerInfo
			//
			btnCustomerInfo.BackgroundImage = Accountancey.Properties.Resources.icon_add;
			resources.ApplyResources(btnCustomerInfo, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(903234));
			btnCustomerInfo.Cursor = System.Windows.Forms.Cursors.Hand;
			btnCustomerInfo.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(903268);
			btnCustomerInfo.TabStop = false;
			btnCustomerInfo.UseVisualStyleBackColor = true;
			//
			//btnEditCutomer
			//
			btnEditCutomer.BackgroundImage = Accountancey.Properties.Resources.Edit;
			resources.ApplyResources(btnEditCutomer, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(903302));
			btnEditCutomer.Cursor = System.Windows.Forms.Cursors.Hand;
			btnEditCutomer.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(903334);
			btnEditCutomer.TabStop = false;
			btnEditCutomer.UseVisualStyleBackColor = true;
			//
			//FrmRecive
			//
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			resources.ApplyResources(this, eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(903366));
			Controls.Add(groupBox7);
			Controls.Add(groupBox6);
			Controls.Add(groupBox5);
			Controls.Add(groupBox4);
			Controls.Add(btnOkCreat);
			Controls.Add(label9);
			Controls.Add(btnDelete);
			Controls.Add(dateR);
			Controls.Add(lDocumentId);
			Controls.Add(btnPrint);
			Controls.Add(btnOkPrint);
			Controls.Add(lSearch);
			Controls.Add(statusStrip1);
			Controls.Add(lRecNum);
			Controls.Add(label3);
			Controls.Add(mlRecive);
			Controls.Add(label17);
			Controls.Add(btnExit);
			Controls.Add(btnOk);
			Controls.Add(tabControl1);
			Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(903380);
			Load += new System.EventHandler(FrmRecive_Load);
			KeyDown += new System.Windows.Forms.KeyEventHandler(FrmRecive_KeyDown);
			tabControl1.ResumeLayout(false);
			tpCash.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(dgvCash)).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			tpPerson.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(dgvPersonCheque)).EndInit();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			tpDraft.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(dgvDraft)).EndInit();
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			gbbuttons1.ResumeLayout(false);
			statusStrip1.ResumeLayout(false);
			statusStrip1.PerformLayout();
			groupBox4.ResumeLayout(false);
			groupBox4.PerformLayout();
			groupBox5.ResumeLayout(false);
			groupBox5.PerformLayout();
			groupBox6.ResumeLayout(false);
			groupBox6.PerformLayout();
			groupBox7.ResumeLayout(false);
			groupBox7.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
