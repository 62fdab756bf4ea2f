using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

[DesignerGenerated]
public sealed partial class EntryPanel : UserControl
{
    // Methods
    public EntryPanel(int mode)
    {
        this.InitializeComponent();
        this.okButton = Database.DocumentButton;
        this.mode = mode;
    }

    public bool AllowDelete;
    private EntryRecord currentEntry;
    private int activeTab = 1;
    private string lastQuery = string.Empty;
    public string OrderNumber = string.Empty;
    private string initialStatus = Database.GetStatus();
    private int lastClickX;
    private int lastClickY;
    private bool hasBalance;
    private bool isRefreshing;
    private List<int> customerIds = new List<int>();
    private Point contextMenuPoint;
    private int mode;
    private int recordId;
    private int existingId;
    private int customerId;
    private Button okButton;
    private bool hasOpenedSearch;
    private bool isLoading;
    private bool isFirstShow = true;
    private IContainer components;

    public int GetMode()
    {
        return this.mode;
    }


    public void SetMode(int mode)
    {
        this.mode = mode;
    }


    public int GetRecordId()
    {
        return this.recordId;
    }


    public void SetRecordId(int recordId)
    {
        this.recordId = recordId;
    }


    public void SetOwnerId(int deliveryId)
    {
        this.existingId = deliveryId;
    }


    public int GetOwnerId()
    {
        return this.existingId;
    }


    public void Activate()
    {
        this.Parent.Controls.SetChildIndex(this, 0);
        this.okButton.PerformClick();
    }


    public bool CanClose()
    {
        return this.IsEditing();
    }


