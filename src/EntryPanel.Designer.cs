using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

public sealed partial class EntryPanel : UserControl
{
    // Windows Form Designer generated code
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryPanel));
        this.lineGrid = new System.Windows.Forms.DataGridView();
        this.addressBox = new System.Windows.Forms.TextBox();
        this.priceBox = new System.Windows.Forms.TextBox();
        this.comboLabel = new System.Windows.Forms.Label();
        this.dateLabel = new System.Windows.Forms.Label();
        this.totalLabel = new System.Windows.Forms.Label();
        this.customerBox = new System.Windows.Forms.TextBox();
        this.orderNumberBox = new System.Windows.Forms.TextBox();
        this.statusLabel = new System.Windows.Forms.Label();
        this.documentDatePicker = new System.Windows.Forms.DateTimePicker();
        this.searchResultsGrid = new System.Windows.Forms.DataGridView();
        this.searchPanel = new System.Windows.Forms.Panel();
        this.closeSearchButton = new System.Windows.Forms.Button();
        this.clearFiltersButton = new System.Windows.Forms.Button();
        this.statusTextLabel = new System.Windows.Forms.Label();
        this.categoryCombo = new System.Windows.Forms.ComboBox();
        this.filterLabel = new System.Windows.Forms.Label();
        this.runSearchButton = new System.Windows.Forms.Button();
        this.headerLabel = new System.Windows.Forms.Label();
        this.footerLabel = new System.Windows.Forms.Label();
        this.nameFilterBox = new System.Windows.Forms.TextBox();
        this.codeFilterBox = new System.Windows.Forms.TextBox();
        this.loadTimer = new System.Windows.Forms.Timer(this.components);
        this.customerCombo = new System.Windows.Forms.ComboBox();
        this.overlayPanel = new System.Windows.Forms.Panel();
        this.lineMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.showEntriesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.gridMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.deleteLineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.entriesPanel = new System.Windows.Forms.Panel();
        this.addEntryButton = new System.Windows.Forms.Button();
        this.saveEntriesButton = new System.Windows.Forms.Button();
        this.entriesLabel = new System.Windows.Forms.Label();
        this.closeEntriesButton = new System.Windows.Forms.Button();
        this.entryGrid = new System.Windows.Forms.DataGridView();
        this.entryMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.openEntryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.searchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.searchMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.entryActionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.entryDatePicker = new System.Windows.Forms.DateTimePicker();
        this.printDialog = new System.Windows.Forms.PrintDialog();
        this.printPreview = new System.Windows.Forms.PrintPreviewDialog();
        this.printDocument = new System.Drawing.Printing.PrintDocument();
        this.noteLabel = new System.Windows.Forms.Label();
        this.nextOrderNumberButton = new System.Windows.Forms.Button();
        this.deliveryNumberBox = new System.Windows.Forms.TextBox();
        this.locationLabel = new System.Windows.Forms.Label();
        this.deliveryDatePicker = new System.Windows.Forms.DateTimePicker();
        this.dateRangeLabel = new System.Windows.Forms.Label();
        this.periodLabel = new System.Windows.Forms.Label();
        this.invoiceNumberBox = new System.Windows.Forms.TextBox();
        this.nextInvoiceNumberButton = new System.Windows.Forms.Button();
        this.invoiceDatePicker = new System.Windows.Forms.DateTimePicker();
        this.endDateLabel = new System.Windows.Forms.Label();
        this.deliveryPanel = new System.Windows.Forms.Panel();
        this.separateNumberBox = new System.Windows.Forms.TextBox();
        this.deliveryLocationBox = new System.Windows.Forms.TextBox();
        this.invoicePanel = new System.Windows.Forms.Panel();
        this.cancelDetailsButton = new System.Windows.Forms.Button();
        this.saveDetailsButton = new System.Windows.Forms.Button();
        this.totalsPanel = new System.Windows.Forms.Panel();
        this.rateOnChargeCheck = new System.Windows.Forms.CheckBox();
        this.rateBox = new System.Windows.Forms.TextBox();
        this.grandTotalBox = new System.Windows.Forms.TextBox();
        this.rateAmountBox = new System.Windows.Forms.TextBox();
        this.extraChargeBox = new System.Windows.Forms.TextBox();
        this.paidBox = new System.Windows.Forms.TextBox();
        this.rateCaptionBox = new System.Windows.Forms.TextBox();
        this.extraChargeCaptionBox = new System.Windows.Forms.TextBox();
        this.balanceLabel = new System.Windows.Forms.Label();
        this.subtotalBox = new System.Windows.Forms.TextBox();
        this.reasonLabel = new System.Windows.Forms.Label();
        this.effectiveDateBox = new System.Windows.Forms.DateTimePicker();
        this.headerPanel = new System.Windows.Forms.Panel();
        this.oneDatePanel = new System.Windows.Forms.Panel();
        this.blankDateBox = new System.Windows.Forms.TextBox();
        this.orderNumberPanel = new System.Windows.Forms.Panel();
        this.orderLocationBox = new System.Windows.Forms.TextBox();
        this.modeLabel = new System.Windows.Forms.Label();
        this.optionsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.oneDateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.rowMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.printMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.previewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.closeSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.closeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.saveSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.sortMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.reloadButton = new System.Windows.Forms.Button();
        this.invoiceDetailsButton = new System.Windows.Forms.Button();
        this.insertButton = new System.Windows.Forms.Button();
        this.printButton = new System.Windows.Forms.Button();
        this.saveButton = new System.Windows.Forms.Button();
        this.previewButton = new System.Windows.Forms.Button();
        this.addLineButton = new System.Windows.Forms.Button();
        this.lockButton = new System.Windows.Forms.Button();
        this.closeConfirmPanel = new System.Windows.Forms.Panel();
        this.closeOkButton = new System.Windows.Forms.Button();
        this.closeCancelButton = new System.Windows.Forms.Button();
        this.warningLabel = new System.Windows.Forms.Label();
        this.buttonPanel = new System.Windows.Forms.Panel();
        this.hintLabel = new System.Windows.Forms.Label();
        this.memoBox = new System.Windows.Forms.TextBox();
        this.customerChooserPanel = new System.Windows.Forms.Panel();
        this.customerChooserOkButton = new System.Windows.Forms.Button();
        this.captionLabel = new System.Windows.Forms.Label();
        this.customerChooser = new OwnerEditor();
        this.vatBox = new System.Windows.Forms.TextBox();
        this.hideMemoButton = new System.Windows.Forms.Button();
        this.lineDatePicker = new System.Windows.Forms.DateTimePicker();
        this.logoBox = new System.Windows.Forms.PictureBox();
        this.optionsButton = new System.Windows.Forms.Button();
        this.chooseCustomerButton = new System.Windows.Forms.Button();
        this.memoButton = new System.Windows.Forms.Button();
        this.refreshButton = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.lineGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchResultsGrid)).BeginInit();
        this.searchPanel.SuspendLayout();
        this.lineMenu.SuspendLayout();
        this.entriesPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.entryGrid)).BeginInit();
        this.entryMenu.SuspendLayout();
        this.deliveryPanel.SuspendLayout();
        this.invoicePanel.SuspendLayout();
        this.totalsPanel.SuspendLayout();
        this.headerPanel.SuspendLayout();
        this.oneDatePanel.SuspendLayout();
        this.orderNumberPanel.SuspendLayout();
        this.optionsMenu.SuspendLayout();
        this.closeConfirmPanel.SuspendLayout();
        this.buttonPanel.SuspendLayout();
        this.customerChooserPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.logoBox)).BeginInit();
        this.SuspendLayout();
        // 
        // lineGrid
        // 
        this.lineGrid.AllowUserToAddRows = false;
        this.lineGrid.AllowUserToDeleteRows = false;
        this.lineGrid.AllowUserToResizeRows = false;
        this.lineGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
        | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right;
        this.lineGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.lineGrid.BackgroundColor = System.Drawing.Color.White;
        this.lineGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lineGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.lineGrid.EnableHeadersVisualStyles = false;
        this.lineGrid.Location = new System.Drawing.Point(11, 78);
        this.lineGrid.Name = "dgvData";
        this.lineGrid.RowHeadersVisible = false;
        this.lineGrid.Size = new System.Drawing.Size(886, 365);
        this.lineGrid.TabIndex = 0;
        this.lineGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.OnCellBeginEdit);
        this.lineGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnLineCellClick);
        this.lineGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellValueChanged);
        this.lineGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChanged);
        this.lineGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.OnEditingControlShowing);
        // 
        // addressBox
        // 
        this.addressBox.Location = new System.Drawing.Point(764, 384);
        this.addressBox.Multiline = true;
        this.addressBox.Name = "txbTIN";
        this.addressBox.Size = new System.Drawing.Size(60, 47);
        this.addressBox.TabIndex = 10;
        this.addressBox.Visible = false;
        // 
        // priceBox
        // 
        this.priceBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.priceBox.Location = new System.Drawing.Point(693, 384);
        this.priceBox.Multiline = true;
        this.priceBox.Name = "txbBusinessStyle";
        this.priceBox.Size = new System.Drawing.Size(59, 47);
        this.priceBox.TabIndex = 11;
        this.priceBox.Visible = false;
        // 
        // comboLabel
        // 
        this.comboLabel.AutoSize = true;
        this.comboLabel.ForeColor = System.Drawing.Color.Black;
        this.comboLabel.Location = new System.Drawing.Point(8, 35);
        this.comboLabel.Name = "Label4";
        this.comboLabel.Size = new System.Drawing.Size(51, 13);
        this.comboLabel.TabIndex = 12;
        this.comboLabel.Text = "Customer";
        // 
        // dateLabel
        // 
        this.dateLabel.AutoSize = true;
        this.dateLabel.ForeColor = System.Drawing.Color.Black;
        this.dateLabel.Location = new System.Drawing.Point(4, 1);
        this.dateLabel.Name = "Label3";
        this.dateLabel.Size = new System.Drawing.Size(83, 13);
        this.dateLabel.TabIndex = 22;
        this.dateLabel.Text = "Customer Code";
        // 
        // totalLabel
        // 
        this.totalLabel.AutoSize = true;
        this.totalLabel.ForeColor = System.Drawing.Color.Black;
        this.totalLabel.Location = new System.Drawing.Point(134, 1);
        this.totalLabel.Name = "Label2";
        this.totalLabel.Size = new System.Drawing.Size(56, 13);
        this.totalLabel.TabIndex = 23;
        this.totalLabel.Text = "Customer ID";
        // 
        // customerBox
        // 
        this.customerBox.BackColor = System.Drawing.Color.White;
        this.customerBox.Location = new System.Drawing.Point(7, 15);
        this.customerBox.Name = "txbName";
        this.customerBox.Size = new System.Drawing.Size(122, 20);
        this.customerBox.TabIndex = 31;
        this.customerBox.TextChanged += new System.EventHandler(this.OnFieldChanged);
        // 
        // orderNumberBox
        // 
        this.orderNumberBox.Location = new System.Drawing.Point(44, 14);
        this.orderNumberBox.Name = "cbxCustomer";
        this.orderNumberBox.Size = new System.Drawing.Size(85, 20);
        this.orderNumberBox.TabIndex = 30;
        this.orderNumberBox.Text = "0";
        this.orderNumberBox.TextChanged += new System.EventHandler(this.OnFieldChanged);
        // 
        // statusLabel
        // 
        this.statusLabel.AutoSize = true;
        this.statusLabel.ForeColor = System.Drawing.Color.Black;
        this.statusLabel.Location = new System.Drawing.Point(1, 1);
        this.statusLabel.Name = "Label1";
        this.statusLabel.Size = new System.Drawing.Size(65, 13);
        this.statusLabel.TabIndex = 43;
        this.statusLabel.Text = "Trans. Date";
        // 
        // documentDatePicker
        // 
        this.documentDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.documentDatePicker.Location = new System.Drawing.Point(137, 15);
        this.documentDatePicker.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
        this.documentDatePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
        this.documentDatePicker.Name = "dtpDate";
        this.documentDatePicker.Size = new System.Drawing.Size(111, 20);
        this.documentDatePicker.TabIndex = 44;
        this.documentDatePicker.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
        this.documentDatePicker.ValueChanged += new System.EventHandler(this.OnFieldChanged);
        // 
        // searchResultsGrid
        // 
        this.searchResultsGrid.AllowUserToAddRows = false;
        this.searchResultsGrid.AllowUserToDeleteRows = false;
        this.searchResultsGrid.AllowUserToResizeRows = false;
        this.searchResultsGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
        | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right;
        this.searchResultsGrid.BackgroundColor = System.Drawing.Color.White;
        this.searchResultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.searchResultsGrid.EnableHeadersVisualStyles = false;
        this.searchResultsGrid.Location = new System.Drawing.Point(3, 22);
        this.searchResultsGrid.Name = "dgvColSettings";
        this.searchResultsGrid.RowHeadersVisible = false;
        this.searchResultsGrid.Size = new System.Drawing.Size(562, 46);
        this.searchResultsGrid.TabIndex = 48;
        this.searchResultsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnSearchResultClick);
        // 
        // searchPanel
        // 
        this.searchPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.searchPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.searchPanel.Controls.Add(this.closeSearchButton);
        this.searchPanel.Controls.Add(this.clearFiltersButton);
        this.searchPanel.Controls.Add(this.statusTextLabel);
        this.searchPanel.Controls.Add(this.categoryCombo);
        this.searchPanel.Controls.Add(this.filterLabel);
        this.searchPanel.Controls.Add(this.runSearchButton);
        this.searchPanel.Controls.Add(this.headerLabel);
        this.searchPanel.Controls.Add(this.footerLabel);
        this.searchPanel.Controls.Add(this.nameFilterBox);
        this.searchPanel.Controls.Add(this.codeFilterBox);
        this.searchPanel.Controls.Add(this.searchResultsGrid);
        this.searchPanel.Location = new System.Drawing.Point(58, 324);
        this.searchPanel.Name = "ColSettingPanel";
        this.searchPanel.Size = new System.Drawing.Size(576, 110);
        this.searchPanel.TabIndex = 49;
        this.searchPanel.Visible = false;
        // 
        // closeSearchButton
        // 
        this.closeSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.closeSearchButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)));
        this.closeSearchButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(64)));
        this.closeSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.closeSearchButton.Location = new System.Drawing.Point(529, -2);
        this.closeSearchButton.Name = "Button13";
        this.closeSearchButton.Size = new System.Drawing.Size(36, 20);
        this.closeSearchButton.TabIndex = 0;
        this.closeSearchButton.Text = "x";
        this.closeSearchButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.closeSearchButton.UseVisualStyleBackColor = false;
        this.closeSearchButton.Click += new System.EventHandler(this.OnHideSearchPanel);
        // 
        // clearFiltersButton
        // 
        this.clearFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.clearFiltersButton.Location = new System.Drawing.Point(446, 83);
        this.clearFiltersButton.Name = "Button19";
        this.clearFiltersButton.Size = new System.Drawing.Size(26, 24);
        this.clearFiltersButton.TabIndex = 59;
        this.clearFiltersButton.Text = "?";
        this.clearFiltersButton.UseVisualStyleBackColor = true;
        this.clearFiltersButton.Click += new System.EventHandler(this.OnClearFiltersClick);
        // 
        // statusTextLabel
        // 
        this.statusTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.statusTextLabel.AutoSize = true;
        this.statusTextLabel.ForeColor = System.Drawing.SystemColors.ControlText;
        this.statusTextLabel.Location = new System.Drawing.Point(289, 71);
        this.statusTextLabel.Name = "Label7";
        this.statusTextLabel.Size = new System.Drawing.Size(49, 13);
        this.statusTextLabel.TabIndex = 58;
        this.statusTextLabel.Text = "Operator";
        // 
        // categoryCombo
        // 
        this.categoryCombo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.categoryCombo.FormattingEnabled = true;
        this.categoryCombo.Location = new System.Drawing.Point(284, 85);
        this.categoryCombo.Name = "cboColumnSelect";
        this.categoryCombo.Size = new System.Drawing.Size(155, 21);
        this.categoryCombo.TabIndex = 57;
        // 
        // filterLabel
        // 
        this.filterLabel.AutoSize = true;
        this.filterLabel.ForeColor = System.Drawing.SystemColors.ControlText;
        this.filterLabel.Location = new System.Drawing.Point(3, 6);
        this.filterLabel.Name = "Label14";
        this.filterLabel.Size = new System.Drawing.Size(204, 13);
        this.filterLabel.TabIndex = 56;
        this.filterLabel.Text = "Drag and Drop to Rearrange (if checked)";
        // 
        // runSearchButton
        // 
        this.runSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.runSearchButton.Location = new System.Drawing.Point(478, 83);
        this.runSearchButton.Name = "ColumnToggle";
        this.runSearchButton.Size = new System.Drawing.Size(74, 26);
        this.runSearchButton.TabIndex = 55;
        this.runSearchButton.Text = "Toggle ";
        this.runSearchButton.UseVisualStyleBackColor = true;
        this.runSearchButton.Click += new System.EventHandler(this.RunSearch);
        // 
        // headerLabel
        // 
        this.headerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.headerLabel.AutoSize = true;
        this.headerLabel.ForeColor = System.Drawing.SystemColors.ControlText;
        this.headerLabel.Location = new System.Drawing.Point(110, 71);
        this.headerLabel.Name = "Label17";
        this.headerLabel.Size = new System.Drawing.Size(60, 13);
        this.headerLabel.TabIndex = 52;
        this.headerLabel.Text = "Keywords:";
        // 
        // footerLabel
        // 
        this.footerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.footerLabel.AutoSize = true;
        this.footerLabel.ForeColor = System.Drawing.SystemColors.ControlText;
        this.footerLabel.Location = new System.Drawing.Point(0, 70);
        this.footerLabel.Name = "Label18";
        this.footerLabel.Size = new System.Drawing.Size(66, 13);
        this.footerLabel.TabIndex = 51;
        this.footerLabel.Text = "Search Word";
        // 
        // nameFilterBox
        // 
        this.nameFilterBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.nameFilterBox.Location = new System.Drawing.Point(113, 86);
        this.nameFilterBox.Name = "txbFilterText";
        this.nameFilterBox.Size = new System.Drawing.Size(165, 20);
        this.nameFilterBox.TabIndex = 50;
        this.nameFilterBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnSearchKeyPress);
        // 
        // codeFilterBox
        // 
        this.codeFilterBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.codeFilterBox.Location = new System.Drawing.Point(3, 86);
        this.codeFilterBox.Name = "codeFilterBox";
        this.codeFilterBox.Size = new System.Drawing.Size(104, 20);
        this.codeFilterBox.TabIndex = 49;
        this.codeFilterBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnSearchKeyPress);
        // 
        // loadTimer
        // 
        this.loadTimer.Tick += new System.EventHandler(this.OnLoadTimerTick);
        // 
        // customerCombo
        // 
        this.customerCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.customerCombo.FormattingEnabled = true;
        this.customerCombo.Location = new System.Drawing.Point(11, 51);
        this.customerCombo.Name = "ComboBox1";
        this.customerCombo.Size = new System.Drawing.Size(200, 21);
        this.customerCombo.TabIndex = 50;
        this.customerCombo.SelectionChangeCommitted += new System.EventHandler(this.OnCustomerSelected);
        // 
        // overlayPanel
        // 
        this.overlayPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
        | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right;
        this.overlayPanel.Location = new System.Drawing.Point(74, 37);
        this.overlayPanel.Name = "overlayPanel";
        this.overlayPanel.Size = new System.Drawing.Size(34, 117);
        this.overlayPanel.TabIndex = 51;
        this.overlayPanel.Visible = false;
        // 
        // lineMenu
        // 
        this.lineMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.showEntriesMenuItem,
        this.gridMenuSeparator,
        this.deleteLineMenuItem});
        this.lineMenu.Name = "ContextMenuStrip1";
        this.lineMenu.Size = new System.Drawing.Size(141, 54);
        // 
        // showEntriesMenuItem
        // 
        this.showEntriesMenuItem.Name = "UndoingColumnChangesToolStripMenuItem";
        this.showEntriesMenuItem.Size = new System.Drawing.Size(140, 22);
        this.showEntriesMenuItem.Text = "Reset (F12)";
        this.showEntriesMenuItem.Click += new System.EventHandler(this.OnShowEntriesClick);
        // 
        // gridMenuSeparator
        // 
        this.gridMenuSeparator.Name = "ToolStripSeparator3";
        this.gridMenuSeparator.Size = new System.Drawing.Size(137, 6);
        // 
        // deleteLineMenuItem
        // 
        this.deleteLineMenuItem.Name = "CloseToolToolStripMenuItem";
        this.deleteLineMenuItem.Size = new System.Drawing.Size(140, 22);
        this.deleteLineMenuItem.Text = "EXIT";
        this.deleteLineMenuItem.Click += new System.EventHandler(this.OnDeleteLineClick);
        // 
        // entriesPanel
        // 
        this.entriesPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(72)), ((System.Byte)(138)), ((System.Byte)(199)));
        this.entriesPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.entriesPanel.Controls.Add(this.addEntryButton);
        this.entriesPanel.Controls.Add(this.saveEntriesButton);
        this.entriesPanel.Controls.Add(this.entriesLabel);
        this.entriesPanel.Controls.Add(this.closeEntriesButton);
        this.entriesPanel.Controls.Add(this.entryGrid);
        this.entriesPanel.Location = new System.Drawing.Point(89, 184);
        this.entriesPanel.Name = "SettingPictureBox";
        this.entriesPanel.Size = new System.Drawing.Size(524, 134);
        this.entriesPanel.TabIndex = 53;
        this.entriesPanel.Visible = false;
        // 
        // addEntryButton
        // 
        this.addEntryButton.BackColor = System.Drawing.Color.Green;
        this.addEntryButton.ForeColor = System.Drawing.Color.White;
        this.addEntryButton.Location = new System.Drawing.Point(6, 106);
        this.addEntryButton.Name = "getFilterColumn";
        this.addEntryButton.Size = new System.Drawing.Size(132, 37);
        this.addEntryButton.TabIndex = 5;
        this.addEntryButton.Text = "Add From Item List Check";
        this.addEntryButton.UseVisualStyleBackColor = false;
        this.addEntryButton.Click += new System.EventHandler(this.OnAddEntryClick);
        // 
        // saveEntriesButton
        // 
        this.saveEntriesButton.BackColor = System.Drawing.Color.Red;
        this.saveEntriesButton.ForeColor = System.Drawing.Color.White;
        this.saveEntriesButton.Location = new System.Drawing.Point(452, 103);
        this.saveEntriesButton.Name = "btnSRPAdd";
        this.saveEntriesButton.Size = new System.Drawing.Size(64, 40);
        this.saveEntriesButton.TabIndex = 4;
        this.saveEntriesButton.Text = "Add Saved ->";
        this.saveEntriesButton.UseVisualStyleBackColor = false;
        this.saveEntriesButton.Visible = false;
        this.saveEntriesButton.Click += new System.EventHandler(this.SaveEntries);
        // 
        // entriesLabel
        // 
        this.entriesLabel.AutoSize = true;
        this.entriesLabel.ForeColor = System.Drawing.Color.White;
        this.entriesLabel.Location = new System.Drawing.Point(3, 0);
        this.entriesLabel.Name = "Label11";
        this.entriesLabel.Size = new System.Drawing.Size(67, 13);
        this.entriesLabel.TabIndex = 2;
        this.entriesLabel.Text = "EXIT -ConsCE";
        // 
        // closeEntriesButton
        // 
        this.closeEntriesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.closeEntriesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.closeEntriesButton.ForeColor = System.Drawing.Color.White;
        this.closeEntriesButton.Location = new System.Drawing.Point(485, -7);
        this.closeEntriesButton.Name = "btnSRPClose";
        this.closeEntriesButton.Size = new System.Drawing.Size(32, 22);
        this.closeEntriesButton.TabIndex = 1;
        this.closeEntriesButton.Text = "×";
        this.closeEntriesButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.closeEntriesButton.UseVisualStyleBackColor = false;
        this.closeEntriesButton.Click += new System.EventHandler(this.OnCloseEntriesClick);
        // 
        // entryGrid
        // 
        this.entryGrid.AllowUserToAddRows = false;
        this.entryGrid.AllowUserToDeleteRows = false;
        this.entryGrid.AllowUserToResizeRows = false;
        this.entryGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
        this.entryGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.entryGrid.Location = new System.Drawing.Point(3, 16);
        this.entryGrid.Name = "dgvSRP";
        this.entryGrid.RowHeadersVisible = false;
        this.entryGrid.Size = new System.Drawing.Size(516, 94);
        this.entryGrid.TabIndex = 0;
        this.entryGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnEntryCellClick);
        this.entryGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.OnEntryValidating);
        this.entryGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChanged);
        this.entryGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.OnEntryEdited);
        // 
        // entryMenu
        // 
        this.entryMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.openEntryMenuItem,
        this.searchMenuItem,
        this.searchMenuSeparator,
        this.entryActionMenuItem});
        this.entryMenu.Name = "SRPContextMenuStrip";
        this.entryMenu.Size = new System.Drawing.Size(299, 76);
        this.entryMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnEntryMenuOpening);
        // 
        // openEntryMenuItem
        // 
        this.openEntryMenuItem.Name = "ExitToolStripMenuItem1";
        this.openEntryMenuItem.Size = new System.Drawing.Size(298, 22);
        this.openEntryMenuItem.Text = "EXIT";
        this.openEntryMenuItem.Click += new System.EventHandler(this.OnOpenEntryClick);
        // 
        // searchMenuItem
        // 
        this.searchMenuItem.Name = "searchMenuItem";
        this.searchMenuItem.Size = new System.Drawing.Size(298, 22);
        this.searchMenuItem.Text = StringTable.Get(-350165924);
        this.searchMenuItem.Click += new System.EventHandler(this.OnSearchMenuClick);
        // 
        // searchMenuSeparator
        // 
        this.searchMenuSeparator.Name = "toolStripSeparator5";
        this.searchMenuSeparator.Size = new System.Drawing.Size(295, 6);
        // 
        // entryActionMenuItem
        // 
        this.entryActionMenuItem.Name = "RemoveItemToolStripMenuItem";
        this.entryActionMenuItem.Size = new System.Drawing.Size(298, 22);
        this.entryActionMenuItem.Text = "Remove Item";
        this.entryActionMenuItem.Click += new System.EventHandler(this.OnEntryActionClick);
        // 
        // entryDatePicker
        // 
        this.entryDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.entryDatePicker.Location = new System.Drawing.Point(804, 8);
        this.entryDatePicker.Name = "DateTimePicker1";
        this.entryDatePicker.Size = new System.Drawing.Size(90, 20);
        this.entryDatePicker.TabIndex = 4;
        this.entryDatePicker.Visible = false;
        this.entryDatePicker.CloseUp += new System.EventHandler(this.OnEntryDatePicked);
        this.entryDatePicker.ValueChanged += new System.EventHandler(this.OnEntryEdited);
        this.entryDatePicker.Leave += new System.EventHandler(this.OnEntryDateLeave);
        // 
        // printDialog
        // 
        this.printDialog.AllowPrintToFile = false;
        this.printDialog.UseEXDialog = true;
        // 
        // printPreview
        // 
        this.printPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
        this.printPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
        this.printPreview.ClientSize = new System.Drawing.Size(400, 300);
        this.printPreview.Enabled = true;
        this.printPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("PrintPreviewDialog1.Icon")));
        this.printPreview.Name = "PrintPreviewDialog1";
        this.printPreview.Visible = false;
        // 
        // printDocument
        // 
        this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintPage);
        // 
        // noteLabel
        // 
        this.noteLabel.AutoSize = true;
        this.noteLabel.Location = new System.Drawing.Point(0, 0);
        this.noteLabel.Name = "Label6";
        this.noteLabel.Size = new System.Drawing.Size(64, 13);
        this.noteLabel.TabIndex = 63;
        this.noteLabel.Text = "Slip No. From";
        // 
        // nextOrderNumberButton
        // 
        this.nextOrderNumberButton.Location = new System.Drawing.Point(130, 13);
        this.nextOrderNumberButton.Name = "btnGetSIhistory";
        this.nextOrderNumberButton.Size = new System.Drawing.Size(20, 22);
        this.nextOrderNumberButton.TabIndex = 64;
        this.nextOrderNumberButton.Text = "?";
        this.nextOrderNumberButton.UseVisualStyleBackColor = true;
        this.nextOrderNumberButton.Click += new System.EventHandler(this.OnNextOrderNumberClick);
        // 
        // deliveryNumberBox
        // 
        this.deliveryNumberBox.BackColor = System.Drawing.Color.White;
        this.deliveryNumberBox.Location = new System.Drawing.Point(171, 15);
        this.deliveryNumberBox.Name = "txbRefNo";
        this.deliveryNumberBox.ReadOnly = true;
        this.deliveryNumberBox.Size = new System.Drawing.Size(85, 20);
        this.deliveryNumberBox.TabIndex = 65;
        this.deliveryNumberBox.TextChanged += new System.EventHandler(this.OnFieldChanged);
        // 
        // locationLabel
        // 
        this.locationLabel.AutoSize = true;
        this.locationLabel.ForeColor = System.Drawing.Color.Black;
        this.locationLabel.Location = new System.Drawing.Point(130, 1);
        this.locationLabel.Name = "Label21";
        this.locationLabel.Size = new System.Drawing.Size(49, 13);
        this.locationLabel.TabIndex = 66;
        this.locationLabel.Text = "Ref./RIS#";
        // 
        // deliveryDatePicker
        // 
        this.deliveryDatePicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.deliveryDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.deliveryDatePicker.Location = new System.Drawing.Point(3, 15);
        this.deliveryDatePicker.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
        this.deliveryDatePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
        this.deliveryDatePicker.Name = "dtpFilterIssue";
        this.deliveryDatePicker.Size = new System.Drawing.Size(113, 20);
        this.deliveryDatePicker.TabIndex = 67;
        this.deliveryDatePicker.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
        this.deliveryDatePicker.ValueChanged += new System.EventHandler(this.OnFieldChanged);
        // 
        // dateRangeLabel
        // 
        this.dateRangeLabel.AutoSize = true;
        this.dateRangeLabel.ForeColor = System.Drawing.Color.Black;
        this.dateRangeLabel.Location = new System.Drawing.Point(2, 1);
        this.dateRangeLabel.Name = "Label22";
        this.dateRangeLabel.Size = new System.Drawing.Size(71, 13);
        this.dateRangeLabel.TabIndex = 68;
        this.dateRangeLabel.Text = "Filter Fr/Issue";
        // 
        // periodLabel
        // 
        this.periodLabel.AutoSize = true;
        this.periodLabel.ForeColor = System.Drawing.Color.Black;
        this.periodLabel.Location = new System.Drawing.Point(128, 1);
        this.periodLabel.Name = "Label24";
        this.periodLabel.Size = new System.Drawing.Size(52, 13);
        this.periodLabel.TabIndex = 69;
        this.periodLabel.Text = "Filter To#";
        // 
        // invoiceNumberBox
        // 
        this.invoiceNumberBox.Location = new System.Drawing.Point(131, 15);
        this.invoiceNumberBox.Name = "txbFilterRefNoStart";
        this.invoiceNumberBox.Size = new System.Drawing.Size(121, 20);
        this.invoiceNumberBox.TabIndex = 99999;
        this.invoiceNumberBox.TextChanged += new System.EventHandler(this.OnFieldChanged);
        this.invoiceNumberBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNumberKeyPress);
        this.invoiceNumberBox.Leave += new System.EventHandler(this.OnNumberLeave);
        // 
        // nextInvoiceNumberButton
        // 
        this.nextInvoiceNumberButton.Location = new System.Drawing.Point(252, 14);
        this.nextInvoiceNumberButton.Name = "searchButton";
        this.nextInvoiceNumberButton.Size = new System.Drawing.Size(22, 22);
        this.nextInvoiceNumberButton.TabIndex = 71;
        this.nextInvoiceNumberButton.Text = "?";
        this.nextInvoiceNumberButton.UseVisualStyleBackColor = true;
        this.nextInvoiceNumberButton.Click += new System.EventHandler(this.OnNextInvoiceNumberClick);
        // 
        // invoiceDatePicker
        // 
        this.invoiceDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.invoiceDatePicker.Location = new System.Drawing.Point(4, 15);
        this.invoiceDatePicker.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
        this.invoiceDatePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
        this.invoiceDatePicker.Name = "dtpCutoff";
        this.invoiceDatePicker.Size = new System.Drawing.Size(112, 20);
        this.invoiceDatePicker.TabIndex = 72;
        this.invoiceDatePicker.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
        this.invoiceDatePicker.ValueChanged += new System.EventHandler(this.OnFieldChanged);
        // 
        // endDateLabel
        // 
        this.endDateLabel.AutoSize = true;
        this.endDateLabel.ForeColor = System.Drawing.Color.Black;
        this.endDateLabel.Location = new System.Drawing.Point(2, 1);
        this.endDateLabel.Name = "Label25";
        this.endDateLabel.Size = new System.Drawing.Size(68, 13);
        this.endDateLabel.TabIndex = 73;
        this.endDateLabel.Text = "Cut-off Period";
        // 
        // deliveryPanel
        // 
        this.deliveryPanel.Controls.Add(this.separateNumberBox);
        this.deliveryPanel.Controls.Add(this.deliveryLocationBox);
        this.deliveryPanel.Controls.Add(this.invoicePanel);
        this.deliveryPanel.Controls.Add(this.saveDetailsButton);
        this.deliveryPanel.Controls.Add(this.deliveryDatePicker);
        this.deliveryPanel.Controls.Add(this.deliveryNumberBox);
        this.deliveryPanel.Controls.Add(this.dateRangeLabel);
        this.deliveryPanel.Controls.Add(this.periodLabel);
        this.deliveryPanel.Location = new System.Drawing.Point(478, 87);
        this.deliveryPanel.Name = "fraStoreCostCodes";
        this.deliveryPanel.Size = new System.Drawing.Size(416, 90);
        this.deliveryPanel.TabIndex = 74;
        // 
        // separateNumberBox
        // 
        this.separateNumberBox.Location = new System.Drawing.Point(215, 6);
        this.separateNumberBox.Name = "overlayTextBox";
        this.separateNumberBox.Size = new System.Drawing.Size(85, 20);
        this.separateNumberBox.TabIndex = 128;
        this.separateNumberBox.Visible = false;
        // 
        // deliveryLocationBox
        // 
        this.deliveryLocationBox.BackColor = System.Drawing.Color.White;
        this.deliveryLocationBox.Location = new System.Drawing.Point(131, 15);
        this.deliveryLocationBox.Name = "txbStoreName";
        this.deliveryLocationBox.ReadOnly = true;
        this.deliveryLocationBox.Size = new System.Drawing.Size(41, 20);
        this.deliveryLocationBox.TabIndex = 85;
        this.deliveryLocationBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // invoicePanel
        // 
        this.invoicePanel.Controls.Add(this.cancelDetailsButton);
        this.invoicePanel.Controls.Add(this.endDateLabel);
        this.invoicePanel.Controls.Add(this.locationLabel);
        this.invoicePanel.Controls.Add(this.invoiceDatePicker);
        this.invoicePanel.Controls.Add(this.invoiceNumberBox);
        this.invoicePanel.Controls.Add(this.nextInvoiceNumberButton);
        this.invoicePanel.Location = new System.Drawing.Point(0, 47);
        this.invoicePanel.Name = "detailPanel2";
        this.invoicePanel.Size = new System.Drawing.Size(379, 40);
        this.invoicePanel.TabIndex = 75;
        this.invoicePanel.Visible = false;
        // 
        // cancelDetailsButton
        // 
        this.cancelDetailsButton.Location = new System.Drawing.Point(280, 15);
        this.cancelDetailsButton.Name = "cancelLineButton";
        this.cancelDetailsButton.Size = new System.Drawing.Size(85, 20);
        this.cancelDetailsButton.TabIndex = 74;
        this.cancelDetailsButton.Text = StringTable.Get(-350165320);
        this.cancelDetailsButton.UseVisualStyleBackColor = true;
        this.cancelDetailsButton.Visible = false;
        this.cancelDetailsButton.Click += new System.EventHandler(this.OnCancelDetailsClick);
        // 
        // saveDetailsButton
        // 
        this.saveDetailsButton.Location = new System.Drawing.Point(359, 14);
        this.saveDetailsButton.Name = "saveLineButton";
        this.saveDetailsButton.Size = new System.Drawing.Size(54, 20);
        this.saveDetailsButton.TabIndex = 77;
        this.saveDetailsButton.Text = StringTable.Get(-350165415);
        this.saveDetailsButton.UseVisualStyleBackColor = true;
        this.saveDetailsButton.Visible = false;
        this.saveDetailsButton.Click += new System.EventHandler(this.OnSaveDetailsClick);
        // 
        // totalsPanel
        // 
        this.totalsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.totalsPanel.Controls.Add(this.rateOnChargeCheck);
        this.totalsPanel.Controls.Add(this.rateBox);
        this.totalsPanel.Controls.Add(this.grandTotalBox);
        this.totalsPanel.Controls.Add(this.rateAmountBox);
        this.totalsPanel.Controls.Add(this.extraChargeBox);
        this.totalsPanel.Controls.Add(this.paidBox);
        this.totalsPanel.Controls.Add(this.rateCaptionBox);
        this.totalsPanel.Controls.Add(this.extraChargeCaptionBox);
        this.totalsPanel.Controls.Add(this.balanceLabel);
        this.totalsPanel.Location = new System.Drawing.Point(614, 476);
        this.totalsPanel.Name = "pnlCustomColumnOrder";
        this.totalsPanel.Size = new System.Drawing.Size(290, 81);
        this.totalsPanel.TabIndex = 75;
        // 
        // rateOnChargeCheck
        // 
        this.rateOnChargeCheck.AutoSize = true;
        this.rateOnChargeCheck.Location = new System.Drawing.Point(11, 55);
        this.rateOnChargeCheck.Name = "CheckBox3";
        this.rateOnChargeCheck.Size = new System.Drawing.Size(107, 17);
        this.rateOnChargeCheck.TabIndex = 62;
        this.rateOnChargeCheck.Text = "Arrange columns\r\n(select via TB)";
        this.rateOnChargeCheck.UseVisualStyleBackColor = true;
        this.rateOnChargeCheck.Visible = false;
        // 
        // rateBox
        // 
        this.rateBox.Location = new System.Drawing.Point(4, 28);
        this.rateBox.Name = "txbcode";
        this.rateBox.Size = new System.Drawing.Size(42, 20);
        this.rateBox.TabIndex = 60;
        this.rateBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.rateBox.TextChanged += new System.EventHandler(this.OnInputChanged);
        // 
        // grandTotalBox
        // 
        this.grandTotalBox.BackColor = System.Drawing.Color.White;
        this.grandTotalBox.Location = new System.Drawing.Point(202, 54);
        this.grandTotalBox.Name = "grandTotalBox";
        this.grandTotalBox.ReadOnly = true;
        this.grandTotalBox.Size = new System.Drawing.Size(81, 20);
        this.grandTotalBox.TabIndex = 58;
        this.grandTotalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.grandTotalBox.TextChanged += new System.EventHandler(this.OnFieldChanged);
        // 
        // rateAmountBox
        // 
        this.rateAmountBox.Location = new System.Drawing.Point(202, 28);
        this.rateAmountBox.Name = "txbStoreTIN";
        this.rateAmountBox.Size = new System.Drawing.Size(81, 20);
        this.rateAmountBox.TabIndex = 57;
        this.rateAmountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.rateAmountBox.TextChanged += new System.EventHandler(this.OnInputChanged);
        // 
        // extraChargeBox
        // 
        this.extraChargeBox.Location = new System.Drawing.Point(202, 2);
        this.extraChargeBox.Name = "txbStoreBusStyle";
        this.extraChargeBox.Size = new System.Drawing.Size(81, 20);
        this.extraChargeBox.TabIndex = 56;
        this.extraChargeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.extraChargeBox.TextChanged += new System.EventHandler(this.OnInputChanged);
        this.extraChargeBox.Leave += new System.EventHandler(this.OnExtraChargeLeave);
        // 
        // paidBox
        // 
        this.paidBox.Location = new System.Drawing.Point(4, 54);
        this.paidBox.Name = "txbStoreCode";
        this.paidBox.Size = new System.Drawing.Size(192, 20);
        this.paidBox.TabIndex = 55;
        this.paidBox.Text = " 9ABCDEFGHIJKL";
        this.paidBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // rateCaptionBox
        // 
        this.rateCaptionBox.Location = new System.Drawing.Point(62, 28);
        this.rateCaptionBox.Name = "txbStoreId";
        this.rateCaptionBox.Size = new System.Drawing.Size(134, 20);
        this.rateCaptionBox.TabIndex = 54;
        this.rateCaptionBox.Text = "(Harbor Trade Park)";
        this.rateCaptionBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // extraChargeCaptionBox
        // 
        this.extraChargeCaptionBox.Location = new System.Drawing.Point(4, 2);
        this.extraChargeCaptionBox.Name = "txbStoreBIR";
        this.extraChargeCaptionBox.Size = new System.Drawing.Size(192, 20);
        this.extraChargeCaptionBox.TabIndex = 53;
        this.extraChargeCaptionBox.Text = "123-456-789-000";
        this.extraChargeCaptionBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // balanceLabel
        // 
        this.balanceLabel.AutoSize = true;
        this.balanceLabel.Location = new System.Drawing.Point(43, 32);
        this.balanceLabel.Name = "balanceLabel";
        this.balanceLabel.Size = new System.Drawing.Size(15, 13);
        this.balanceLabel.TabIndex = 61;
        this.balanceLabel.Text = StringTable.Get(-350169162);
        // 
        // subtotalBox
        // 
        this.subtotalBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.subtotalBox.BackColor = System.Drawing.Color.White;
        this.subtotalBox.Location = new System.Drawing.Point(816, 449);
        this.subtotalBox.Name = "txbFilterColumn";
        this.subtotalBox.ReadOnly = true;
        this.subtotalBox.Size = new System.Drawing.Size(81, 20);
        this.subtotalBox.TabIndex = 59;
        this.subtotalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.subtotalBox.TextChanged += new System.EventHandler(this.OnInputChanged);
        // 
        // reasonLabel
        // 
        this.reasonLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.reasonLabel.AutoSize = true;
        this.reasonLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
        this.reasonLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.reasonLabel.Location = new System.Drawing.Point(11, 452);
        this.reasonLabel.Name = "Label19";
        this.reasonLabel.Padding = new System.Windows.Forms.Padding(5);
        this.reasonLabel.Size = new System.Drawing.Size(41, 25);
        this.reasonLabel.TabIndex = 80;
        this.reasonLabel.Text = "Filter:";
        this.reasonLabel.Visible = false;
        // 
        // effectiveDateBox
        // 
        this.effectiveDateBox.CustomFormat = "";
        this.effectiveDateBox.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.effectiveDateBox.Location = new System.Drawing.Point(4, 15);
        this.effectiveDateBox.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
        this.effectiveDateBox.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
        this.effectiveDateBox.Name = "Label8";
        this.effectiveDateBox.Size = new System.Drawing.Size(111, 20);
        this.effectiveDateBox.TabIndex = 81;
        this.effectiveDateBox.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
        this.effectiveDateBox.ValueChanged += new System.EventHandler(this.OnEffectiveDateSet);
        this.effectiveDateBox.DropDown += new System.EventHandler(this.OnEffectiveDateSet);
        this.effectiveDateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPressBackspace);
        // 
        // headerPanel
        // 
        this.headerPanel.Controls.Add(this.oneDatePanel);
        this.headerPanel.Controls.Add(this.orderNumberPanel);
        this.headerPanel.Controls.Add(this.customerBox);
        this.headerPanel.Controls.Add(this.documentDatePicker);
        this.headerPanel.Controls.Add(this.dateLabel);
        this.headerPanel.Controls.Add(this.totalLabel);
        this.headerPanel.Location = new System.Drawing.Point(230, 36);
        this.headerPanel.Name = "pnlAppeared";
        this.headerPanel.Size = new System.Drawing.Size(564, 42);
        this.headerPanel.TabIndex = 82;
        // 
        // oneDatePanel
        // 
        this.oneDatePanel.Controls.Add(this.blankDateBox);
        this.oneDatePanel.Controls.Add(this.statusLabel);
        this.oneDatePanel.Controls.Add(this.effectiveDateBox);
        this.oneDatePanel.Location = new System.Drawing.Point(261, 0);
        this.oneDatePanel.Name = "Label26";
        this.oneDatePanel.Size = new System.Drawing.Size(117, 45);
        this.oneDatePanel.TabIndex = 86;
        // 
        // blankDateBox
        // 
        this.blankDateBox.BackColor = System.Drawing.Color.White;
        this.blankDateBox.Enabled = false;
        this.blankDateBox.Location = new System.Drawing.Point(4, 15);
        this.blankDateBox.Name = "notesBox";
        this.blankDateBox.Size = new System.Drawing.Size(96, 20);
        this.blankDateBox.TabIndex = 83;
        // 
        // orderNumberPanel
        // 
        this.orderNumberPanel.Controls.Add(this.orderLocationBox);
        this.orderNumberPanel.Controls.Add(this.orderNumberBox);
        this.orderNumberPanel.Controls.Add(this.noteLabel);
        this.orderNumberPanel.Controls.Add(this.nextOrderNumberButton);
        this.orderNumberPanel.Location = new System.Drawing.Point(390, 1);
        this.orderNumberPanel.Name = "bottomPanel";
        this.orderNumberPanel.Size = new System.Drawing.Size(166, 41);
        this.orderNumberPanel.TabIndex = 85;
        // 
        // orderLocationBox
        // 
        this.orderLocationBox.BackColor = System.Drawing.Color.White;
        this.orderLocationBox.Location = new System.Drawing.Point(3, 14);
        this.orderLocationBox.Name = "auxBox";
        this.orderLocationBox.ReadOnly = true;
        this.orderLocationBox.Size = new System.Drawing.Size(41, 20);
        this.orderLocationBox.TabIndex = 84;
        this.orderLocationBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // modeLabel
        // 
        this.modeLabel.AutoSize = true;
        this.modeLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(72)), ((System.Byte)(138)), ((System.Byte)(199)));
        this.modeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.modeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.modeLabel.ForeColor = System.Drawing.Color.White;
        this.modeLabel.Location = new System.Drawing.Point(96, 3);
        this.modeLabel.Name = "Label20";
        this.modeLabel.Padding = new System.Windows.Forms.Padding(5);
        this.modeLabel.Size = new System.Drawing.Size(12, 27);
        this.modeLabel.TabIndex = 83;
        this.modeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // optionsMenu
        // 
        this.optionsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.oneDateMenuItem,
        this.rowMenuSeparator,
        this.printMenuItem,
        this.previewMenuItem,
        this.closeSeparator,
        this.closeMenuItem,
        this.saveSeparator,
        this.saveMenuItem,
        this.sortMenuItem});
        this.optionsMenu.Name = "ContextMenuStrip1";
        this.optionsMenu.Size = new System.Drawing.Size(244, 154);
        // 
        // oneDateMenuItem
        // 
        this.oneDateMenuItem.Checked = true;
        this.oneDateMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
        this.oneDateMenuItem.Name = "autoNumberMenu";
        this.oneDateMenuItem.Size = new System.Drawing.Size(243, 22);
        this.oneDateMenuItem.Text = StringTable.Get(-350164781);
        this.oneDateMenuItem.Click += new System.EventHandler(this.OnOneDateClick);
        // 
        // rowMenuSeparator
        // 
        this.rowMenuSeparator.Name = "rowMenuSeparator";
        this.rowMenuSeparator.Size = new System.Drawing.Size(240, 6);
        // 
        // printMenuItem
        // 
        this.printMenuItem.Name = "newMenu";
        this.printMenuItem.Size = new System.Drawing.Size(243, 22);
        this.printMenuItem.Text = StringTable.Get(-350164819);
        this.printMenuItem.Click += new System.EventHandler(this.PrintReport);
        // 
        // previewMenuItem
        // 
        this.previewMenuItem.Name = "editMenu";
        this.previewMenuItem.Size = new System.Drawing.Size(243, 22);
        this.previewMenuItem.Text = StringTable.Get(-350164925);
        this.previewMenuItem.Click += new System.EventHandler(this.PreviewReport);
        // 
        // closeSeparator
        // 
        this.closeSeparator.Name = "actionSeparator";
        this.closeSeparator.Size = new System.Drawing.Size(240, 6);
        // 
        // closeMenuItem
        // 
        this.closeMenuItem.Name = "actionMenuItem";
        this.closeMenuItem.Size = new System.Drawing.Size(243, 22);
        this.closeMenuItem.Text = StringTable.Get(-350164985);
        this.closeMenuItem.Click += new System.EventHandler(this.OnCloseMenuClick);
        // 
        // saveSeparator
        // 
        this.saveSeparator.Name = "exportSeparator";
        this.saveSeparator.Size = new System.Drawing.Size(240, 6);
        // 
        // saveMenuItem
        // 
        this.saveMenuItem.Enabled = false;
        this.saveMenuItem.Name = "exportMenuItem";
        this.saveMenuItem.Size = new System.Drawing.Size(243, 22);
        this.saveMenuItem.Text = "Add Saved ->";
        this.saveMenuItem.Click += new System.EventHandler(this.OnSubmitClick);
        // 
        // sortMenuItem
        // 
        this.sortMenuItem.Name = "sortMenuItem";
        this.sortMenuItem.Size = new System.Drawing.Size(243, 22);
        this.sortMenuItem.Text = StringTable.Get(-350164013);
        this.sortMenuItem.Visible = false;
        this.sortMenuItem.Click += new System.EventHandler(this.OnSortMenuClick);
        // 
        // reloadButton
        // 
        this.reloadButton.BackColor = System.Drawing.Color.White;
        this.reloadButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.reloadButton.ForeColor = System.Drawing.Color.White;
        this.reloadButton.Image = ((System.Drawing.Image)(ImageResources.PrintRowImage));
        this.reloadButton.Location = new System.Drawing.Point(11, 3);
        this.reloadButton.Name = "btnReset";
        this.reloadButton.Size = new System.Drawing.Size(36, 29);
        this.reloadButton.TabIndex = 79;
        this.toolTip.SetToolTip(this.reloadButton, StringTable.Get(-350164000));
        this.reloadButton.UseVisualStyleBackColor = false;
        this.reloadButton.Click += new System.EventHandler(this.OnReloadClick);
        // 
        // invoiceDetailsButton
        // 
        this.invoiceDetailsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.invoiceDetailsButton.BackColor = System.Drawing.Color.White;
        this.invoiceDetailsButton.Image = ((System.Drawing.Image)(ImageResources.AdjustImage));
        this.invoiceDetailsButton.Location = new System.Drawing.Point(2, 430);
        this.invoiceDetailsButton.Name = "btnSave";
        this.invoiceDetailsButton.Size = new System.Drawing.Size(44, 44);
        this.invoiceDetailsButton.TabIndex = 115;
        this.toolTip.SetToolTip(this.invoiceDetailsButton, StringTable.Get(-350164093));
        this.invoiceDetailsButton.UseVisualStyleBackColor = false;
        this.invoiceDetailsButton.Visible = false;
        this.invoiceDetailsButton.VisibleChanged += new System.EventHandler(this.OnInvoiceDetailsVisibleChanged);
        this.invoiceDetailsButton.Click += new System.EventHandler(this.OnInvoiceDetailsClick);
        // 
        // insertButton
        // 
        this.insertButton.BackColor = System.Drawing.Color.White;
        this.insertButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-350164053))));
        this.insertButton.Location = new System.Drawing.Point(2, 119);
        this.insertButton.Name = "insertButton";
        this.insertButton.Size = new System.Drawing.Size(44, 44);
        this.insertButton.TabIndex = 114;
        this.toolTip.SetToolTip(this.insertButton, StringTable.Get(-350164149));
        this.insertButton.UseVisualStyleBackColor = false;
        this.insertButton.Click += new System.EventHandler(this.OnInsertClick);
        // 
        // printButton
        // 
        this.printButton.BackColor = System.Drawing.Color.White;
        this.printButton.Image = ((System.Drawing.Image)(ImageResources.AddImage));
        this.printButton.Location = new System.Drawing.Point(2, 164);
        this.printButton.Name = "addButton";
        this.printButton.Size = new System.Drawing.Size(44, 44);
        this.printButton.TabIndex = 61;
        this.toolTip.SetToolTip(this.printButton, StringTable.Get(-350164819));
        this.printButton.UseVisualStyleBackColor = false;
        this.printButton.Click += new System.EventHandler(this.PrintReport);
        // 
        // saveButton
        // 
        this.saveButton.BackColor = System.Drawing.Color.White;
        this.saveButton.Image = ((System.Drawing.Image)(ImageResources.RemoveImage));
        this.saveButton.Location = new System.Drawing.Point(2, 253);
        this.saveButton.Name = "removeLineButton";
        this.saveButton.Size = new System.Drawing.Size(44, 44);
        this.saveButton.TabIndex = 78;
        this.toolTip.SetToolTip(this.saveButton, "Add Saved ->");
        this.saveButton.UseVisualStyleBackColor = false;
        this.saveButton.Click += new System.EventHandler(this.OnSubmitClick);
        // 
        // previewButton
        // 
        this.previewButton.BackColor = System.Drawing.Color.White;
        this.previewButton.Image = ((System.Drawing.Image)(ImageResources.DeleteImage));
        this.previewButton.Location = new System.Drawing.Point(2, 209);
        this.previewButton.Name = "deleteButton";
        this.previewButton.Size = new System.Drawing.Size(44, 44);
        this.previewButton.TabIndex = 62;
        this.toolTip.SetToolTip(this.previewButton, StringTable.Get(-350164925));
        this.previewButton.UseVisualStyleBackColor = false;
        this.previewButton.Click += new System.EventHandler(this.PreviewReport);
        // 
        // addLineButton
        // 
        this.addLineButton.BackColor = System.Drawing.Color.White;
        this.addLineButton.Image = ((System.Drawing.Image)(ImageResources.AddLineImage));
        this.addLineButton.Location = new System.Drawing.Point(2, 305);
        this.addLineButton.Name = "addLineButton";
        this.addLineButton.Size = new System.Drawing.Size(44, 44);
        this.addLineButton.TabIndex = 77;
        this.toolTip.SetToolTip(this.addLineButton, StringTable.Get(-350164182));
        this.addLineButton.UseVisualStyleBackColor = false;
        this.addLineButton.Click += new System.EventHandler(this.OnShowSearchPanel);
        // 
        // lockButton
        // 
        this.lockButton.BackColor = System.Drawing.Color.White;
        this.lockButton.Enabled = false;
        this.lockButton.ForeColor = System.Drawing.Color.Blue;
        this.lockButton.Image = ((System.Drawing.Image)(ImageResources.LockImage));
        this.lockButton.Location = new System.Drawing.Point(2, 75);
        this.lockButton.Name = "lockButton";
        this.lockButton.Size = new System.Drawing.Size(44, 44);
        this.lockButton.TabIndex = 128;
        this.toolTip.SetToolTip(this.lockButton, StringTable.Get(-350164269));
        this.lockButton.UseVisualStyleBackColor = false;
        this.lockButton.Click += new System.EventHandler(this.OnLockClick);
        // 
        // closeConfirmPanel
        // 
        this.closeConfirmPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(230)), ((System.Byte)(230)));
        this.closeConfirmPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.closeConfirmPanel.Controls.Add(this.closeOkButton);
        this.closeConfirmPanel.Controls.Add(this.closeCancelButton);
        this.closeConfirmPanel.Location = new System.Drawing.Point(128, 97);
        this.closeConfirmPanel.Name = "actionPanel";
        this.closeConfirmPanel.Size = new System.Drawing.Size(114, 61);
        this.closeConfirmPanel.TabIndex = 85;
        this.closeConfirmPanel.Visible = false;
        // 
        // closeOkButton
        // 
        this.closeOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.closeOkButton.ForeColor = System.Drawing.Color.Black;
        this.closeOkButton.Location = new System.Drawing.Point(33, 30);
        this.closeOkButton.Name = "firstButton";
        this.closeOkButton.Size = new System.Drawing.Size(76, 26);
        this.closeOkButton.TabIndex = 2;
        this.closeOkButton.Text = "OK";
        this.closeOkButton.UseVisualStyleBackColor = true;
        this.closeOkButton.Click += new System.EventHandler(this.OnCloseConfirmClick);
        // 
        // closeCancelButton
        // 
        this.closeCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.closeCancelButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)));
        this.closeCancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(64)));
        this.closeCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.closeCancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.closeCancelButton.ForeColor = System.Drawing.Color.Black;
        this.closeCancelButton.Location = new System.Drawing.Point(76, -5);
        this.closeCancelButton.Name = "lastButton";
        this.closeCancelButton.Size = new System.Drawing.Size(35, 24);
        this.closeCancelButton.TabIndex = 3;
        this.closeCancelButton.Text = "x";
        this.closeCancelButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.closeCancelButton.UseVisualStyleBackColor = false;
        this.closeCancelButton.Click += new System.EventHandler(this.OnCloseCancelClick);
        // 
        // warningLabel
        // 
        this.warningLabel.Location = new System.Drawing.Point(2, 347);
        this.warningLabel.Name = "warningLabel";
        this.warningLabel.Size = new System.Drawing.Size(40, 28);
        this.warningLabel.TabIndex = 104;
        this.warningLabel.Text = StringTable.Get(-350164389);
        this.warningLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // buttonPanel
        // 
        this.buttonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonPanel.Controls.Add(this.lockButton);
        this.buttonPanel.Controls.Add(this.invoiceDetailsButton);
        this.buttonPanel.Controls.Add(this.insertButton);
        this.buttonPanel.Controls.Add(this.printButton);
        this.buttonPanel.Controls.Add(this.saveButton);
        this.buttonPanel.Controls.Add(this.previewButton);
        this.buttonPanel.Controls.Add(this.addLineButton);
        this.buttonPanel.Controls.Add(this.warningLabel);
        this.buttonPanel.Controls.Add(this.hintLabel);
        this.buttonPanel.Location = new System.Drawing.Point(897, 3);
        this.buttonPanel.Name = "anchorPanel";
        this.buttonPanel.Size = new System.Drawing.Size(48, 558);
        this.buttonPanel.TabIndex = 105;
        // 
        // hintLabel
        // 
        this.hintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.hintLabel.Location = new System.Drawing.Point(2, 475);
        this.hintLabel.Name = "lblFilterCount";
        this.hintLabel.Size = new System.Drawing.Size(42, 27);
        this.hintLabel.TabIndex = 116;
        this.hintLabel.Text = "Pages Filtered\r\n0";
        this.hintLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.hintLabel.Visible = false;
        // 
        // memoBox
        // 
        this.memoBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.memoBox.Location = new System.Drawing.Point(137, 466);
        this.memoBox.Multiline = true;
        this.memoBox.Name = "memoBox";
        this.memoBox.Size = new System.Drawing.Size(374, 99);
        this.memoBox.TabIndex = 108;
        this.memoBox.Visible = false;
        this.memoBox.TextChanged += new System.EventHandler(this.OnFieldChanged);
        // 
        // customerChooserPanel
        // 
        this.customerChooserPanel.BackColor = System.Drawing.SystemColors.Control;
        this.customerChooserPanel.Controls.Add(this.customerChooserOkButton);
        this.customerChooserPanel.Controls.Add(this.captionLabel);
        this.customerChooserPanel.Controls.Add(this.customerChooser);
        this.customerChooserPanel.Controls.Add(this.vatBox);
        this.customerChooserPanel.Location = new System.Drawing.Point(212, 167);
        this.customerChooserPanel.Name = "pnlFilters";
        this.customerChooserPanel.Size = new System.Drawing.Size(244, 191);
        this.customerChooserPanel.TabIndex = 124;
        this.customerChooserPanel.Visible = false;
        // 
        // customerChooserOkButton
        // 
        this.customerChooserOkButton.Location = new System.Drawing.Point(197, 161);
        this.customerChooserOkButton.Name = "Button16";
        this.customerChooserOkButton.Size = new System.Drawing.Size(37, 24);
        this.customerChooserOkButton.TabIndex = 121;
        this.customerChooserOkButton.Text = "OK";
        this.customerChooserOkButton.UseVisualStyleBackColor = true;
        this.customerChooserOkButton.Click += new System.EventHandler(this.OnCustomerChosen);
        // 
        // captionLabel
        // 
        this.captionLabel.AutoSize = true;
        this.captionLabel.Location = new System.Drawing.Point(3, 1);
        this.captionLabel.Name = "Label13";
        this.captionLabel.Size = new System.Drawing.Size(125, 13);
        this.captionLabel.TabIndex = 120;
        this.captionLabel.Text = "lblAmount :Total price ₱:";
        // 
        // customerChooser
        // 
        this.customerChooser.AutoSelect = false;
        this.customerChooser.Enabled = false;
        this.customerChooser.ShowDropDownButton = true;
        this.customerChooser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.customerChooser.SelectedId = -1;
        this.customerChooser.Location = new System.Drawing.Point(6, 15);
        this.customerChooser.Margin = new System.Windows.Forms.Padding(4);
        this.customerChooser.MaximumSize = new System.Drawing.Size(534, 22);
        this.customerChooser.MinimumSize = new System.Drawing.Size(54, 22);
        this.customerChooser.Name = "txbTotal";
        this.customerChooser.Size = new System.Drawing.Size(228, 22);
        this.customerChooser.TabIndex = 119;
        this.customerChooser.SelectionChanged += new OwnerEditor.SelectionHandler(this.OnCustomerSelected);
        // 
        // vatBox
        // 
        this.vatBox.BackColor = System.Drawing.Color.White;
        this.vatBox.Enabled = false;
        this.vatBox.Location = new System.Drawing.Point(6, 40);
        this.vatBox.Multiline = true;
        this.vatBox.Name = "vatBox";
        this.vatBox.ReadOnly = true;
        this.vatBox.Size = new System.Drawing.Size(228, 115);
        this.vatBox.TabIndex = 3;
        this.vatBox.Text = StringTable.Get(-350163567);
        // 
        // hideMemoButton
        // 
        this.hideMemoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.hideMemoButton.BackColor = System.Drawing.Color.White;
        this.hideMemoButton.Location = new System.Drawing.Point(504, 465);
        this.hideMemoButton.Name = "btnDeleteFilter";
        this.hideMemoButton.Size = new System.Drawing.Size(25, 22);
        this.hideMemoButton.TabIndex = 126;
        this.hideMemoButton.Text = "x";
        this.hideMemoButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.hideMemoButton.UseVisualStyleBackColor = false;
        this.hideMemoButton.Visible = false;
        this.hideMemoButton.Click += new System.EventHandler(this.OnHideMemoClick);
        // 
        // lineDatePicker
        // 
        this.lineDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.lineDatePicker.Location = new System.Drawing.Point(764, 198);
        this.lineDatePicker.Name = "cellDatePicker";
        this.lineDatePicker.Size = new System.Drawing.Size(118, 20);
        this.lineDatePicker.TabIndex = 127;
        this.lineDatePicker.Visible = false;
        this.lineDatePicker.CloseUp += new System.EventHandler(this.OnLineDateCloseUp);
        this.lineDatePicker.Leave += new System.EventHandler(this.OnLineDateLeave);
        // 
        // logoBox
        // 
        this.logoBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.logoBox.Image = ((System.Drawing.Image)(ImageResources.LogoImage));
        this.logoBox.Location = new System.Drawing.Point(670, 288);
        this.logoBox.Name = "logoBox";
        this.logoBox.Size = new System.Drawing.Size(223, 47);
        this.logoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.logoBox.TabIndex = 109;
        this.logoBox.TabStop = false;
        this.logoBox.Visible = false;
        this.logoBox.Click += new System.EventHandler(this.OnLogoClick);
        // 
        // optionsButton
        // 
        this.optionsButton.BackColor = System.Drawing.Color.White;
        this.optionsButton.Image = ((System.Drawing.Image)(ImageResources.ExportImage));
        this.optionsButton.Location = new System.Drawing.Point(50, 3);
        this.optionsButton.Name = "exportButton";
        this.optionsButton.Size = new System.Drawing.Size(42, 29);
        this.optionsButton.TabIndex = 84;
        this.optionsButton.UseVisualStyleBackColor = false;
        this.optionsButton.Click += new System.EventHandler(this.OnOptionsClick);
        // 
        // chooseCustomerButton
        // 
        this.chooseCustomerButton.Image = ((System.Drawing.Image)(ImageResources.BrowseImage));
        this.chooseCustomerButton.Location = new System.Drawing.Point(212, 52);
        this.chooseCustomerButton.Name = "GetCustomerSRhistory";
        this.chooseCustomerButton.Size = new System.Drawing.Size(20, 20);
        this.chooseCustomerButton.TabIndex = 41;
        this.chooseCustomerButton.UseVisualStyleBackColor = true;
        this.chooseCustomerButton.Click += new System.EventHandler(this.OnChooseCustomerClick);
        // 
        // memoButton
        // 
        this.memoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.memoButton.BackColor = System.Drawing.Color.White;
        this.memoButton.Image = ((System.Drawing.Image)(ImageResources.ConfirmImage));
        this.memoButton.Location = new System.Drawing.Point(11, 536);
        this.memoButton.Name = "confirmButton";
        this.memoButton.Size = new System.Drawing.Size(27, 30);
        this.memoButton.TabIndex = 107;
        this.memoButton.UseVisualStyleBackColor = false;
        this.memoButton.Visible = false;
        this.memoButton.Click += new System.EventHandler(this.OnMemoClick);
        // 
        // refreshButton
        // 
        this.refreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.refreshButton.AutoSize = true;
        this.refreshButton.BackColor = System.Drawing.Color.White;
        this.refreshButton.Enabled = false;
        this.refreshButton.ForeColor = System.Drawing.Color.Black;
        this.refreshButton.Image = ((System.Drawing.Image)(ImageResources.RefreshImage));
        this.refreshButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
        this.refreshButton.Location = new System.Drawing.Point(44, 536);
        this.refreshButton.Name = "btnModify";
        this.refreshButton.Size = new System.Drawing.Size(85, 30);
        this.refreshButton.TabIndex = 125;
        this.refreshButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.refreshButton.UseVisualStyleBackColor = false;
        this.refreshButton.Visible = false;
        // 
        // EntryPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.lineDatePicker);
        this.Controls.Add(this.customerCombo);
        this.Controls.Add(this.comboLabel);
        this.Controls.Add(this.overlayPanel);
        this.Controls.Add(this.memoBox);
        this.Controls.Add(this.hideMemoButton);
        this.Controls.Add(this.reloadButton);
        this.Controls.Add(this.customerChooserPanel);
        this.Controls.Add(this.searchPanel);
        this.Controls.Add(this.logoBox);
        this.Controls.Add(this.entriesPanel);
        this.Controls.Add(this.closeConfirmPanel);
        this.Controls.Add(this.optionsButton);
        this.Controls.Add(this.modeLabel);
        this.Controls.Add(this.entryDatePicker);
        this.Controls.Add(this.chooseCustomerButton);
        this.Controls.Add(this.deliveryPanel);
        this.Controls.Add(this.reasonLabel);
        this.Controls.Add(this.priceBox);
        this.Controls.Add(this.addressBox);
        this.Controls.Add(this.buttonPanel);
        this.Controls.Add(this.totalsPanel);
        this.Controls.Add(this.subtotalBox);
        this.Controls.Add(this.memoButton);
        this.Controls.Add(this.refreshButton);
        this.Controls.Add(this.lineGrid);
        this.Controls.Add(this.headerPanel);
        this.Name = "miscSale";
        this.Size = new System.Drawing.Size(945, 564);
        this.Load += new System.EventHandler(this.OnPanelLoad);
        ((System.ComponentModel.ISupportInitialize)(this.lineGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchResultsGrid)).EndInit();
        this.searchPanel.ResumeLayout(false);
        this.searchPanel.PerformLayout();
        this.lineMenu.ResumeLayout(false);
        this.entriesPanel.ResumeLayout(false);
        this.entriesPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.entryGrid)).EndInit();
        this.entryMenu.ResumeLayout(false);
        this.deliveryPanel.ResumeLayout(false);
        this.deliveryPanel.PerformLayout();
        this.invoicePanel.ResumeLayout(false);
        this.invoicePanel.PerformLayout();
        this.totalsPanel.ResumeLayout(false);
        this.totalsPanel.PerformLayout();
        this.headerPanel.ResumeLayout(false);
        this.headerPanel.PerformLayout();
        this.oneDatePanel.ResumeLayout(false);
        this.oneDatePanel.PerformLayout();
        this.orderNumberPanel.ResumeLayout(false);
        this.orderNumberPanel.PerformLayout();
        this.optionsMenu.ResumeLayout(false);
        this.closeConfirmPanel.ResumeLayout(false);
        this.buttonPanel.ResumeLayout(false);
        this.customerChooserPanel.ResumeLayout(false);
        this.customerChooserPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.logoBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #region Windows Form Designer generated code

    internal System.Windows.Forms.DataGridView lineGrid;
    internal System.Windows.Forms.TextBox addressBox;
    internal System.Windows.Forms.TextBox priceBox;
    internal System.Windows.Forms.Label comboLabel;
    internal System.Windows.Forms.Label dateLabel;
    internal System.Windows.Forms.Label totalLabel;
    internal System.Windows.Forms.TextBox customerBox;
    internal System.Windows.Forms.TextBox orderNumberBox;
    internal System.Windows.Forms.Label statusLabel;
    internal System.Windows.Forms.DateTimePicker documentDatePicker;
    internal System.Windows.Forms.DataGridView searchResultsGrid;
    internal System.Windows.Forms.Panel searchPanel;
    internal System.Windows.Forms.Button closeSearchButton;
    internal System.Windows.Forms.Button clearFiltersButton;
    internal System.Windows.Forms.Label statusTextLabel;
    internal System.Windows.Forms.ComboBox categoryCombo;
    internal System.Windows.Forms.Label filterLabel;
    internal System.Windows.Forms.Button runSearchButton;
    internal System.Windows.Forms.Label headerLabel;
    internal System.Windows.Forms.Label footerLabel;
    internal System.Windows.Forms.TextBox nameFilterBox;
    internal System.Windows.Forms.TextBox codeFilterBox;
    internal System.Windows.Forms.Timer loadTimer;
    internal System.Windows.Forms.ComboBox customerCombo;
    internal System.Windows.Forms.Panel overlayPanel;
    internal System.Windows.Forms.ContextMenuStrip lineMenu;
    internal System.Windows.Forms.ToolStripMenuItem showEntriesMenuItem;
    internal System.Windows.Forms.ToolStripSeparator gridMenuSeparator;
    internal System.Windows.Forms.ToolStripMenuItem deleteLineMenuItem;
    internal System.Windows.Forms.Panel entriesPanel;
    internal System.Windows.Forms.Button addEntryButton;
    internal System.Windows.Forms.Button saveEntriesButton;
    internal System.Windows.Forms.Label entriesLabel;
    internal System.Windows.Forms.Button closeEntriesButton;
    internal System.Windows.Forms.DataGridView entryGrid;
    internal System.Windows.Forms.ContextMenuStrip entryMenu;
    internal System.Windows.Forms.ToolStripMenuItem openEntryMenuItem;
    internal System.Windows.Forms.ToolStripMenuItem searchMenuItem;
    internal System.Windows.Forms.ToolStripSeparator searchMenuSeparator;
    internal System.Windows.Forms.ToolStripMenuItem entryActionMenuItem;
    internal System.Windows.Forms.DateTimePicker entryDatePicker;
    internal System.Windows.Forms.PrintDialog printDialog;
    internal System.Windows.Forms.PrintPreviewDialog printPreview;
    internal System.Drawing.Printing.PrintDocument printDocument;
    internal System.Windows.Forms.Label noteLabel;
    internal System.Windows.Forms.Button nextOrderNumberButton;
    internal System.Windows.Forms.TextBox deliveryNumberBox;
    internal System.Windows.Forms.Label locationLabel;
    internal System.Windows.Forms.DateTimePicker deliveryDatePicker;
    internal System.Windows.Forms.Label dateRangeLabel;
    internal System.Windows.Forms.Label periodLabel;
    internal System.Windows.Forms.TextBox invoiceNumberBox;
    internal System.Windows.Forms.Button nextInvoiceNumberButton;
    internal System.Windows.Forms.DateTimePicker invoiceDatePicker;
    internal System.Windows.Forms.Label endDateLabel;
    internal System.Windows.Forms.Panel deliveryPanel;
    internal System.Windows.Forms.TextBox separateNumberBox;
    internal System.Windows.Forms.TextBox deliveryLocationBox;
    internal System.Windows.Forms.Panel invoicePanel;
    internal System.Windows.Forms.Button cancelDetailsButton;
    internal System.Windows.Forms.Button saveDetailsButton;
    internal System.Windows.Forms.Panel totalsPanel;
    internal System.Windows.Forms.CheckBox rateOnChargeCheck;
    internal System.Windows.Forms.TextBox rateBox;
    internal System.Windows.Forms.TextBox grandTotalBox;
    internal System.Windows.Forms.TextBox rateAmountBox;
    internal System.Windows.Forms.TextBox extraChargeBox;
    internal System.Windows.Forms.TextBox paidBox;
    internal System.Windows.Forms.TextBox rateCaptionBox;
    internal System.Windows.Forms.TextBox extraChargeCaptionBox;
    internal System.Windows.Forms.Label balanceLabel;
    internal System.Windows.Forms.TextBox subtotalBox;
    internal System.Windows.Forms.Label reasonLabel;
    internal System.Windows.Forms.DateTimePicker effectiveDateBox;
    internal System.Windows.Forms.Panel headerPanel;
    internal System.Windows.Forms.Panel oneDatePanel;
    internal System.Windows.Forms.TextBox blankDateBox;
    internal System.Windows.Forms.Panel orderNumberPanel;
    internal System.Windows.Forms.TextBox orderLocationBox;
    internal System.Windows.Forms.Label modeLabel;
    internal System.Windows.Forms.ContextMenuStrip optionsMenu;
    internal System.Windows.Forms.ToolStripMenuItem oneDateMenuItem;
    internal System.Windows.Forms.ToolStripSeparator rowMenuSeparator;
    internal System.Windows.Forms.ToolStripMenuItem printMenuItem;
    internal System.Windows.Forms.ToolStripMenuItem previewMenuItem;
    internal System.Windows.Forms.ToolStripSeparator closeSeparator;
    internal System.Windows.Forms.ToolStripMenuItem closeMenuItem;
    internal System.Windows.Forms.ToolStripSeparator saveSeparator;
    internal System.Windows.Forms.ToolStripMenuItem saveMenuItem;
    internal System.Windows.Forms.ToolStripMenuItem sortMenuItem;
    internal System.Windows.Forms.ToolTip toolTip;
    internal System.Windows.Forms.Button reloadButton;
    internal System.Windows.Forms.Button invoiceDetailsButton;
    internal System.Windows.Forms.Button insertButton;
    internal System.Windows.Forms.Button printButton;
    internal System.Windows.Forms.Button saveButton;
    internal System.Windows.Forms.Button previewButton;
    internal System.Windows.Forms.Button addLineButton;
    internal System.Windows.Forms.Button lockButton;
    internal System.Windows.Forms.Panel closeConfirmPanel;
    internal System.Windows.Forms.Button closeOkButton;
    internal System.Windows.Forms.Button closeCancelButton;
    internal System.Windows.Forms.Label warningLabel;
    internal System.Windows.Forms.Panel buttonPanel;
    internal System.Windows.Forms.Label hintLabel;
    internal System.Windows.Forms.TextBox memoBox;
    internal System.Windows.Forms.Panel customerChooserPanel;
    internal System.Windows.Forms.Button customerChooserOkButton;
    internal System.Windows.Forms.Label captionLabel;
    internal OwnerEditor customerChooser;
    internal System.Windows.Forms.TextBox vatBox;
    internal System.Windows.Forms.Button hideMemoButton;
    internal System.Windows.Forms.DateTimePicker lineDatePicker;
    internal System.Windows.Forms.PictureBox logoBox;
    internal System.Windows.Forms.Button optionsButton;
    internal System.Windows.Forms.Button chooseCustomerButton;
    internal System.Windows.Forms.Button memoButton;
    internal System.Windows.Forms.Button refreshButton;

    #endregion
}
