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
        this.entryGrid = new System.Windows.Forms.DataGridView();
        this.quantityBox = new System.Windows.Forms.TextBox();
        this.priceBox = new System.Windows.Forms.TextBox();
        this.comboLabel = new System.Windows.Forms.Label();
        this.dateLabel = new System.Windows.Forms.Label();
        this.totalLabel = new System.Windows.Forms.Label();
        this.customerBox = new System.Windows.Forms.TextBox();
        this.documentNumberBox = new System.Windows.Forms.TextBox();
        this.statusLabel = new System.Windows.Forms.Label();
        this.documentDatePicker = new System.Windows.Forms.DateTimePicker();
        this.searchResultsGrid = new System.Windows.Forms.DataGridView();
        this.searchPanel = new System.Windows.Forms.Panel();
        this.printButton = new System.Windows.Forms.Button();
        this.filterButton = new System.Windows.Forms.Button();
        this.statusTextLabel = new System.Windows.Forms.Label();
        this.categoryCombo = new System.Windows.Forms.ComboBox();
        this.filterLabel = new System.Windows.Forms.Label();
        this.previewButton = new System.Windows.Forms.Button();
        this.headerLabel = new System.Windows.Forms.Label();
        this.footerLabel = new System.Windows.Forms.Label();
        this.nameFilterBox = new System.Windows.Forms.TextBox();
        this.codeFilterBox = new System.Windows.Forms.TextBox();
        this.loadTimer = new System.Windows.Forms.Timer(this.components);
        this.customerCombo = new System.Windows.Forms.ComboBox();
        this.overlayPanel = new System.Windows.Forms.Panel();
        this.gridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.gridMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.gridPanel = new System.Windows.Forms.Panel();
        this.moveUpButton = new System.Windows.Forms.Button();
        this.lineSaveButton = new System.Windows.Forms.Button();
        this.totalsLabel = new System.Windows.Forms.Label();
        this.closeButton = new System.Windows.Forms.Button();
        this.itemGrid = new System.Windows.Forms.DataGridView();
        this.lineContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.discountMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.searchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.searchMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.datePicker = new System.Windows.Forms.DateTimePicker();
        this.printDialog = new System.Windows.Forms.PrintDialog();
        this.printPreview = new System.Windows.Forms.PrintPreviewDialog();
        this.printDocument = new System.Drawing.Printing.PrintDocument();
        this.noteLabel = new System.Windows.Forms.Label();
        this.resetButton = new System.Windows.Forms.Button();
        this.fullNumberBox = new System.Windows.Forms.TextBox();
        this.locationLabel = new System.Windows.Forms.Label();
        this.startDatePicker = new System.Windows.Forms.DateTimePicker();
        this.dateRangeLabel = new System.Windows.Forms.Label();
        this.periodLabel = new System.Windows.Forms.Label();
        this.documentNumberBox2 = new System.Windows.Forms.TextBox();
        this.searchButton = new System.Windows.Forms.Button();
        this.endDatePicker = new System.Windows.Forms.DateTimePicker();
        this.endDateLabel = new System.Windows.Forms.Label();
        this.detailPanel = new System.Windows.Forms.Panel();
        this.overlayTextBox = new System.Windows.Forms.TextBox();
        this.filterNameBox = new System.Windows.Forms.TextBox();
        this.detailPanel2 = new System.Windows.Forms.Panel();
        this.cancelLineButton = new System.Windows.Forms.Button();
        this.saveLineButton = new System.Windows.Forms.Button();
        this.headerPanel = new System.Windows.Forms.Panel();
        this.flagCheck = new System.Windows.Forms.CheckBox();
        this.descriptionBox = new System.Windows.Forms.TextBox();
        this.grandTotalBox = new System.Windows.Forms.TextBox();
        this.discountBox = new System.Windows.Forms.TextBox();
        this.codeBox = new System.Windows.Forms.TextBox();
        this.paidBox = new System.Windows.Forms.TextBox();
        this.currencyBox = new System.Windows.Forms.TextBox();
        this.altBox = new System.Windows.Forms.TextBox();
        this.balanceLabel = new System.Windows.Forms.Label();
        this.subtotalBox = new System.Windows.Forms.TextBox();
        this.reasonLabel = new System.Windows.Forms.Label();
        this.effectiveDateBox = new System.Windows.Forms.DateTimePicker();
        this.toolbarPanel = new System.Windows.Forms.Panel();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.notesBox = new System.Windows.Forms.TextBox();
        this.bottomPanel = new System.Windows.Forms.Panel();
        this.auxBox = new System.Windows.Forms.TextBox();
        this.modeLabel = new System.Windows.Forms.Label();
        this.rowContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.autoNumberMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.rowMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.newMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.actionSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.actionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.exportSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.sortMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.printRowButton = new System.Windows.Forms.Button();
        this.adjustButton = new System.Windows.Forms.Button();
        this.insertButton = new System.Windows.Forms.Button();
        this.addButton = new System.Windows.Forms.Button();
        this.removeLineButton = new System.Windows.Forms.Button();
        this.deleteButton = new System.Windows.Forms.Button();
        this.addLineButton = new System.Windows.Forms.Button();
        this.lockButton = new System.Windows.Forms.Button();
        this.actionPanel = new System.Windows.Forms.Panel();
        this.firstButton = new System.Windows.Forms.Button();
        this.lastButton = new System.Windows.Forms.Button();
        this.warningLabel = new System.Windows.Forms.Label();
        this.anchorPanel = new System.Windows.Forms.Panel();
        this.hintLabel = new System.Windows.Forms.Label();
        this.memoBox = new System.Windows.Forms.TextBox();
        this.backPanel = new System.Windows.Forms.Panel();
        this.backButton = new System.Windows.Forms.Button();
        this.captionLabel = new System.Windows.Forms.Label();
        this.ownerEditor = new OwnerEditor();
        this.vatBox = new System.Windows.Forms.TextBox();
        this.clearNameButton = new System.Windows.Forms.Button();
        this.cellDatePicker = new System.Windows.Forms.DateTimePicker();
        this.logoBox = new System.Windows.Forms.PictureBox();
        this.exportButton = new System.Windows.Forms.Button();
        this.browseButton = new System.Windows.Forms.Button();
        this.confirmButton = new System.Windows.Forms.Button();
        this.refreshButton = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.entryGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchResultsGrid)).BeginInit();
        this.searchPanel.SuspendLayout();
        this.gridContextMenu.SuspendLayout();
        this.gridPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
        this.lineContextMenu.SuspendLayout();
        this.detailPanel.SuspendLayout();
        this.detailPanel2.SuspendLayout();
        this.headerPanel.SuspendLayout();
        this.toolbarPanel.SuspendLayout();
        this.filterPanel.SuspendLayout();
        this.bottomPanel.SuspendLayout();
        this.rowContextMenu.SuspendLayout();
        this.actionPanel.SuspendLayout();
        this.anchorPanel.SuspendLayout();
        this.backPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.logoBox)).BeginInit();
        this.SuspendLayout();
        // 
        // entryGrid
        // 
        this.entryGrid.AllowUserToAddRows = false;
        this.entryGrid.AllowUserToDeleteRows = false;
        this.entryGrid.AllowUserToResizeRows = false;
        this.entryGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
        | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right;
        this.entryGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.entryGrid.BackgroundColor = System.Drawing.Color.White;
        this.entryGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.entryGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.entryGrid.EnableHeadersVisualStyles = false;
        this.entryGrid.Location = new System.Drawing.Point(11, 78);
        this.entryGrid.Name = "dgvData";
        this.entryGrid.RowHeadersVisible = false;
        this.entryGrid.Size = new System.Drawing.Size(886, 365);
        this.entryGrid.TabIndex = 0;
        this.entryGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.OnEditingClosing);
        this.entryGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellClick);
        this.entryGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellValueChanged);
        this.entryGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChanged);
        this.entryGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.OnEditingControlShowing);
        // 
        // quantityBox
        // 
        this.quantityBox.Location = new System.Drawing.Point(764, 384);
        this.quantityBox.Multiline = true;
        this.quantityBox.Name = "txbTIN";
        this.quantityBox.Size = new System.Drawing.Size(60, 47);
        this.quantityBox.TabIndex = 10;
        this.quantityBox.Visible = false;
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
        // documentNumberBox
        // 
        this.documentNumberBox.Location = new System.Drawing.Point(44, 14);
        this.documentNumberBox.Name = "cbxCustomer";
        this.documentNumberBox.Size = new System.Drawing.Size(85, 20);
        this.documentNumberBox.TabIndex = 30;
        this.documentNumberBox.Text = "0";
        this.documentNumberBox.TextChanged += new System.EventHandler(this.OnFieldChanged);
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
        this.searchPanel.Controls.Add(this.printButton);
        this.searchPanel.Controls.Add(this.filterButton);
        this.searchPanel.Controls.Add(this.statusTextLabel);
        this.searchPanel.Controls.Add(this.categoryCombo);
        this.searchPanel.Controls.Add(this.filterLabel);
        this.searchPanel.Controls.Add(this.previewButton);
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
        // printButton
        // 
        this.printButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.printButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)));
        this.printButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(64)));
        this.printButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.printButton.Location = new System.Drawing.Point(529, -2);
        this.printButton.Name = "Button13";
        this.printButton.Size = new System.Drawing.Size(36, 20);
        this.printButton.TabIndex = 0;
        this.printButton.Text = "x";
        this.printButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.printButton.UseVisualStyleBackColor = false;
        this.printButton.Click += new System.EventHandler(this.OnHideSearchPanel);
        // 
        // filterButton
        // 
        this.filterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.filterButton.Location = new System.Drawing.Point(446, 83);
        this.filterButton.Name = "Button19";
        this.filterButton.Size = new System.Drawing.Size(26, 24);
        this.filterButton.TabIndex = 59;
        this.filterButton.Text = "?";
        this.filterButton.UseVisualStyleBackColor = true;
        this.filterButton.Click += new System.EventHandler(this.OnFilterClick);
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
        // previewButton
        // 
        this.previewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.previewButton.Location = new System.Drawing.Point(478, 83);
        this.previewButton.Name = "ColumnToggle";
        this.previewButton.Size = new System.Drawing.Size(74, 26);
        this.previewButton.TabIndex = 55;
        this.previewButton.Text = "Toggle ";
        this.previewButton.UseVisualStyleBackColor = true;
        this.previewButton.Click += new System.EventHandler(this.RunSearch);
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
        this.loadTimer.Tick += new System.EventHandler(this.OnFormShown);
        // 
        // customerCombo
        // 
        this.customerCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.customerCombo.FormattingEnabled = true;
        this.customerCombo.Location = new System.Drawing.Point(11, 51);
        this.customerCombo.Name = "ComboBox1";
        this.customerCombo.Size = new System.Drawing.Size(200, 21);
        this.customerCombo.TabIndex = 50;
        this.customerCombo.SelectionChangeCommitted += new System.EventHandler(this.OnOrderSelected);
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
        // gridContextMenu
        // 
        this.gridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.deleteMenuItem,
        this.gridMenuSeparator,
        this.editMenuItem});
        this.gridContextMenu.Name = "ContextMenuStrip1";
        this.gridContextMenu.Size = new System.Drawing.Size(141, 54);
        // 
        // deleteMenuItem
        // 
        this.deleteMenuItem.Name = "UndoingColumnChangesToolStripMenuItem";
        this.deleteMenuItem.Size = new System.Drawing.Size(140, 22);
        this.deleteMenuItem.Text = "Reset (F12)";
        this.deleteMenuItem.Click += new System.EventHandler(this.OnRemoveClick);
        // 
        // gridMenuSeparator
        // 
        this.gridMenuSeparator.Name = "ToolStripSeparator3";
        this.gridMenuSeparator.Size = new System.Drawing.Size(137, 6);
        // 
        // editMenuItem
        // 
        this.editMenuItem.Name = "CloseToolToolStripMenuItem";
        this.editMenuItem.Size = new System.Drawing.Size(140, 22);
        this.editMenuItem.Text = "EXIT";
        this.editMenuItem.Click += new System.EventHandler(this.OnDeleteRowClick);
        // 
        // gridPanel
        // 
        this.gridPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(72)), ((System.Byte)(138)), ((System.Byte)(199)));
        this.gridPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.gridPanel.Controls.Add(this.moveUpButton);
        this.gridPanel.Controls.Add(this.lineSaveButton);
        this.gridPanel.Controls.Add(this.totalsLabel);
        this.gridPanel.Controls.Add(this.closeButton);
        this.gridPanel.Controls.Add(this.itemGrid);
        this.gridPanel.Location = new System.Drawing.Point(89, 184);
        this.gridPanel.Name = "SettingPictureBox";
        this.gridPanel.Size = new System.Drawing.Size(524, 134);
        this.gridPanel.TabIndex = 53;
        this.gridPanel.Visible = false;
        // 
        // moveUpButton
        // 
        this.moveUpButton.BackColor = System.Drawing.Color.Green;
        this.moveUpButton.ForeColor = System.Drawing.Color.White;
        this.moveUpButton.Location = new System.Drawing.Point(6, 106);
        this.moveUpButton.Name = "getFilterColumn";
        this.moveUpButton.Size = new System.Drawing.Size(132, 37);
        this.moveUpButton.TabIndex = 5;
        this.moveUpButton.Text = "Add From Item List Check";
        this.moveUpButton.UseVisualStyleBackColor = false;
        this.moveUpButton.Click += new System.EventHandler(this.OnAddFromListClick);
        // 
        // lineSaveButton
        // 
        this.lineSaveButton.BackColor = System.Drawing.Color.Red;
        this.lineSaveButton.ForeColor = System.Drawing.Color.White;
        this.lineSaveButton.Location = new System.Drawing.Point(452, 103);
        this.lineSaveButton.Name = "btnSRPAdd";
        this.lineSaveButton.Size = new System.Drawing.Size(64, 40);
        this.lineSaveButton.TabIndex = 4;
        this.lineSaveButton.Text = "Add Saved ->";
        this.lineSaveButton.UseVisualStyleBackColor = false;
        this.lineSaveButton.Visible = false;
        this.lineSaveButton.Click += new System.EventHandler(this.SaveLines);
        // 
        // totalsLabel
        // 
        this.totalsLabel.AutoSize = true;
        this.totalsLabel.ForeColor = System.Drawing.Color.White;
        this.totalsLabel.Location = new System.Drawing.Point(3, 0);
        this.totalsLabel.Name = "Label11";
        this.totalsLabel.Size = new System.Drawing.Size(67, 13);
        this.totalsLabel.TabIndex = 2;
        this.totalsLabel.Text = "EXIT -ConsCE";
        // 
        // closeButton
        // 
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.closeButton.ForeColor = System.Drawing.Color.White;
        this.closeButton.Location = new System.Drawing.Point(485, -7);
        this.closeButton.Name = "btnSRPClose";
        this.closeButton.Size = new System.Drawing.Size(32, 22);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = "×";
        this.closeButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.closeButton.UseVisualStyleBackColor = false;
        this.closeButton.Click += new System.EventHandler(this.OnPickerHidden);
        // 
        // itemGrid
        // 
        this.itemGrid.AllowUserToAddRows = false;
        this.itemGrid.AllowUserToDeleteRows = false;
        this.itemGrid.AllowUserToResizeRows = false;
        this.itemGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
        this.itemGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.itemGrid.Location = new System.Drawing.Point(3, 16);
        this.itemGrid.Name = "dgvSRP";
        this.itemGrid.RowHeadersVisible = false;
        this.itemGrid.Size = new System.Drawing.Size(516, 94);
        this.itemGrid.TabIndex = 0;
        this.itemGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnLineCellClick);
        this.itemGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.OnLineValidating);
        this.itemGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChanged);
        this.itemGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.OnEditLineClick);
        // 
        // lineContextMenu
        // 
        this.lineContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.discountMenuItem,
        this.searchMenuItem,
        this.searchMenuSeparator,
        this.copyMenuItem});
        this.lineContextMenu.Name = "SRPContextMenuStrip";
        this.lineContextMenu.Size = new System.Drawing.Size(299, 76);
        this.lineContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnLineMenuOpening);
        // 
        // discountMenuItem
        // 
        this.discountMenuItem.Name = "ExitToolStripMenuItem1";
        this.discountMenuItem.Size = new System.Drawing.Size(298, 22);
        this.discountMenuItem.Text = "EXIT";
        this.discountMenuItem.Click += new System.EventHandler(this.OnApplyPriceClick);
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
        // copyMenuItem
        // 
        this.copyMenuItem.Name = "RemoveItemToolStripMenuItem";
        this.copyMenuItem.Size = new System.Drawing.Size(298, 22);
        this.copyMenuItem.Text = "Remove Item";
        this.copyMenuItem.Click += new System.EventHandler(this.OnLineActionClick);
        // 
        // datePicker
        // 
        this.datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.datePicker.Location = new System.Drawing.Point(804, 8);
        this.datePicker.Name = "DateTimePicker1";
        this.datePicker.Size = new System.Drawing.Size(90, 20);
        this.datePicker.TabIndex = 4;
        this.datePicker.Visible = false;
        this.datePicker.CloseUp += new System.EventHandler(this.OnDatePicked);
        this.datePicker.ValueChanged += new System.EventHandler(this.OnEditLineClick);
        this.datePicker.Leave += new System.EventHandler(this.OnDateBoxHidden);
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
        // resetButton
        // 
        this.resetButton.Location = new System.Drawing.Point(130, 13);
        this.resetButton.Name = "btnGetSIhistory";
        this.resetButton.Size = new System.Drawing.Size(20, 22);
        this.resetButton.TabIndex = 64;
        this.resetButton.Text = "?";
        this.resetButton.UseVisualStyleBackColor = true;
        this.resetButton.Click += new System.EventHandler(this.OnBrowseNumberClick);
        // 
        // fullNumberBox
        // 
        this.fullNumberBox.BackColor = System.Drawing.Color.White;
        this.fullNumberBox.Location = new System.Drawing.Point(171, 15);
        this.fullNumberBox.Name = "txbRefNo";
        this.fullNumberBox.ReadOnly = true;
        this.fullNumberBox.Size = new System.Drawing.Size(85, 20);
        this.fullNumberBox.TabIndex = 65;
        this.fullNumberBox.TextChanged += new System.EventHandler(this.OnFieldChanged);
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
        // startDatePicker
        // 
        this.startDatePicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.startDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.startDatePicker.Location = new System.Drawing.Point(3, 15);
        this.startDatePicker.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
        this.startDatePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
        this.startDatePicker.Name = "dtpFilterIssue";
        this.startDatePicker.Size = new System.Drawing.Size(113, 20);
        this.startDatePicker.TabIndex = 67;
        this.startDatePicker.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
        this.startDatePicker.ValueChanged += new System.EventHandler(this.OnFieldChanged);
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
        // documentNumberBox2
        // 
        this.documentNumberBox2.Location = new System.Drawing.Point(131, 15);
        this.documentNumberBox2.Name = "txbFilterRefNoStart";
        this.documentNumberBox2.Size = new System.Drawing.Size(121, 20);
        this.documentNumberBox2.TabIndex = 99999;
        this.documentNumberBox2.TextChanged += new System.EventHandler(this.OnFieldChanged);
        this.documentNumberBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNumberKeyPress);
        this.documentNumberBox2.Leave += new System.EventHandler(this.OnNumberLeave);
        // 
        // searchButton
        // 
        this.searchButton.Location = new System.Drawing.Point(252, 14);
        this.searchButton.Name = "searchButton";
        this.searchButton.Size = new System.Drawing.Size(22, 22);
        this.searchButton.TabIndex = 71;
        this.searchButton.Text = "?";
        this.searchButton.UseVisualStyleBackColor = true;
        this.searchButton.Click += new System.EventHandler(this.OnLookupClick);
        // 
        // endDatePicker
        // 
        this.endDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.endDatePicker.Location = new System.Drawing.Point(4, 15);
        this.endDatePicker.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
        this.endDatePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
        this.endDatePicker.Name = "dtpCutoff";
        this.endDatePicker.Size = new System.Drawing.Size(112, 20);
        this.endDatePicker.TabIndex = 72;
        this.endDatePicker.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
        this.endDatePicker.ValueChanged += new System.EventHandler(this.OnFieldChanged);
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
        // detailPanel
        // 
        this.detailPanel.Controls.Add(this.overlayTextBox);
        this.detailPanel.Controls.Add(this.filterNameBox);
        this.detailPanel.Controls.Add(this.detailPanel2);
        this.detailPanel.Controls.Add(this.saveLineButton);
        this.detailPanel.Controls.Add(this.startDatePicker);
        this.detailPanel.Controls.Add(this.fullNumberBox);
        this.detailPanel.Controls.Add(this.dateRangeLabel);
        this.detailPanel.Controls.Add(this.periodLabel);
        this.detailPanel.Location = new System.Drawing.Point(478, 87);
        this.detailPanel.Name = "fraStoreCostCodes";
        this.detailPanel.Size = new System.Drawing.Size(416, 90);
        this.detailPanel.TabIndex = 74;
        // 
        // overlayTextBox
        // 
        this.overlayTextBox.Location = new System.Drawing.Point(215, 6);
        this.overlayTextBox.Name = "overlayTextBox";
        this.overlayTextBox.Size = new System.Drawing.Size(85, 20);
        this.overlayTextBox.TabIndex = 128;
        this.overlayTextBox.Visible = false;
        // 
        // filterNameBox
        // 
        this.filterNameBox.BackColor = System.Drawing.Color.White;
        this.filterNameBox.Location = new System.Drawing.Point(131, 15);
        this.filterNameBox.Name = "txbStoreName";
        this.filterNameBox.ReadOnly = true;
        this.filterNameBox.Size = new System.Drawing.Size(41, 20);
        this.filterNameBox.TabIndex = 85;
        this.filterNameBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // detailPanel2
        // 
        this.detailPanel2.Controls.Add(this.cancelLineButton);
        this.detailPanel2.Controls.Add(this.endDateLabel);
        this.detailPanel2.Controls.Add(this.locationLabel);
        this.detailPanel2.Controls.Add(this.endDatePicker);
        this.detailPanel2.Controls.Add(this.documentNumberBox2);
        this.detailPanel2.Controls.Add(this.searchButton);
        this.detailPanel2.Location = new System.Drawing.Point(0, 47);
        this.detailPanel2.Name = "detailPanel2";
        this.detailPanel2.Size = new System.Drawing.Size(379, 40);
        this.detailPanel2.TabIndex = 75;
        this.detailPanel2.Visible = false;
        // 
        // cancelLineButton
        // 
        this.cancelLineButton.Location = new System.Drawing.Point(280, 15);
        this.cancelLineButton.Name = "cancelLineButton";
        this.cancelLineButton.Size = new System.Drawing.Size(85, 20);
        this.cancelLineButton.TabIndex = 74;
        this.cancelLineButton.Text = StringTable.Get(-350165320);
        this.cancelLineButton.UseVisualStyleBackColor = true;
        this.cancelLineButton.Visible = false;
        this.cancelLineButton.Click += new System.EventHandler(this.OnCancelTransferClick);
        // 
        // saveLineButton
        // 
        this.saveLineButton.Location = new System.Drawing.Point(359, 14);
        this.saveLineButton.Name = "saveLineButton";
        this.saveLineButton.Size = new System.Drawing.Size(54, 20);
        this.saveLineButton.TabIndex = 77;
        this.saveLineButton.Text = StringTable.Get(-350165415);
        this.saveLineButton.UseVisualStyleBackColor = true;
        this.saveLineButton.Visible = false;
        this.saveLineButton.Click += new System.EventHandler(this.OnTransferClick);
        // 
        // headerPanel
        // 
        this.headerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.headerPanel.Controls.Add(this.flagCheck);
        this.headerPanel.Controls.Add(this.descriptionBox);
        this.headerPanel.Controls.Add(this.grandTotalBox);
        this.headerPanel.Controls.Add(this.discountBox);
        this.headerPanel.Controls.Add(this.codeBox);
        this.headerPanel.Controls.Add(this.paidBox);
        this.headerPanel.Controls.Add(this.currencyBox);
        this.headerPanel.Controls.Add(this.altBox);
        this.headerPanel.Controls.Add(this.balanceLabel);
        this.headerPanel.Location = new System.Drawing.Point(614, 476);
        this.headerPanel.Name = "pnlCustomColumnOrder";
        this.headerPanel.Size = new System.Drawing.Size(290, 81);
        this.headerPanel.TabIndex = 75;
        // 
        // flagCheck
        // 
        this.flagCheck.AutoSize = true;
        this.flagCheck.Location = new System.Drawing.Point(11, 55);
        this.flagCheck.Name = "CheckBox3";
        this.flagCheck.Size = new System.Drawing.Size(107, 17);
        this.flagCheck.TabIndex = 62;
        this.flagCheck.Text = "Arrange columns\r\n(select via TB)";
        this.flagCheck.UseVisualStyleBackColor = true;
        this.flagCheck.Visible = false;
        // 
        // descriptionBox
        // 
        this.descriptionBox.Location = new System.Drawing.Point(4, 28);
        this.descriptionBox.Name = "txbcode";
        this.descriptionBox.Size = new System.Drawing.Size(42, 20);
        this.descriptionBox.TabIndex = 60;
        this.descriptionBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.descriptionBox.TextChanged += new System.EventHandler(this.OnInputChanged);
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
        // discountBox
        // 
        this.discountBox.Location = new System.Drawing.Point(202, 28);
        this.discountBox.Name = "txbStoreTIN";
        this.discountBox.Size = new System.Drawing.Size(81, 20);
        this.discountBox.TabIndex = 57;
        this.discountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.discountBox.TextChanged += new System.EventHandler(this.OnInputChanged);
        // 
        // codeBox
        // 
        this.codeBox.Location = new System.Drawing.Point(202, 2);
        this.codeBox.Name = "txbStoreBusStyle";
        this.codeBox.Size = new System.Drawing.Size(81, 20);
        this.codeBox.TabIndex = 56;
        this.codeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.codeBox.TextChanged += new System.EventHandler(this.OnInputChanged);
        this.codeBox.Leave += new System.EventHandler(this.OnCodeLeave);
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
        // currencyBox
        // 
        this.currencyBox.Location = new System.Drawing.Point(62, 28);
        this.currencyBox.Name = "txbStoreId";
        this.currencyBox.Size = new System.Drawing.Size(134, 20);
        this.currencyBox.TabIndex = 54;
        this.currencyBox.Text = "(Harbor Trade Park)";
        this.currencyBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // altBox
        // 
        this.altBox.Location = new System.Drawing.Point(4, 2);
        this.altBox.Name = "txbStoreBIR";
        this.altBox.Size = new System.Drawing.Size(192, 20);
        this.altBox.TabIndex = 53;
        this.altBox.Text = "123-456-789-000";
        this.altBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
        this.effectiveDateBox.ValueChanged += new System.EventHandler(this.OnNotesHidden);
        this.effectiveDateBox.DropDown += new System.EventHandler(this.OnNotesHidden);
        this.effectiveDateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPressBackspace);
        // 
        // toolbarPanel
        // 
        this.toolbarPanel.Controls.Add(this.filterPanel);
        this.toolbarPanel.Controls.Add(this.bottomPanel);
        this.toolbarPanel.Controls.Add(this.customerBox);
        this.toolbarPanel.Controls.Add(this.documentDatePicker);
        this.toolbarPanel.Controls.Add(this.dateLabel);
        this.toolbarPanel.Controls.Add(this.totalLabel);
        this.toolbarPanel.Location = new System.Drawing.Point(230, 36);
        this.toolbarPanel.Name = "pnlAppeared";
        this.toolbarPanel.Size = new System.Drawing.Size(564, 42);
        this.toolbarPanel.TabIndex = 82;
        // 
        // filterPanel
        // 
        this.filterPanel.Controls.Add(this.notesBox);
        this.filterPanel.Controls.Add(this.statusLabel);
        this.filterPanel.Controls.Add(this.effectiveDateBox);
        this.filterPanel.Location = new System.Drawing.Point(261, 0);
        this.filterPanel.Name = "Label26";
        this.filterPanel.Size = new System.Drawing.Size(117, 45);
        this.filterPanel.TabIndex = 86;
        // 
        // notesBox
        // 
        this.notesBox.BackColor = System.Drawing.Color.White;
        this.notesBox.Enabled = false;
        this.notesBox.Location = new System.Drawing.Point(4, 15);
        this.notesBox.Name = "notesBox";
        this.notesBox.Size = new System.Drawing.Size(96, 20);
        this.notesBox.TabIndex = 83;
        // 
        // bottomPanel
        // 
        this.bottomPanel.Controls.Add(this.auxBox);
        this.bottomPanel.Controls.Add(this.documentNumberBox);
        this.bottomPanel.Controls.Add(this.noteLabel);
        this.bottomPanel.Controls.Add(this.resetButton);
        this.bottomPanel.Location = new System.Drawing.Point(390, 1);
        this.bottomPanel.Name = "bottomPanel";
        this.bottomPanel.Size = new System.Drawing.Size(166, 41);
        this.bottomPanel.TabIndex = 85;
        // 
        // auxBox
        // 
        this.auxBox.BackColor = System.Drawing.Color.White;
        this.auxBox.Location = new System.Drawing.Point(3, 14);
        this.auxBox.Name = "auxBox";
        this.auxBox.ReadOnly = true;
        this.auxBox.Size = new System.Drawing.Size(41, 20);
        this.auxBox.TabIndex = 84;
        this.auxBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
        // rowContextMenu
        // 
        this.rowContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.autoNumberMenu,
        this.rowMenuSeparator,
        this.newMenu,
        this.editMenu,
        this.actionSeparator,
        this.actionMenuItem,
        this.exportSeparator,
        this.exportMenuItem,
        this.sortMenuItem});
        this.rowContextMenu.Name = "ContextMenuStrip1";
        this.rowContextMenu.Size = new System.Drawing.Size(244, 154);
        // 
        // autoNumberMenu
        // 
        this.autoNumberMenu.Checked = true;
        this.autoNumberMenu.CheckState = System.Windows.Forms.CheckState.Checked;
        this.autoNumberMenu.Name = "autoNumberMenu";
        this.autoNumberMenu.Size = new System.Drawing.Size(243, 22);
        this.autoNumberMenu.Text = StringTable.Get(-350164781);
        this.autoNumberMenu.Click += new System.EventHandler(this.OnAutoNumberClick);
        // 
        // rowMenuSeparator
        // 
        this.rowMenuSeparator.Name = "rowMenuSeparator";
        this.rowMenuSeparator.Size = new System.Drawing.Size(240, 6);
        // 
        // newMenu
        // 
        this.newMenu.Name = "newMenu";
        this.newMenu.Size = new System.Drawing.Size(243, 22);
        this.newMenu.Text = StringTable.Get(-350164819);
        this.newMenu.Click += new System.EventHandler(this.PrintReport);
        // 
        // editMenu
        // 
        this.editMenu.Name = "editMenu";
        this.editMenu.Size = new System.Drawing.Size(243, 22);
        this.editMenu.Text = StringTable.Get(-350164925);
        this.editMenu.Click += new System.EventHandler(this.PreviewReport);
        // 
        // actionSeparator
        // 
        this.actionSeparator.Name = "actionSeparator";
        this.actionSeparator.Size = new System.Drawing.Size(240, 6);
        // 
        // actionMenuItem
        // 
        this.actionMenuItem.Name = "actionMenuItem";
        this.actionMenuItem.Size = new System.Drawing.Size(243, 22);
        this.actionMenuItem.Text = StringTable.Get(-350164985);
        this.actionMenuItem.Click += new System.EventHandler(this.OnActionMenuClick);
        // 
        // exportSeparator
        // 
        this.exportSeparator.Name = "exportSeparator";
        this.exportSeparator.Size = new System.Drawing.Size(240, 6);
        // 
        // exportMenuItem
        // 
        this.exportMenuItem.Enabled = false;
        this.exportMenuItem.Name = "exportMenuItem";
        this.exportMenuItem.Size = new System.Drawing.Size(243, 22);
        this.exportMenuItem.Text = "Add Saved ->";
        this.exportMenuItem.Click += new System.EventHandler(this.OnSubmitClick);
        // 
        // sortMenuItem
        // 
        this.sortMenuItem.Name = "sortMenuItem";
        this.sortMenuItem.Size = new System.Drawing.Size(243, 22);
        this.sortMenuItem.Text = StringTable.Get(-350164013);
        this.sortMenuItem.Visible = false;
        this.sortMenuItem.Click += new System.EventHandler(this.OnSortMenuClick);
        // 
        // printRowButton
        // 
        this.printRowButton.BackColor = System.Drawing.Color.White;
        this.printRowButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.printRowButton.ForeColor = System.Drawing.Color.White;
        this.printRowButton.Image = ((System.Drawing.Image)(ImageResources.PrintRowImage));
        this.printRowButton.Location = new System.Drawing.Point(11, 3);
        this.printRowButton.Name = "btnReset";
        this.printRowButton.Size = new System.Drawing.Size(36, 29);
        this.printRowButton.TabIndex = 79;
        this.toolTip.SetToolTip(this.printRowButton, StringTable.Get(-350164000));
        this.printRowButton.UseVisualStyleBackColor = false;
        this.printRowButton.Click += new System.EventHandler(this.OnPrintRowClick);
        // 
        // adjustButton
        // 
        this.adjustButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.adjustButton.BackColor = System.Drawing.Color.White;
        this.adjustButton.Image = ((System.Drawing.Image)(ImageResources.AdjustImage));
        this.adjustButton.Location = new System.Drawing.Point(2, 430);
        this.adjustButton.Name = "btnSave";
        this.adjustButton.Size = new System.Drawing.Size(44, 44);
        this.adjustButton.TabIndex = 115;
        this.toolTip.SetToolTip(this.adjustButton, StringTable.Get(-350164093));
        this.adjustButton.UseVisualStyleBackColor = false;
        this.adjustButton.Visible = false;
        this.adjustButton.VisibleChanged += new System.EventHandler(this.OnAdjustVisibleChanged);
        this.adjustButton.Click += new System.EventHandler(this.OnAdjustClick);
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
        // addButton
        // 
        this.addButton.BackColor = System.Drawing.Color.White;
        this.addButton.Image = ((System.Drawing.Image)(ImageResources.AddImage));
        this.addButton.Location = new System.Drawing.Point(2, 164);
        this.addButton.Name = "addButton";
        this.addButton.Size = new System.Drawing.Size(44, 44);
        this.addButton.TabIndex = 61;
        this.toolTip.SetToolTip(this.addButton, StringTable.Get(-350164819));
        this.addButton.UseVisualStyleBackColor = false;
        this.addButton.Click += new System.EventHandler(this.PrintReport);
        // 
        // removeLineButton
        // 
        this.removeLineButton.BackColor = System.Drawing.Color.White;
        this.removeLineButton.Image = ((System.Drawing.Image)(ImageResources.RemoveImage));
        this.removeLineButton.Location = new System.Drawing.Point(2, 253);
        this.removeLineButton.Name = "removeLineButton";
        this.removeLineButton.Size = new System.Drawing.Size(44, 44);
        this.removeLineButton.TabIndex = 78;
        this.toolTip.SetToolTip(this.removeLineButton, "Add Saved ->");
        this.removeLineButton.UseVisualStyleBackColor = false;
        this.removeLineButton.Click += new System.EventHandler(this.OnSubmitClick);
        // 
        // deleteButton
        // 
        this.deleteButton.BackColor = System.Drawing.Color.White;
        this.deleteButton.Image = ((System.Drawing.Image)(ImageResources.DeleteImage));
        this.deleteButton.Location = new System.Drawing.Point(2, 209);
        this.deleteButton.Name = "deleteButton";
        this.deleteButton.Size = new System.Drawing.Size(44, 44);
        this.deleteButton.TabIndex = 62;
        this.toolTip.SetToolTip(this.deleteButton, StringTable.Get(-350164925));
        this.deleteButton.UseVisualStyleBackColor = false;
        this.deleteButton.Click += new System.EventHandler(this.PreviewReport);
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
        // actionPanel
        // 
        this.actionPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(230)), ((System.Byte)(230)));
        this.actionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.actionPanel.Controls.Add(this.firstButton);
        this.actionPanel.Controls.Add(this.lastButton);
        this.actionPanel.Location = new System.Drawing.Point(128, 97);
        this.actionPanel.Name = "actionPanel";
        this.actionPanel.Size = new System.Drawing.Size(114, 61);
        this.actionPanel.TabIndex = 85;
        this.actionPanel.Visible = false;
        // 
        // firstButton
        // 
        this.firstButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.firstButton.ForeColor = System.Drawing.Color.Black;
        this.firstButton.Location = new System.Drawing.Point(33, 30);
        this.firstButton.Name = "firstButton";
        this.firstButton.Size = new System.Drawing.Size(76, 26);
        this.firstButton.TabIndex = 2;
        this.firstButton.Text = "OK";
        this.firstButton.UseVisualStyleBackColor = true;
        this.firstButton.Click += new System.EventHandler(this.OnFirstClick);
        // 
        // lastButton
        // 
        this.lastButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lastButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)));
        this.lastButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(64)));
        this.lastButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.lastButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lastButton.ForeColor = System.Drawing.Color.Black;
        this.lastButton.Location = new System.Drawing.Point(76, -5);
        this.lastButton.Name = "lastButton";
        this.lastButton.Size = new System.Drawing.Size(35, 24);
        this.lastButton.TabIndex = 3;
        this.lastButton.Text = "x";
        this.lastButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.lastButton.UseVisualStyleBackColor = false;
        this.lastButton.Click += new System.EventHandler(this.OnLastClick);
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
        // anchorPanel
        // 
        this.anchorPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.anchorPanel.Controls.Add(this.lockButton);
        this.anchorPanel.Controls.Add(this.adjustButton);
        this.anchorPanel.Controls.Add(this.insertButton);
        this.anchorPanel.Controls.Add(this.addButton);
        this.anchorPanel.Controls.Add(this.removeLineButton);
        this.anchorPanel.Controls.Add(this.deleteButton);
        this.anchorPanel.Controls.Add(this.addLineButton);
        this.anchorPanel.Controls.Add(this.warningLabel);
        this.anchorPanel.Controls.Add(this.hintLabel);
        this.anchorPanel.Location = new System.Drawing.Point(897, 3);
        this.anchorPanel.Name = "anchorPanel";
        this.anchorPanel.Size = new System.Drawing.Size(48, 558);
        this.anchorPanel.TabIndex = 105;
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
        // backPanel
        // 
        this.backPanel.BackColor = System.Drawing.SystemColors.Control;
        this.backPanel.Controls.Add(this.backButton);
        this.backPanel.Controls.Add(this.captionLabel);
        this.backPanel.Controls.Add(this.ownerEditor);
        this.backPanel.Controls.Add(this.vatBox);
        this.backPanel.Location = new System.Drawing.Point(212, 167);
        this.backPanel.Name = "pnlFilters";
        this.backPanel.Size = new System.Drawing.Size(244, 191);
        this.backPanel.TabIndex = 124;
        this.backPanel.Visible = false;
        // 
        // backButton
        // 
        this.backButton.Location = new System.Drawing.Point(197, 161);
        this.backButton.Name = "Button16";
        this.backButton.Size = new System.Drawing.Size(37, 24);
        this.backButton.TabIndex = 121;
        this.backButton.Text = "OK";
        this.backButton.UseVisualStyleBackColor = true;
        this.backButton.Click += new System.EventHandler(this.OnBackClick);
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
        // ownerEditor
        // 
        this.ownerEditor.AutoSelect = false;
        this.ownerEditor.Enabled = false;
        this.ownerEditor.ShowDropDownButton = true;
        this.ownerEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ownerEditor.SelectedId = -1;
        this.ownerEditor.Location = new System.Drawing.Point(6, 15);
        this.ownerEditor.Margin = new System.Windows.Forms.Padding(4);
        this.ownerEditor.MaximumSize = new System.Drawing.Size(534, 22);
        this.ownerEditor.MinimumSize = new System.Drawing.Size(54, 22);
        this.ownerEditor.Name = "txbTotal";
        this.ownerEditor.Size = new System.Drawing.Size(228, 22);
        this.ownerEditor.TabIndex = 119;
        this.ownerEditor.SelectionChanged += new OwnerEditor.SelectionHandler(this.OnOrderSelected);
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
        // clearNameButton
        // 
        this.clearNameButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.clearNameButton.BackColor = System.Drawing.Color.White;
        this.clearNameButton.Location = new System.Drawing.Point(504, 465);
        this.clearNameButton.Name = "btnDeleteFilter";
        this.clearNameButton.Size = new System.Drawing.Size(25, 22);
        this.clearNameButton.TabIndex = 126;
        this.clearNameButton.Text = "x";
        this.clearNameButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.clearNameButton.UseVisualStyleBackColor = false;
        this.clearNameButton.Visible = false;
        this.clearNameButton.Click += new System.EventHandler(this.OnClearNameClick);
        // 
        // cellDatePicker
        // 
        this.cellDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.cellDatePicker.Location = new System.Drawing.Point(764, 198);
        this.cellDatePicker.Name = "cellDatePicker";
        this.cellDatePicker.Size = new System.Drawing.Size(118, 20);
        this.cellDatePicker.TabIndex = 127;
        this.cellDatePicker.Visible = false;
        this.cellDatePicker.CloseUp += new System.EventHandler(this.OnCellDateCloseUp);
        this.cellDatePicker.Leave += new System.EventHandler(this.OnCellDateLeave);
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
        // exportButton
        // 
        this.exportButton.BackColor = System.Drawing.Color.White;
        this.exportButton.Image = ((System.Drawing.Image)(ImageResources.ExportImage));
        this.exportButton.Location = new System.Drawing.Point(50, 3);
        this.exportButton.Name = "exportButton";
        this.exportButton.Size = new System.Drawing.Size(42, 29);
        this.exportButton.TabIndex = 84;
        this.exportButton.UseVisualStyleBackColor = false;
        this.exportButton.Click += new System.EventHandler(this.OnExportClick);
        // 
        // browseButton
        // 
        this.browseButton.Image = ((System.Drawing.Image)(ImageResources.BrowseImage));
        this.browseButton.Location = new System.Drawing.Point(212, 52);
        this.browseButton.Name = "GetCustomerSRhistory";
        this.browseButton.Size = new System.Drawing.Size(20, 20);
        this.browseButton.TabIndex = 41;
        this.browseButton.UseVisualStyleBackColor = true;
        this.browseButton.Click += new System.EventHandler(this.OnHideRequested);
        // 
        // confirmButton
        // 
        this.confirmButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.confirmButton.BackColor = System.Drawing.Color.White;
        this.confirmButton.Image = ((System.Drawing.Image)(ImageResources.ConfirmImage));
        this.confirmButton.Location = new System.Drawing.Point(11, 536);
        this.confirmButton.Name = "confirmButton";
        this.confirmButton.Size = new System.Drawing.Size(27, 30);
        this.confirmButton.TabIndex = 107;
        this.confirmButton.UseVisualStyleBackColor = false;
        this.confirmButton.Visible = false;
        this.confirmButton.Click += new System.EventHandler(this.OnConfirmClick);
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
        this.Controls.Add(this.cellDatePicker);
        this.Controls.Add(this.customerCombo);
        this.Controls.Add(this.comboLabel);
        this.Controls.Add(this.overlayPanel);
        this.Controls.Add(this.memoBox);
        this.Controls.Add(this.clearNameButton);
        this.Controls.Add(this.printRowButton);
        this.Controls.Add(this.backPanel);
        this.Controls.Add(this.searchPanel);
        this.Controls.Add(this.logoBox);
        this.Controls.Add(this.gridPanel);
        this.Controls.Add(this.actionPanel);
        this.Controls.Add(this.exportButton);
        this.Controls.Add(this.modeLabel);
        this.Controls.Add(this.datePicker);
        this.Controls.Add(this.browseButton);
        this.Controls.Add(this.detailPanel);
        this.Controls.Add(this.reasonLabel);
        this.Controls.Add(this.priceBox);
        this.Controls.Add(this.quantityBox);
        this.Controls.Add(this.anchorPanel);
        this.Controls.Add(this.headerPanel);
        this.Controls.Add(this.subtotalBox);
        this.Controls.Add(this.confirmButton);
        this.Controls.Add(this.refreshButton);
        this.Controls.Add(this.entryGrid);
        this.Controls.Add(this.toolbarPanel);
        this.Name = "miscSale";
        this.Size = new System.Drawing.Size(945, 564);
        this.Load += new System.EventHandler(this.OnShowLayout);
        ((System.ComponentModel.ISupportInitialize)(this.entryGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchResultsGrid)).EndInit();
        this.searchPanel.ResumeLayout(false);
        this.searchPanel.PerformLayout();
        this.gridContextMenu.ResumeLayout(false);
        this.gridPanel.ResumeLayout(false);
        this.gridPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
        this.lineContextMenu.ResumeLayout(false);
        this.detailPanel.ResumeLayout(false);
        this.detailPanel.PerformLayout();
        this.detailPanel2.ResumeLayout(false);
        this.detailPanel2.PerformLayout();
        this.headerPanel.ResumeLayout(false);
        this.headerPanel.PerformLayout();
        this.toolbarPanel.ResumeLayout(false);
        this.toolbarPanel.PerformLayout();
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        this.bottomPanel.ResumeLayout(false);
        this.bottomPanel.PerformLayout();
        this.rowContextMenu.ResumeLayout(false);
        this.actionPanel.ResumeLayout(false);
        this.anchorPanel.ResumeLayout(false);
        this.backPanel.ResumeLayout(false);
        this.backPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.logoBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #region Windows Form Designer generated code

    internal System.Windows.Forms.DataGridView entryGrid;
    internal System.Windows.Forms.TextBox quantityBox;
    internal System.Windows.Forms.TextBox priceBox;
    internal System.Windows.Forms.Label comboLabel;
    internal System.Windows.Forms.Label dateLabel;
    internal System.Windows.Forms.Label totalLabel;
    internal System.Windows.Forms.TextBox customerBox;
    internal System.Windows.Forms.TextBox documentNumberBox;
    internal System.Windows.Forms.Label statusLabel;
    internal System.Windows.Forms.DateTimePicker documentDatePicker;
    internal System.Windows.Forms.DataGridView searchResultsGrid;
    internal System.Windows.Forms.Panel searchPanel;
    internal System.Windows.Forms.Button printButton;
    internal System.Windows.Forms.Button filterButton;
    internal System.Windows.Forms.Label statusTextLabel;
    internal System.Windows.Forms.ComboBox categoryCombo;
    internal System.Windows.Forms.Label filterLabel;
    internal System.Windows.Forms.Button previewButton;
    internal System.Windows.Forms.Label headerLabel;
    internal System.Windows.Forms.Label footerLabel;
    internal System.Windows.Forms.TextBox nameFilterBox;
    internal System.Windows.Forms.TextBox codeFilterBox;
    internal System.Windows.Forms.Timer loadTimer;
    internal System.Windows.Forms.ComboBox customerCombo;
    internal System.Windows.Forms.Panel overlayPanel;
    internal System.Windows.Forms.ContextMenuStrip gridContextMenu;
    internal System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
    internal System.Windows.Forms.ToolStripSeparator gridMenuSeparator;
    internal System.Windows.Forms.ToolStripMenuItem editMenuItem;
    internal System.Windows.Forms.Panel gridPanel;
    internal System.Windows.Forms.Button moveUpButton;
    internal System.Windows.Forms.Button lineSaveButton;
    internal System.Windows.Forms.Label totalsLabel;
    internal System.Windows.Forms.Button closeButton;
    internal System.Windows.Forms.DataGridView itemGrid;
    internal System.Windows.Forms.ContextMenuStrip lineContextMenu;
    internal System.Windows.Forms.ToolStripMenuItem discountMenuItem;
    internal System.Windows.Forms.ToolStripMenuItem searchMenuItem;
    internal System.Windows.Forms.ToolStripSeparator searchMenuSeparator;
    internal System.Windows.Forms.ToolStripMenuItem copyMenuItem;
    internal System.Windows.Forms.DateTimePicker datePicker;
    internal System.Windows.Forms.PrintDialog printDialog;
    internal System.Windows.Forms.PrintPreviewDialog printPreview;
    internal System.Drawing.Printing.PrintDocument printDocument;
    internal System.Windows.Forms.Label noteLabel;
    internal System.Windows.Forms.Button resetButton;
    internal System.Windows.Forms.TextBox fullNumberBox;
    internal System.Windows.Forms.Label locationLabel;
    internal System.Windows.Forms.DateTimePicker startDatePicker;
    internal System.Windows.Forms.Label dateRangeLabel;
    internal System.Windows.Forms.Label periodLabel;
    internal System.Windows.Forms.TextBox documentNumberBox2;
    internal System.Windows.Forms.Button searchButton;
    internal System.Windows.Forms.DateTimePicker endDatePicker;
    internal System.Windows.Forms.Label endDateLabel;
    internal System.Windows.Forms.Panel detailPanel;
    internal System.Windows.Forms.TextBox overlayTextBox;
    internal System.Windows.Forms.TextBox filterNameBox;
    internal System.Windows.Forms.Panel detailPanel2;
    internal System.Windows.Forms.Button cancelLineButton;
    internal System.Windows.Forms.Button saveLineButton;
    internal System.Windows.Forms.Panel headerPanel;
    internal System.Windows.Forms.CheckBox flagCheck;
    internal System.Windows.Forms.TextBox descriptionBox;
    internal System.Windows.Forms.TextBox grandTotalBox;
    internal System.Windows.Forms.TextBox discountBox;
    internal System.Windows.Forms.TextBox codeBox;
    internal System.Windows.Forms.TextBox paidBox;
    internal System.Windows.Forms.TextBox currencyBox;
    internal System.Windows.Forms.TextBox altBox;
    internal System.Windows.Forms.Label balanceLabel;
    internal System.Windows.Forms.TextBox subtotalBox;
    internal System.Windows.Forms.Label reasonLabel;
    internal System.Windows.Forms.DateTimePicker effectiveDateBox;
    internal System.Windows.Forms.Panel toolbarPanel;
    internal System.Windows.Forms.Panel filterPanel;
    internal System.Windows.Forms.TextBox notesBox;
    internal System.Windows.Forms.Panel bottomPanel;
    internal System.Windows.Forms.TextBox auxBox;
    internal System.Windows.Forms.Label modeLabel;
    internal System.Windows.Forms.ContextMenuStrip rowContextMenu;
    internal System.Windows.Forms.ToolStripMenuItem autoNumberMenu;
    internal System.Windows.Forms.ToolStripSeparator rowMenuSeparator;
    internal System.Windows.Forms.ToolStripMenuItem newMenu;
    internal System.Windows.Forms.ToolStripMenuItem editMenu;
    internal System.Windows.Forms.ToolStripSeparator actionSeparator;
    internal System.Windows.Forms.ToolStripMenuItem actionMenuItem;
    internal System.Windows.Forms.ToolStripSeparator exportSeparator;
    internal System.Windows.Forms.ToolStripMenuItem exportMenuItem;
    internal System.Windows.Forms.ToolStripMenuItem sortMenuItem;
    internal System.Windows.Forms.ToolTip toolTip;
    internal System.Windows.Forms.Button printRowButton;
    internal System.Windows.Forms.Button adjustButton;
    internal System.Windows.Forms.Button insertButton;
    internal System.Windows.Forms.Button addButton;
    internal System.Windows.Forms.Button removeLineButton;
    internal System.Windows.Forms.Button deleteButton;
    internal System.Windows.Forms.Button addLineButton;
    internal System.Windows.Forms.Button lockButton;
    internal System.Windows.Forms.Panel actionPanel;
    internal System.Windows.Forms.Button firstButton;
    internal System.Windows.Forms.Button lastButton;
    internal System.Windows.Forms.Label warningLabel;
    internal System.Windows.Forms.Panel anchorPanel;
    internal System.Windows.Forms.Label hintLabel;
    internal System.Windows.Forms.TextBox memoBox;
    internal System.Windows.Forms.Panel backPanel;
    internal System.Windows.Forms.Button backButton;
    internal System.Windows.Forms.Label captionLabel;
    internal OwnerEditor ownerEditor;
    internal System.Windows.Forms.TextBox vatBox;
    internal System.Windows.Forms.Button clearNameButton;
    internal System.Windows.Forms.DateTimePicker cellDatePicker;
    internal System.Windows.Forms.PictureBox logoBox;
    internal System.Windows.Forms.Button exportButton;
    internal System.Windows.Forms.Button browseButton;
    internal System.Windows.Forms.Button confirmButton;
    internal System.Windows.Forms.Button refreshButton;

    #endregion
}