    private void ConfigureGridColumns()
    {
        this.entryGrid.Rows.Clear();
        this.entryGrid.ColumnCount = 14;
        this.entryGrid.Columns[0].HeaderText = StringTable.Get(-350182136);
        this.entryGrid.Columns[0].Width = 35;
        this.entryGrid.Columns[3].HeaderText = StringTable.Get(-350182137);
        this.entryGrid.Columns[3].Width = 50;
        this.entryGrid.Columns[1].HeaderText = StringTable.Get(-350182126);
        this.entryGrid.Columns[1].Width = 50;
        this.entryGrid.Columns[1].Visible = false;
        this.entryGrid.Columns[2].HeaderText = StringTable.Get(-350185805);
        this.entryGrid.Columns[2].Width = 50;
        this.entryGrid.Columns[2].Visible = false;
        this.entryGrid.Columns[4].HeaderText = string.Empty;
        this.entryGrid.Columns[4].Width = 25;
        this.entryGrid.Columns[5].HeaderText = StringTable.Get(-350182097);
        this.entryGrid.Columns[5].Width = 110;
        this.entryGrid.Columns[6].HeaderText = StringTable.Get(-350191453);
        this.entryGrid.Columns[6].Width = 200;
        this.entryGrid.Columns[8].HeaderText = StringTable.Get(-350182083);
        this.entryGrid.Columns[8].Width = 80;
        this.entryGrid.Columns[8].SortMode = DataGridViewColumnSortMode.NotSortable;
        this.entryGrid.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.entryGrid.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.entryGrid.Columns[7].HeaderText = StringTable.Get(-350182195);
        this.entryGrid.Columns[7].SortMode = DataGridViewColumnSortMode.NotSortable;
        this.entryGrid.Columns[7].Width = 80;
        this.entryGrid.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.entryGrid.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.entryGrid.Columns[9].HeaderText = StringTable.Get(-350182183);
        this.entryGrid.Columns[9].Width = 80;
        this.entryGrid.Columns[9].SortMode = DataGridViewColumnSortMode.NotSortable;
        this.entryGrid.Columns[9].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.entryGrid.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.entryGrid.Columns[10].HeaderText = StringTable.Get(-350182188);
        this.entryGrid.Columns[10].Width = 80;
        this.entryGrid.Columns[10].SortMode = DataGridViewColumnSortMode.NotSortable;
        this.entryGrid.Columns[10].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.entryGrid.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.entryGrid.Columns[11].HeaderText = StringTable.Get(-350182176);
        this.entryGrid.Columns[11].Width = 100;
        this.entryGrid.Columns[11].SortMode = DataGridViewColumnSortMode.NotSortable;
        this.entryGrid.Columns[11].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.entryGrid.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.entryGrid.Columns[11].DefaultCellStyle.Format = StringTable.Get(-350182156);
        this.entryGrid.Columns[12].HeaderText = StringTable.Get(-350182260);
        this.entryGrid.Columns[12].Width = 100;
        this.entryGrid.Columns[12].SortMode = DataGridViewColumnSortMode.NotSortable;
        this.entryGrid.Columns[12].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.entryGrid.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.entryGrid.Columns[13].HeaderText = StringTable.Get(-350182248);
        this.entryGrid.Columns[13].Visible = false;
        int column = 0;
        while (column < this.entryGrid.ColumnCount)
        {
            this.entryGrid.Columns[column].ReadOnly = true;
            column++;
        }
        switch (this.mode)
        {
            case 1:
                this.entryGrid.Columns[7].ReadOnly = false;
                this.entryGrid.Columns[7].DefaultCellStyle.BackColor = Color.Beige;
                this.entryGrid.Columns[8].ReadOnly = false;
                this.entryGrid.Columns[8].DefaultCellStyle.BackColor = Color.Beige;
                this.entryGrid.Columns[9].Visible = false;
                this.entryGrid.Columns[10].Visible = false;
                this.entryGrid.Columns[11].DefaultCellStyle.BackColor = Color.Beige;
                this.detailPanel.Visible = false;
                this.detailPanel2.Visible = false;
                this.adjustButton.Visible = false;
                this.documentNumberBox.Text = Conversions.ToString(this.GetNextOrderNumber()).PadLeft(4, '0');
                return;

            case 2:
                this.entryGrid.Columns[7].ReadOnly = false;
                this.entryGrid.Columns[7].DefaultCellStyle.BackColor = Color.Beige;
                this.entryGrid.Columns[8].ReadOnly = false;
                this.entryGrid.Columns[8].DefaultCellStyle.BackColor = Color.Beige;
                this.entryGrid.Columns[9].Visible = true;
                this.entryGrid.Columns[10].Visible = true;
                this.entryGrid.Columns[11].DefaultCellStyle.BackColor = Color.Beige;
                this.detailPanel.Visible = false;
                this.detailPanel2.Visible = false;
                return;

            case 5:
                this.entryGrid.Columns[4].Visible = false;
                this.entryGrid.Columns[7].ReadOnly = true;
                this.entryGrid.Columns[7].Visible = false;
                this.entryGrid.Columns[10].HeaderText = StringTable.Get(-350182249);
                this.entryGrid.Columns[10].ReadOnly = false;
                this.entryGrid.Columns[9].HeaderText = StringTable.Get(-350182227);
                this.entryGrid.Columns[9].Visible = false;
                this.entryGrid.Columns[10].DefaultCellStyle.BackColor = Color.Beige;
                this.entryGrid.Columns[11].ReadOnly = true;
                this.entryGrid.Columns[12].Visible = false;
                this.detailPanel.Visible = true;
                this.adjustButton.Visible = true;
                this.detailPanel2.Visible = false;
                this.headerPanel.Visible = false;
                this.subtotalBox.Visible = false;
                this.addLineButton.Visible = false;
                this.warningLabel.Visible = false;
                this.resetButton.Visible = false;
                this.noteLabel.Visible = false;
                this.documentNumberBox.Visible = false;
                return;

            case 4:
                this.entryGrid.Columns[4].Visible = false;
                this.entryGrid.Columns[7].ReadOnly = true;
                this.entryGrid.Columns[7].Visible = false;
                this.entryGrid.Columns[9].Visible = false;
                this.entryGrid.Columns[10].HeaderText = StringTable.Get(-350182249);
                this.entryGrid.Columns[10].ReadOnly = false;
                this.entryGrid.Columns[10].DefaultCellStyle.BackColor = Color.Beige;
                this.entryGrid.Columns[11].ReadOnly = true;
                this.entryGrid.Columns[12].Visible = false;
                this.detailPanel.Visible = true;
                this.detailPanel2.Visible = false;
                this.headerPanel.Visible = false;
                this.subtotalBox.Visible = false;
                this.startDatePicker.Value = DateTime.Today;
                this.endDatePicker.Value = DateTime.Today;
                this.addLineButton.Visible = false;
                this.warningLabel.Visible = false;
                return;
        }
    }


    private void LoadTotals()
    {
        double value = 0;
        string caption = string.Empty;
        bool rated = false;
        if (Database.GetDefaultRate(out value, out caption))
        {
            this.descriptionBox.Text = Database.FormatValue(value, StringTable.Get(-350182222));
            this.currencyBox.Text = caption;
        }
        if (Database.GetExtraCharge(out value, out caption, out rated))
        {
            this.altBox.Text = caption;
            this.codeBox.Text = Database.FormatValue(value, StringTable.Get(-350182327));
            this.flagCheck.Checked = rated;
        }
        this.LayoutFields();
    }


    private void OnShowLayout(object sender, EventArgs e)
    {
        this.memoBox.Left = this.confirmButton.Left;
        this.clearNameButton.Left = this.memoBox.Right - 3;
        this.overlayPanel.Top = 0;
        this.overlayPanel.Left = 0;
        this.detailPanel2.Left = 3;
        this.overlayPanel.Width = this.Width;
        this.overlayPanel.Height = this.Height;
        this.overlayPanel.Visible = true;
        if (Database.SeparateDeliveryNumbers)
        {
            this.overlayTextBox.Location = this.fullNumberBox.Location;
            this.overlayTextBox.Visible = true;
            this.overlayTextBox.BringToFront();
        }
        this.effectiveDateBox.Value = DateTime.Today;
        this.BackColor = Database.PanelColor;
        this.backPanel.BackColor = this.BackColor;
        this.entryGrid.ColumnHeadersDefaultCellStyle.BackColor = Database.GridHeaderColor;
        this.searchResultsGrid.ColumnHeadersDefaultCellStyle.BackColor = Database.GridHeaderColor;
        GridFormatter.Apply(this.entryGrid, true);
        this.loadTimer.Enabled = true;
    }


    private void OnHideRequested(object sender, EventArgs e)
    {
        this.sr(false);
    }


    private void OnKeyPressBackspace(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\b')
        {
            this.notesBox.Visible = true;
            if (!this.IsEditing())
            {
                this.SetEditMode(true);
            }
        }
    }


    private void OnShowSearchPanel(object sender, EventArgs e)
    {
        if (Database.Rights.OrderLevel < 2)
        {
            Database.ShowLevelNeeded(((Button)sender).Parent, 2, ((Button)sender).Location);
            return;
        }
        this.logoBox.Visible = false;
        this.searchPanel.Width = 750;
        this.searchPanel.Height = 355;
        this.searchPanel.Left = this.Width - this.searchPanel.Width - 60;
        this.searchPanel.Top = this.Height - this.searchPanel.Height + 2;
        this.searchPanel.Visible = true;
        this.searchPanel.BringToFront();
        this.RunSearch(null, null);
        if (!this.hasOpenedSearch)
        {
            Database.ApplyColumnWidths(this, this.searchResultsGrid);
        }
        this.hasOpenedSearch = true;
    }


    private void OnHideSearchPanel(object sender, EventArgs e)
    {
        this.searchPanel.Visible = false;
    }


    private void RunSearch(object sender, EventArgs e)
    {
        int row = 0;
        string categoryFilter = string.Empty;
        if (this.categoryCombo.SelectedIndex > 0)
        {
            categoryFilter = StringTable.Get(-350182332) + this.categoryCombo.Text.Replace("'", "''") + StringTable.Get(-350188097);
        }
        double stockIn = 0;
        double stockOut = 0;
        string codeFilter = this.codeFilterBox.Text.Replace('*', '%');
        string nameFilter = this.nameFilterBox.Text.Replace('*', '%').Replace("'", "''");
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        this.searchResultsGrid.Rows.Clear();
        this.searchResultsGrid.ColumnCount = 11;
        this.searchResultsGrid.ReadOnly = true;
        this.searchResultsGrid.Columns[0].HeaderText = StringTable.Get(-350182137);
        this.searchResultsGrid.Columns[0].Width = this.entryGrid.Columns[3].Width;
        this.searchResultsGrid.Columns[1].HeaderText = string.Empty;
        this.searchResultsGrid.Columns[1].Width = 20;
        this.searchResultsGrid.Columns[2].Visible = false;
        this.searchResultsGrid.Columns[3].HeaderText = StringTable.Get(-350182097);
        this.searchResultsGrid.Columns[3].Width = this.entryGrid.Columns[5].Width;
        this.searchResultsGrid.Columns[4].HeaderText = StringTable.Get(-350182292);
        this.searchResultsGrid.Columns[4].Width = 50;
        this.searchResultsGrid.Columns[5].HeaderText = StringTable.Get(-350191453);
        this.searchResultsGrid.Columns[5].Width = this.entryGrid.Columns[6].Width;
        this.searchResultsGrid.Columns[6].HeaderText = StringTable.Get(-350182273);
        this.searchResultsGrid.Columns[6].Width = this.entryGrid.Columns[7].Width;
        this.searchResultsGrid.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.searchResultsGrid.Columns[7].HeaderText = StringTable.Get(-350182195);
        this.searchResultsGrid.Columns[7].Width = this.entryGrid.Columns[7].Width;
        this.searchResultsGrid.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.searchResultsGrid.Columns[8].HeaderText = StringTable.Get(-350182390);
        this.searchResultsGrid.Columns[8].Width = this.entryGrid.Columns[8].Width;
        this.searchResultsGrid.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.searchResultsGrid.Columns[9].HeaderText = StringTable.Get(-350182374);
        this.searchResultsGrid.Columns[9].Width = this.entryGrid.Columns[8].Width;
        this.searchResultsGrid.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        connection.Open();
        command.CommandText = string.Concat(new object[]
        {
            StringTable.Get(-350182380),
            this.activeTab,
            StringTable.Get(-350181686),
            Database.EscapeQuotes(codeFilter),
            StringTable.Get(-350180921),
            nameFilter,
            StringTable.Get(-350180869),
            categoryFilter,
            StringTable.Get(-350180880)
        });
        DbDataReader reader = command.ExecuteReader();
        string kind = string.Empty;
        while (reader.Read())
        {
            this.searchResultsGrid.Rows.Add();
            kind = Convert.ToString(reader[StringTable.Get(-350180962)]).Trim();
            if (kind == string.Empty)
            {
                kind = Convert.ToString(reader[StringTable.Get(-350182248)]).ToUpper();
                if (kind == StringTable.Get(-350180960) || kind == StringTable.Get(-350180932))
                {
                    kind = StringTable.Get(-350181053);
                }
                else
                {
                    kind = StringTable.Get(-350180940);
                }
            }
            this.searchResultsGrid[0, row].Value = kind;
            this.searchResultsGrid.Rows[row].Cells[1] = new DataGridViewButtonCell();
            this.searchResultsGrid[1, row].Value = StringTable.Get(-350182514);
            this.searchResultsGrid[2, row].Value = Convert.ToString(reader[StringTable.Get(-350185805)]);
            this.searchResultsGrid[3, row].Value = Convert.ToString(reader[StringTable.Get(-350190330)]);
            this.searchResultsGrid[4, row].Value = Convert.ToString(reader[StringTable.Get(-350181026)]);
            this.searchResultsGrid[5, row].Value = Convert.ToString(reader[StringTable.Get(-350190314)]);
            stockIn = Database.ParseNumber(Convert.ToString(reader[StringTable.Get(-350181036)]));
            stockOut = Database.ParseNumber(Convert.ToString(reader[StringTable.Get(-350180997)]));
            this.searchResultsGrid[8, row].Value = (stockIn - stockOut).ToString();
            this.searchResultsGrid[9, row].Value = Database.ParseNumber(Convert.ToString(reader[StringTable.Get(-350181111)])) + Database.ParseNumber(Convert.ToString(reader[StringTable.Get(-350181091)]));
            this.searchResultsGrid[6, row].Value = Database.FormatValue(Convert.ToString(reader[StringTable.Get(-350181082)]), Database.PriceFormat);
            this.searchResultsGrid[7, row].Value = Database.FormatValue(Convert.ToString(reader[StringTable.Get(-350181066)]), Database.PriceFormat);
            this.searchResultsGrid[10, row].Value = Convert.ToString(reader[StringTable.Get(-350181181)]);
            row++;
        }
        reader.Close();
        connection.Close();
    }


    private void OnSearchKeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.RunSearch(null, null);
        }
    }


    private void LoadCategoryItems()
    {
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        this.categoryCombo.Items.Clear();
        this.categoryCombo.Items.Add(string.Empty);
        connection.Open();
        command.CommandText = StringTable.Get(-350181166);
        DbDataReader reader = command.ExecuteReader();
        while (reader.Read())
        {
            this.categoryCombo.Items.Add(Convert.ToString(reader[StringTable.Get(-350181181)]));
        }
        connection.Close();
        this.categoryCombo.SelectedIndex = 0;
    }


    private void OnFormShown(object sender, EventArgs e)
    {
        this.loadTimer.Enabled = false;
        Database.SetBusy(true);
        this.activeTab = Database.DefaultLocation;
        if (this.activeTab < 2 || this.activeTab > 6)
        {
            this.activeTab = 1;
        }
        this.ConfigureGridColumns();
        this.LoadTotals();
        if (this.recordId > 0)
        {
            this.documentNumberBox.ReadOnly = true;
            this.confirmButton.Visible = false;
            Database.SetStatus(StringTable.Get(-350181226) + Convert.ToString(this.recordId).PadLeft(4, '0'));
            switch (this.mode)
            {
                case 2:
                    this.LoadRecord();
                    this.ddp(this.activeTab);
                    Database.SetCaption(this.refreshButton, this.activeTab);
                    this.tf();
                    this.addButton.Enabled = true;
                    this.deleteButton.Enabled = true;
                    this.removeLineButton.Enabled = false;
                    this.modeLabel.Text = StringTable.Get(-350181209);
                    this.overlayPanel.Visible = false;
                    break;

                case 5:
                    this.LoadOrder();
                    this.ddp(this.activeTab);
                    Database.SetCaption(this.refreshButton, this.ownerEditor.Text);
                    this.tf();
                    this.addButton.Enabled = true;
                    this.deleteButton.Enabled = true;
                    this.removeLineButton.Enabled = false;
                    this.confirmButton.Visible = true;
                    this.modeLabel.Text = StringTable.Get(-350181304);
                    this.overlayPanel.Visible = false;
                    this.detailPanel.Top = this.toolbarPanel.Top;
                    this.detailPanel.Height = 40;
                    this.filterPanel.Visible = false;
                    this.bottomPanel.Visible = false;
                    this.autoNumberMenu.Checked = true;
                    this.autoNumberMenu.Visible = false;
                    this.entryGrid.Columns[11].Visible = false;
                    if (!this.AllowDelete)
                    {
                        break;
                    }
                    this.anchorPanel.Visible = false;
                    if (MessageBox.Show(StringTable.Get(-350181296), string.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.ddt();
                        this.ReleaseReservations();
                        if (this.Parent.Name == StringTable.Get(-350180431))
                        {
                            ((EntryHost)this.Parent).DeliveryDeleted(this.existingId);
                        }
                    }
                    Database.SetStatus(this.initialStatus);
                    if (this.Parent.Name == StringTable.Get(-350180431))
                    {
                        ((EntryHost)this.Parent).PanelLeaving();
                        this.Parent.Controls.Remove(this);
                    }
                    return;

                case 4:
                    this.LoadOrder();
                    this.ddp(this.activeTab);
                    Database.SetCaption(this.refreshButton, this.ownerEditor.Text);
                    this.tf();
                    this.addButton.Enabled = false;
                    this.deleteButton.Enabled = false;
                    this.confirmButton.Visible = true;
                    this.modeLabel.Text = StringTable.Get(-350180518);
                    TextBox box = new TextBox();
                    this.overlayPanel.Controls.Add(box);
                    this.comboLabel.BringToFront();
                    box.Location = this.customerCombo.Location;
                    box.Size = this.customerCombo.Size;
                    box.BringToFront();
                    box.Text = this.customerCombo.Text;
                    box.ReadOnly = true;
                    box.BackColor = Color.White;
                    this.overlayPanel.BringToFront();
                    this.comboLabel.BringToFront();
                    this.ui(null, null);
                    this.printRowButton.BringToFront();
                    this.detailPanel.Top = this.toolbarPanel.Top;
                    this.filterPanel.Visible = false;
                    this.bottomPanel.Visible = false;
                    this.autoNumberMenu.Checked = true;
                    this.autoNumberMenu.Visible = false;
                    this.entryGrid.Columns[11].Visible = false;
                    break;
            }
        }
        else
        {
            this.LoadCustomerItems();
            this.ddp(this.activeTab);
            this.customerCombo.Text = StringTable.Get(-350180506);
            this.overlayPanel.BringToFront();
            this.overlayPanel.Visible = true;
            this.comboLabel.BringToFront();
            this.customerCombo.BringToFront();
            object defaultOwner = Database.DefaultOwner;
            this.documentDatePicker.Value = DateTime.Today;
            this.notesBox.Visible = true;
            this.detailPanel.Visible = false;
            this.detailPanel2.Visible = false;
            this.printRowButton.Enabled = false;
            this.addButton.Enabled = false;
            this.deleteButton.Enabled = false;
            this.removeLineButton.Enabled = false;
            this.modeLabel.Text = StringTable.Get(-350180600);
            this.logoBox.Visible = true;
            if (this.customerCombo.Items.Count > 1)
            {
                this.customerCombo.DroppedDown = true;
            }
            else
            {
                MessageBox.Show(StringTable.Get(-350180591), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.sr(true);
            }
            this.customerCombo.DroppedDown = true;
            this.autoNumberMenu.Checked = true;
            this.filterPanel.Visible = true;
            this.bottomPanel.Left = this.filterPanel.Right + 5;
            this.entryGrid.Columns[11].Visible = false;
        }
        this.RecalculateTotals();
        this.LoadCategoryItems();
        Database.SetBusy(false);
        this.detailPanel2.Top = 0;
        this.detailPanel2.Left = 0;
        this.detailPanel2.BringToFront();
        this.detailPanel.Height = this.detailPanel2.Height;
        this.ApplyPermissions();
    }


    private void ApplyPermissions()
    {
        if (Database.Rights.OrderLevel < 2)
        {
            this.customerBox.ReadOnly = true;
            this.documentDatePicker.Enabled = false;
            this.notesBox.ReadOnly = true;
            this.effectiveDateBox.Enabled = false;
            this.documentNumberBox.ReadOnly = true;
            if (this.GetMode() == 2)
            {
                this.entryGrid.ReadOnly = true;
            }
            this.memoBox.ReadOnly = true;
            foreach (Control control in this.headerPanel.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).ReadOnly = true;
                }
            }
        }
        if (Database.Rights.SubEntryLevel < 2)
        {
            this.discountMenuItem.Text = StringTable.Get(-350180626);
            this.copyMenuItem.Enabled = false;
            this.moveUpButton.Top += 50;
            this.lineSaveButton.Top += 50;
            this.itemGrid.ReadOnly = true;
        }
        if ((this.GetMode() == 5) && (Database.Rights.DeliveryLevel < 2))
        {
            this.startDatePicker.Enabled = false;
            this.endDatePicker.Enabled = false;
            this.entryGrid.ReadOnly = true;
        }
    }


    private void LoadCustomerItems()
    {
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        this.customerCombo.Items.Clear();
        this.customerIds.Clear();
        this.customerCombo.Items.Add(StringTable.Get(-350180615));
        this.customerIds.Add(-1);
        connection.Open();
        command.CommandText = StringTable.Get(-350180729);
        DbDataReader reader = command.ExecuteReader();
        while (reader.Read())
        {
            this.customerCombo.Items.Add(Convert.ToString(reader[StringTable.Get(-350184967)]));
            this.customerIds.Add((int)Database.ParseNumber(Convert.ToString(reader[StringTable.Get(-350183270)])));
        }
        connection.Close();
    }


    private void OnSearchResultClick(object sender, DataGridViewCellEventArgs e)
    {
        int row;
        int resultRow = e.RowIndex;
        string code = string.Empty;
        if (resultRow >= 0)
        {
            if (Convert.ToString(this.searchResultsGrid[e.ColumnIndex, resultRow].Value) == StringTable.Get(-350182514))
            {
                this.entryGrid.Rows.Add();
                row = this.entryGrid.RowCount - 1;
                this.entryGrid[3, row].Value = this.searchResultsGrid[0, resultRow].Value;
                this.entryGrid[1, row].Value = 0;
                this.entryGrid[2, row].Value = this.searchResultsGrid[2, resultRow].Value;
                this.entryGrid[4, row] = new DataGridViewButtonCell();
                this.entryGrid[4, row].Value = StringTable.Get(-350182514);
                code = Convert.ToString(this.searchResultsGrid[3, resultRow].Value);
                if (Convert.ToString(this.searchResultsGrid[4, resultRow].Value) != string.Empty)
                {
                    code = code + StringTable.Get(-350180772) + this.searchResultsGrid[4, resultRow].Value + StringTable.Get(-350189288);
                }
                this.entryGrid[5, row].Value = code;
                this.entryGrid[6, row].Value = this.searchResultsGrid[5, resultRow].Value;
                this.entryGrid[7, row].Value = this.searchResultsGrid[7, resultRow].Value;
                this.entryGrid[7, row].Style.BackColor = Color.Khaki;
                this.entryGrid[8, row].Value = StringTable.Get(-350180753);
                this.entryGrid[8, row].Style.BackColor = Color.Khaki;
                this.entryGrid.CurrentCell = this.entryGrid[5, row];
                this.RenumberRows();
                this.OnFieldChanged(null, null);
            }
        }
    }


    private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        int columnIndex = e.ColumnIndex;
        int rowIndex = e.RowIndex;
        if (rowIndex >= 0)
        {
            if ((columnIndex == 8) || (columnIndex == 7) || (columnIndex == 10))
            {
                double quantity = Database.ParseNumber(Convert.ToString(this.entryGrid[8, rowIndex].Value));
                double price = Database.ParseNumber(Convert.ToString(this.entryGrid[7, rowIndex].Value));
                double toDeliver = Database.ParseNumber(Convert.ToString(this.entryGrid[10, rowIndex].Value));
                double amount = 0;
                this.entryGrid[7, rowIndex].Value = Database.FormatValue(price, Database.PriceFormat);
                if ((this.mode == 1) || (this.mode == 2))
                {
                    amount = quantity * price;
                }
                else
                {
                    amount = toDeliver * price;
                }
                this.entryGrid[12, rowIndex].Value = Database.FormatValue(amount, Database.PriceFormat);
                this.RecalculateTotals();
            }
            else if (columnIndex == 11)
            {
                this.OnFieldChanged(null, null);
            }
        }
    }


    private void OnGridCellClick(object sender, DataGridViewCellEventArgs e)
    {
        int rowIndex = e.RowIndex;
        int columnIndex = e.ColumnIndex;
        if ((rowIndex >= 0) && (columnIndex >= 0))
        {
            if (Convert.ToString(this.entryGrid[columnIndex, rowIndex].Value) == StringTable.Get(-350182514))
            {
                this.entryGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.entryGrid.Rows[rowIndex].Selected = true;
                if (Convert.ToString(this.entryGrid[13, rowIndex].Value) == StringTable.Get(-350180761))
                {
                    this.deleteMenuItem.Visible = true;
                }
                else
                {
                    this.deleteMenuItem.Visible = false;
                }
                this.gridContextMenu.Show(Control.MousePosition.X + 15, Control.MousePosition.Y + 15);
                this.contextMenuPoint = this.PointToClient(Control.MousePosition);
                if (Database.Rights.OrderLevel < 2)
                {
                    this.editMenuItem.Enabled = false;
                }
                if (Database.Rights.SubEntryLevel < 1)
                {
                    this.deleteMenuItem.Enabled = false;
                }
            }
            else if ((columnIndex == 8) || ((columnIndex == 7) && (Database.Rights.OrderLevel > 1)))
            {
                this.entryGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
                this.entryGrid.BeginEdit(true);
            }
            else if ((columnIndex == 11) && (Database.Rights.OrderLevel > 1))
            {
                this.cellDatePicker.Location = this.PointToClient(Control.MousePosition);
                this.cellDatePicker.BringToFront();
                this.cellDatePicker.Show();
                try
                {
                    this.cellDatePicker.Value = Convert.ToDateTime(Convert.ToString(this.entryGrid[11, rowIndex].Value));
                }
                catch
                {
                    this.cellDatePicker.Value = DateTime.Today;
                }
                this.cellDatePicker.Focus();
            }
        }
    }
}
