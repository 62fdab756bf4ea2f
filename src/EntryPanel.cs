/*
 * Drives an order and delivery entry screen whose columns, panels and buttons depend on an integer
 * mode; the shown code handles modes 1, 2, 4 and 5. The constructor only stores the mode. The Load
 * handler sizes an overlay and starts loadTimer, and the one-shot tick does the real setup: it
 * configures the grid, loads default charges, and then either loads an existing record (recordId >
 * 0) or prepares a new entry around a customer combo. The tick ends by recalculating totals,
 * loading categories and applying the user's rights. A stock search panel adds lines to lineGrid,
 * and edits to the quantity, price or to-deliver cells recompute each line's amount and the
 * totals.
 */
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
    /// <summary>
    /// The control tree must exist before any field refers to a control, so InitializeComponent
    /// runs first. The mode is only stored here; ConfigureGridColumns reads it later from the timer
    /// tick.
    /// </summary>
    public EntryPanel(int mode)
    {
        this.InitializeComponent();
        this.documentButton = Database.DocumentButton;
        this.mode = mode;
    }

    /// <summary>
    /// Only read in mode 5 when an existing record is opened: the tick then asks whether to delete
    /// the delivery and takes the panel out of its host instead of showing it.
    /// </summary>
    public bool AllowDelete;
    private EntryRecord currentEntry;
    /// <summary>
    /// Holds the stock location passed to the search query. The tick replaces it with
    /// Database.DefaultLocation, and any value outside 2..6 falls back to 1.
    /// </summary>
    private int stockLocation = 1;
    private string lastQuery = string.Empty;
    public string OrderNumber = string.Empty;
    /// <summary>
    /// Read once when the panel is created. The mode 5 delete flow writes it back to
    /// Database.SetStatus to undo the status text the tick set.
    /// </summary>
    private string initialStatus = Database.GetStatus();
    private int printPage;
    private int printRow;
    private bool hasBalance;
    private bool isRefreshing;
    /// <summary>
    /// Kept parallel to customerCombo.Items, so index i in the combo maps to customerIds[i]. Index
    /// 0 is a placeholder with id -1.
    /// </summary>
    private List<int> customerIds = new List<int>();
    /// <summary>
    /// Client coordinates of the mouse at the moment the line context menu was opened from a button
    /// cell.
    /// </summary>
    private Point contextMenuPoint;
    /// <summary>
    /// Chooses the grid layout and load path. The shown code acts on 1, 2, 4 and 5; any other value
    /// leaves every column read-only.
    /// </summary>
    private int mode;
    /// <summary>
    /// A value above zero makes the tick load an existing record or order. Zero or less starts a
    /// new entry.
    /// </summary>
    private int recordId;
    private int deliveryId;
    private int customerId;
    private Button documentButton;
    /// <summary>
    /// Stays false until the search panel is first opened, so Database.ApplyColumnWidths runs only
    /// on that first opening.
    /// </summary>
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


    public void SetDeliveryId(int deliveryId)
    {
        this.deliveryId = deliveryId;
    }


    public int GetDeliveryId()
    {
        return this.deliveryId;
    }


    /// <summary>
    /// SetChildIndex(this, 0) puts this panel at the top of its parent's z-order. The document
    /// button's Click handler then runs as if the user had clicked it.
    /// </summary>
    public void Activate()
    {
        this.Parent.Controls.SetChildIndex(this, 0);
        this.documentButton.PerformClick();
    }


    /// <summary>
    /// Reports only the edit flag that IsEditing returns; no field values are compared.
    /// </summary>
    public bool HasChanges()
    {
        return this.IsEditing();
    }


    /// <summary>
    /// Rebuilds lineGrid as 14 columns and clears any existing rows, so it must run before a record
    /// is loaded. Columns 7, 8, 10, 11 and 12 hold price, quantity, to-deliver, a date and the line
    /// amount, as read by OnCellValueChanged. Headers and widths are set for every column, and
    /// modes then unlock and show only what they need.
    /// </summary>
    private void ConfigureGridColumns()
    {
        this.lineGrid.Rows.Clear();
        this.lineGrid.ColumnCount = 14;
        this.lineGrid.Columns[0].HeaderText = StringTable.Get(-350182136);
        this.lineGrid.Columns[0].Width = 35;
        this.lineGrid.Columns[3].HeaderText = StringTable.Get(-350182137);
        this.lineGrid.Columns[3].Width = 50;
        this.lineGrid.Columns[1].HeaderText = StringTable.Get(-350182126);
        this.lineGrid.Columns[1].Width = 50;
        this.lineGrid.Columns[1].Visible = false;
        this.lineGrid.Columns[2].HeaderText = StringTable.Get(-350185805);
        this.lineGrid.Columns[2].Width = 50;
        this.lineGrid.Columns[2].Visible = false;
        this.lineGrid.Columns[4].HeaderText = string.Empty;
        this.lineGrid.Columns[4].Width = 25;
        this.lineGrid.Columns[5].HeaderText = StringTable.Get(-350182097);
        this.lineGrid.Columns[5].Width = 110;
        this.lineGrid.Columns[6].HeaderText = StringTable.Get(-350191453);
        this.lineGrid.Columns[6].Width = 200;
        this.lineGrid.Columns[8].HeaderText = StringTable.Get(-350182083);
        this.lineGrid.Columns[8].Width = 80;
        this.lineGrid.Columns[8].SortMode = DataGridViewColumnSortMode.NotSortable;
        this.lineGrid.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lineGrid.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lineGrid.Columns[7].HeaderText = StringTable.Get(-350182195);
        this.lineGrid.Columns[7].SortMode = DataGridViewColumnSortMode.NotSortable;
        this.lineGrid.Columns[7].Width = 80;
        this.lineGrid.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lineGrid.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lineGrid.Columns[9].HeaderText = StringTable.Get(-350182183);
        this.lineGrid.Columns[9].Width = 80;
        this.lineGrid.Columns[9].SortMode = DataGridViewColumnSortMode.NotSortable;
        this.lineGrid.Columns[9].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lineGrid.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lineGrid.Columns[10].HeaderText = StringTable.Get(-350182188);
        this.lineGrid.Columns[10].Width = 80;
        this.lineGrid.Columns[10].SortMode = DataGridViewColumnSortMode.NotSortable;
        this.lineGrid.Columns[10].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lineGrid.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lineGrid.Columns[11].HeaderText = StringTable.Get(-350182176);
        this.lineGrid.Columns[11].Width = 100;
        this.lineGrid.Columns[11].SortMode = DataGridViewColumnSortMode.NotSortable;
        this.lineGrid.Columns[11].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lineGrid.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lineGrid.Columns[11].DefaultCellStyle.Format = StringTable.Get(-350182156);
        this.lineGrid.Columns[12].HeaderText = StringTable.Get(-350182260);
        this.lineGrid.Columns[12].Width = 100;
        this.lineGrid.Columns[12].SortMode = DataGridViewColumnSortMode.NotSortable;
        this.lineGrid.Columns[12].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lineGrid.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lineGrid.Columns[13].HeaderText = StringTable.Get(-350182248);
        this.lineGrid.Columns[13].Visible = false;
        // Every column is made read-only first, so each mode below must opt in to the cells it
        // lets the user edit.
        int column = 0;
        while (column < this.lineGrid.ColumnCount)
        {
            this.lineGrid.Columns[column].ReadOnly = true;
            column++;
        }
        // Editable cells get a beige background so users can tell them apart. Mode 1 unlocks price
        // and quantity and hides columns 9 and 10. Mode 2 unlocks the same cells but shows 9 and
        // 10. Modes 4 and 5 hide the price column and make column 10 the only editable cell.
        switch (this.mode)
        {
            case 1:
                this.lineGrid.Columns[7].ReadOnly = false;
                this.lineGrid.Columns[7].DefaultCellStyle.BackColor = Color.Beige;
                this.lineGrid.Columns[8].ReadOnly = false;
                this.lineGrid.Columns[8].DefaultCellStyle.BackColor = Color.Beige;
                this.lineGrid.Columns[9].Visible = false;
                this.lineGrid.Columns[10].Visible = false;
                this.lineGrid.Columns[11].DefaultCellStyle.BackColor = Color.Beige;
                this.deliveryPanel.Visible = false;
                this.invoicePanel.Visible = false;
                this.invoiceDetailsButton.Visible = false;
                // A new order proposes the next number padded to at least four digits: 7 becomes
                // "0007", while 12345 is left as is.
                this.orderNumberBox.Text = Conversions.ToString(this.GetNextOrderNumber()).PadLeft(4, '0');
                return;

            case 2:
                this.lineGrid.Columns[7].ReadOnly = false;
                this.lineGrid.Columns[7].DefaultCellStyle.BackColor = Color.Beige;
                this.lineGrid.Columns[8].ReadOnly = false;
                this.lineGrid.Columns[8].DefaultCellStyle.BackColor = Color.Beige;
                this.lineGrid.Columns[9].Visible = true;
                this.lineGrid.Columns[10].Visible = true;
                this.lineGrid.Columns[11].DefaultCellStyle.BackColor = Color.Beige;
                this.deliveryPanel.Visible = false;
                this.invoicePanel.Visible = false;
                return;

            // Mode 5 hides the totals, the add button and the order number controls, and shows the
            // invoice details button. Mode 4 keeps the order number visible and resets both date
            // pickers to today.
            case 5:
                this.lineGrid.Columns[4].Visible = false;
                this.lineGrid.Columns[7].ReadOnly = true;
                this.lineGrid.Columns[7].Visible = false;
                this.lineGrid.Columns[10].HeaderText = StringTable.Get(-350182249);
                this.lineGrid.Columns[10].ReadOnly = false;
                this.lineGrid.Columns[9].HeaderText = StringTable.Get(-350182227);
                this.lineGrid.Columns[9].Visible = false;
                this.lineGrid.Columns[10].DefaultCellStyle.BackColor = Color.Beige;
                this.lineGrid.Columns[11].ReadOnly = true;
                this.lineGrid.Columns[12].Visible = false;
                this.deliveryPanel.Visible = true;
                this.invoiceDetailsButton.Visible = true;
                this.invoicePanel.Visible = false;
                this.totalsPanel.Visible = false;
                this.subtotalBox.Visible = false;
                this.addLineButton.Visible = false;
                this.warningLabel.Visible = false;
                this.nextOrderNumberButton.Visible = false;
                this.noteLabel.Visible = false;
                this.orderNumberBox.Visible = false;
                return;

            case 4:
                this.lineGrid.Columns[4].Visible = false;
                this.lineGrid.Columns[7].ReadOnly = true;
                this.lineGrid.Columns[7].Visible = false;
                this.lineGrid.Columns[9].Visible = false;
                this.lineGrid.Columns[10].HeaderText = StringTable.Get(-350182249);
                this.lineGrid.Columns[10].ReadOnly = false;
                this.lineGrid.Columns[10].DefaultCellStyle.BackColor = Color.Beige;
                this.lineGrid.Columns[11].ReadOnly = true;
                this.lineGrid.Columns[12].Visible = false;
                this.deliveryPanel.Visible = true;
                this.invoicePanel.Visible = false;
                this.totalsPanel.Visible = false;
                this.subtotalBox.Visible = false;
                this.deliveryDatePicker.Value = DateTime.Today;
                this.invoiceDatePicker.Value = DateTime.Today;
                this.addLineButton.Visible = false;
                this.warningLabel.Visible = false;
                return;
        }
    }


    /// <summary>
    /// Each lookup fills its fields only when it returns true; otherwise the designer text stays.
    /// The out variables are reused, so the second call overwrites what the first returned.
    /// LayoutFields runs in either case.
    /// </summary>
    private void LoadDefaultCharges()
    {
        double value = 0;
        string caption = string.Empty;
        bool rated = false;
        if (Database.GetDefaultRate(out value, out caption))
        {
            this.rateBox.Text = Database.FormatValue(value, StringTable.Get(-350182222));
            this.rateCaptionBox.Text = caption;
        }
        if (Database.GetExtraCharge(out value, out caption, out rated))
        {
            this.extraChargeCaptionBox.Text = caption;
            this.extraChargeBox.Text = Database.FormatValue(value, StringTable.Get(-350182327));
            this.rateOnChargeCheck.Checked = rated;
        }
        this.LayoutFields();
    }


    /// <summary>
    /// The overlay is stretched over the whole control and made visible while the setup runs. The
    /// actual loading is deferred to loadTimer, so it runs after this Load handler has returned.
    /// </summary>
    private void OnPanelLoad(object sender, EventArgs e)
    {
        this.memoBox.Left = this.memoButton.Left;
        this.hideMemoButton.Left = this.memoBox.Right - 3;
        this.overlayPanel.Top = 0;
        this.overlayPanel.Left = 0;
        this.invoicePanel.Left = 3;
        this.overlayPanel.Width = this.Width;
        this.overlayPanel.Height = this.Height;
        this.overlayPanel.Visible = true;
        // With separate delivery numbering, separateNumberBox is placed exactly over
        // deliveryNumberBox and brought in front of it, so the user sees that box instead.
        if (Database.SeparateDeliveryNumbers)
        {
            this.separateNumberBox.Location = this.deliveryNumberBox.Location;
            this.separateNumberBox.Visible = true;
            this.separateNumberBox.BringToFront();
        }
        this.effectiveDateBox.Value = DateTime.Today;
        this.BackColor = Database.PanelColor;
        this.customerChooserPanel.BackColor = this.BackColor;
        this.lineGrid.ColumnHeadersDefaultCellStyle.BackColor = Database.GridHeaderColor;
        this.searchResultsGrid.ColumnHeadersDefaultCellStyle.BackColor = Database.GridHeaderColor;
        GridFormatter.Apply(this.lineGrid, true);
        this.loadTimer.Enabled = true;
    }


    private void OnChooseCustomerClick(object sender, EventArgs e)
    {
        this.ShowCustomerChooser(false);
    }


    /// <summary>
    /// A backspace reveals blankDateBox and switches to edit mode if the panel is not already
    /// editing. Other keys pass through untouched.
    /// </summary>
    private void OnKeyPressBackspace(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\b')
        {
            this.blankDateBox.Visible = true;
            if (!this.IsEditing())
            {
                this.SetEditMode(true);
            }
        }
    }


    /// <summary>
    /// Searching needs OrderLevel 2 or higher. A lower level shows the level-needed notice next to
    /// the clicked button and returns before the panel opens.
    /// </summary>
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
        // The panel is anchored to the lower right. For example, a control 1000 px wide gives Left
        // = 1000 - 750 - 60 = 190, and Top leaves the panel's bottom 2 px past the control's
        // bottom edge.
        this.searchPanel.Left = this.Width - this.searchPanel.Width - 60;
        this.searchPanel.Top = this.Height - this.searchPanel.Height + 2;
        this.searchPanel.Visible = true;
        this.searchPanel.BringToFront();
        // The search runs before the saved column widths are applied, so the columns already exist
        // when ApplyColumnWidths sets them on the first opening.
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


    /// <summary>
    /// The parameters are ignored, so other code calls this with nulls to refresh the results. It
    /// rebuilds the result grid from scratch and runs one query with the location, code, name and
    /// category filters joined into its text. Each row gets a button cell in column 1 that
    /// OnSearchResultClick reacts to.
    /// </summary>
    private void RunSearch(object sender, EventArgs e)
    {
        int row = 0;
        string categoryFilter = string.Empty;
        // Index 0 is the empty entry added by LoadCategoryItems, so it means no category filter.
        if (this.categoryCombo.SelectedIndex > 0)
        {
            categoryFilter = StringTable.Get(-350182332) + this.categoryCombo.Text.Replace("'", "''") + StringTable.Get(-350188097);
        }
        double stockIn = 0;
        double stockOut = 0;
        // A '*' typed by the user becomes the SQL LIKE wildcard '%'. The name and category texts
        // have their single quotes doubled here, and the code text is passed through
        // Database.EscapeQuotes.
        string codeFilter = this.codeFilterBox.Text.Replace('*', '%');
        string nameFilter = this.nameFilterBox.Text.Replace('*', '%').Replace("'", "''");
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        this.searchResultsGrid.Rows.Clear();
        this.searchResultsGrid.ColumnCount = 11;
        this.searchResultsGrid.ReadOnly = true;
        this.searchResultsGrid.Columns[0].HeaderText = StringTable.Get(-350182137);
        // Several result column widths are copied from lineGrid, so the results line up with the
        // order lines they will produce.
        this.searchResultsGrid.Columns[0].Width = this.lineGrid.Columns[3].Width;
        this.searchResultsGrid.Columns[1].HeaderText = string.Empty;
        this.searchResultsGrid.Columns[1].Width = 20;
        this.searchResultsGrid.Columns[2].Visible = false;
        this.searchResultsGrid.Columns[3].HeaderText = StringTable.Get(-350182097);
        this.searchResultsGrid.Columns[3].Width = this.lineGrid.Columns[5].Width;
        this.searchResultsGrid.Columns[4].HeaderText = StringTable.Get(-350182292);
        this.searchResultsGrid.Columns[4].Width = 50;
        this.searchResultsGrid.Columns[5].HeaderText = StringTable.Get(-350191453);
        this.searchResultsGrid.Columns[5].Width = this.lineGrid.Columns[6].Width;
        this.searchResultsGrid.Columns[6].HeaderText = StringTable.Get(-350182273);
        this.searchResultsGrid.Columns[6].Width = this.lineGrid.Columns[7].Width;
        this.searchResultsGrid.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.searchResultsGrid.Columns[7].HeaderText = StringTable.Get(-350182195);
        this.searchResultsGrid.Columns[7].Width = this.lineGrid.Columns[7].Width;
        this.searchResultsGrid.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.searchResultsGrid.Columns[8].HeaderText = StringTable.Get(-350182390);
        this.searchResultsGrid.Columns[8].Width = this.lineGrid.Columns[8].Width;
        this.searchResultsGrid.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.searchResultsGrid.Columns[9].HeaderText = StringTable.Get(-350182374);
        this.searchResultsGrid.Columns[9].Width = this.lineGrid.Columns[8].Width;
        this.searchResultsGrid.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        connection.Open();
        command.CommandText = string.Concat(new object[]
        {
            StringTable.Get(-350182380),
            this.stockLocation,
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
            // The type label comes from one field. When that field is blank it is derived from
            // another field upper-cased: two specific values map to one label and everything else
            // maps to the other.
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
            // Column 8 shows stock in minus stock out; for example 12 in and 5 out shows "7".
            // Column 9 is the sum of two further numeric fields.
            this.searchResultsGrid[8, row].Value = (stockIn - stockOut).ToString();
            this.searchResultsGrid[9, row].Value = Database.ParseNumber(Convert.ToString(reader[StringTable.Get(-350181111)])) + Database.ParseNumber(Convert.ToString(reader[StringTable.Get(-350181091)]));
            this.searchResultsGrid[6, row].Value = Database.FormatValue(Convert.ToString(reader[StringTable.Get(-350181082)]), Database.PriceFormat);
            this.searchResultsGrid[7, row].Value = Database.FormatValue(Convert.ToString(reader[StringTable.Get(-350181066)]), Database.PriceFormat);
            // Column 10 gets no header in this method. It holds the same field that
            // LoadCategoryItems lists in the category combo.
            this.searchResultsGrid[10, row].Value = Convert.ToString(reader[StringTable.Get(-350181181)]);
            row++;
        }
        reader.Close();
        connection.Close();
    }


    /// <summary>
    /// Enter reruns the search using the current filter boxes.
    /// </summary>
    private void OnSearchKeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.RunSearch(null, null);
        }
    }


    /// <summary>
    /// An empty first item is always added and selected, and RunSearch treats that index 0 as no
    /// category filter.
    /// </summary>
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


    /// <summary>
    /// The timer is switched off first so this setup runs only once per panel. The grid must be
    /// configured before LoadRecord or LoadOrder fills it, because ConfigureGridColumns clears the
    /// rows. Modes without a case below (such as 1 with a record id) load nothing but still get the
    /// common ending.
    /// </summary>
    private void OnLoadTimerTick(object sender, EventArgs e)
    {
        this.loadTimer.Enabled = false;
        Database.SetBusy(true);
        this.stockLocation = Database.DefaultLocation;
        // Only locations 2 to 6 are kept; 0, 1, 7 or a negative default all become 1.
        if (this.stockLocation < 2 || this.stockLocation > 6)
        {
            this.stockLocation = 1;
        }
        this.ConfigureGridColumns();
        this.LoadDefaultCharges();
        if (this.recordId > 0)
        {
            this.orderNumberBox.ReadOnly = true;
            this.memoButton.Visible = false;
            // The status line shows the record id padded to four digits, for example 42 as "0042".
            Database.SetStatus(StringTable.Get(-350181226) + Convert.ToString(this.recordId).PadLeft(4, '0'));
            switch (this.mode)
            {
                case 2:
                    this.LoadRecord();
                    this.ShowLocation(this.stockLocation);
                    Database.SetCaption(this.refreshButton, this.stockLocation);
                    this.ShowRefreshButton();
                    this.printButton.Enabled = true;
                    this.previewButton.Enabled = true;
                    this.saveButton.Enabled = false;
                    this.modeLabel.Text = StringTable.Get(-350181209);
                    this.overlayPanel.Visible = false;
                    break;

                case 5:
                    this.LoadOrder();
                    this.ShowLocation(this.stockLocation);
                    Database.SetCaption(this.refreshButton, this.customerChooser.Text);
                    this.ShowRefreshButton();
                    this.printButton.Enabled = true;
                    this.previewButton.Enabled = true;
                    this.saveButton.Enabled = false;
                    this.memoButton.Visible = true;
                    this.modeLabel.Text = StringTable.Get(-350181304);
                    this.overlayPanel.Visible = false;
                    this.deliveryPanel.Top = this.headerPanel.Top;
                    this.deliveryPanel.Height = 40;
                    this.oneDatePanel.Visible = false;
                    this.orderNumberPanel.Visible = false;
                    this.oneDateMenuItem.Checked = true;
                    this.oneDateMenuItem.Visible = false;
                    this.lineGrid.Columns[11].Visible = false;
                    // Without AllowDelete, mode 5 simply shows the loaded delivery. With it, the
                    // panel hides its buttons, asks for confirmation, and on Yes deletes and
                    // refreshes items. It notifies the host only when the parent has the expected
                    // name.
                    if (!this.AllowDelete)
                    {
                        break;
                    }
                    this.buttonPanel.Visible = false;
                    if (MessageBox.Show(StringTable.Get(-350181296), string.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.DeleteDelivery();
                        this.RefreshItems();
                        if (this.Parent.Name == StringTable.Get(-350180431))
                        {
                            ((EntryHost)this.Parent).DeliveryDeleted(this.deliveryId);
                        }
                    }
                    Database.SetStatus(this.initialStatus);
                    if (this.Parent.Name == StringTable.Get(-350180431))
                    {
                        ((EntryHost)this.Parent).PanelLeaving();
                        this.Parent.Controls.Remove(this);
                    }
                    // This early return skips RecalculateTotals, LoadCategoryItems, SetBusy(false)
                    // and ApplyPermissions, which run for every other path below.
                    return;

                case 4:
                    this.LoadOrder();
                    this.ShowLocation(this.stockLocation);
                    Database.SetCaption(this.refreshButton, this.customerChooser.Text);
                    this.ShowRefreshButton();
                    this.printButton.Enabled = false;
                    this.previewButton.Enabled = false;
                    this.memoButton.Visible = true;
                    this.modeLabel.Text = StringTable.Get(-350180518);
                    // Mode 4 lays a read-only white TextBox over customerCombo on the overlay,
                    // showing the combo's text, so the customer is displayed but cannot be picked
                    // again.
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
                    this.ShrinkOverlay(null, null);
                    this.reloadButton.BringToFront();
                    this.deliveryPanel.Top = this.headerPanel.Top;
                    this.oneDatePanel.Visible = false;
                    this.orderNumberPanel.Visible = false;
                    this.oneDateMenuItem.Checked = true;
                    this.oneDateMenuItem.Visible = false;
                    this.lineGrid.Columns[11].Visible = false;
                    break;
            }
        }
        else
        {
            // A new entry lists the customers and keeps the overlay in front of the grid with the
            // customer combo on top. Print, preview, save and reload stay disabled until more is
            // filled in.
            this.LoadCustomerItems();
            this.ShowLocation(this.stockLocation);
            this.customerCombo.Text = StringTable.Get(-350180506);
            this.overlayPanel.BringToFront();
            this.overlayPanel.Visible = true;
            this.comboLabel.BringToFront();
            this.customerCombo.BringToFront();
            object defaultOwner = Database.DefaultOwner;
            this.documentDatePicker.Value = DateTime.Today;
            this.blankDateBox.Visible = true;
            this.deliveryPanel.Visible = false;
            this.invoicePanel.Visible = false;
            this.reloadButton.Enabled = false;
            this.printButton.Enabled = false;
            this.previewButton.Enabled = false;
            this.saveButton.Enabled = false;
            this.modeLabel.Text = StringTable.Get(-350180600);
            this.logoBox.Visible = true;
            // Count > 1 means at least one real customer beyond the placeholder. With none, the
            // user is told so and the customer chooser opens in its true mode.
            if (this.customerCombo.Items.Count > 1)
            {
                this.customerCombo.DroppedDown = true;
            }
            else
            {
                MessageBox.Show(StringTable.Get(-350180591), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.ShowCustomerChooser(true);
            }
            this.customerCombo.DroppedDown = true;
            this.oneDateMenuItem.Checked = true;
            this.oneDatePanel.Visible = true;
            this.orderNumberPanel.Left = this.oneDatePanel.Right + 5;
            this.lineGrid.Columns[11].Visible = false;
        }
        this.RecalculateTotals();
        this.LoadCategoryItems();
        Database.SetBusy(false);
        this.invoicePanel.Top = 0;
        this.invoicePanel.Left = 0;
        this.invoicePanel.BringToFront();
        this.deliveryPanel.Height = this.invoicePanel.Height;
        this.ApplyPermissions();
    }


    /// <summary>
    /// Rights are checked by level, where 2 or higher allows changes. A low OrderLevel locks the
    /// header fields, the memo and every TextBox in the totals panel, and locks the whole line grid
    /// only in mode 2.
    /// </summary>
    private void ApplyPermissions()
    {
        if (Database.Rights.OrderLevel < 2)
        {
            this.customerBox.ReadOnly = true;
            this.documentDatePicker.Enabled = false;
            this.blankDateBox.ReadOnly = true;
            this.effectiveDateBox.Enabled = false;
            this.orderNumberBox.ReadOnly = true;
            if (this.GetMode() == 2)
            {
                this.lineGrid.ReadOnly = true;
            }
            this.memoBox.ReadOnly = true;
            foreach (Control control in this.totalsPanel.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).ReadOnly = true;
                }
            }
        }
        // Below SubEntryLevel 2 the entry grid becomes read-only, the entry action item is
        // disabled, and two buttons move down 50 px.
        if (Database.Rights.SubEntryLevel < 2)
        {
            this.openEntryMenuItem.Text = StringTable.Get(-350180626);
            this.entryActionMenuItem.Enabled = false;
            this.addEntryButton.Top += 50;
            this.saveEntriesButton.Top += 50;
            this.entryGrid.ReadOnly = true;
        }
        // Mode 5 additionally needs DeliveryLevel 2 to change the delivery and invoice dates or
        // the grid.
        if ((this.GetMode() == 5) && (Database.Rights.DeliveryLevel < 2))
        {
            this.deliveryDatePicker.Enabled = false;
            this.invoiceDatePicker.Enabled = false;
            this.lineGrid.ReadOnly = true;
        }
    }


    /// <summary>
    /// Fills customerCombo and customerIds in step: a placeholder with id -1 first, then one name
    /// and one id per row. Ids go through Database.ParseNumber and are cast to int, which drops any
    /// fraction.
    /// </summary>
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


    /// <summary>
    /// Only a click on a cell showing the add button caption adds a line, and header clicks (row
    /// -1) are ignored. The new line copies the type, key and description from the result row and
    /// takes column 7 as its price. Its id column is 0, and its quantity starts with a fixed
    /// string.
    /// </summary>
    private void OnSearchResultClick(object sender, DataGridViewCellEventArgs e)
    {
        int row;
        int resultRow = e.RowIndex;
        string code = string.Empty;
        if (resultRow >= 0)
        {
            if (Convert.ToString(this.searchResultsGrid[e.ColumnIndex, resultRow].Value) == StringTable.Get(-350182514))
            {
                this.lineGrid.Rows.Add();
                row = this.lineGrid.RowCount - 1;
                this.lineGrid[3, row].Value = this.searchResultsGrid[0, resultRow].Value;
                this.lineGrid[1, row].Value = 0;
                this.lineGrid[2, row].Value = this.searchResultsGrid[2, resultRow].Value;
                this.lineGrid[4, row] = new DataGridViewButtonCell();
                this.lineGrid[4, row].Value = StringTable.Get(-350182514);
                code = Convert.ToString(this.searchResultsGrid[3, resultRow].Value);
                // When the result's second code column is non-empty, it is appended to the code
                // between two fixed strings. Otherwise the code is used alone.
                if (Convert.ToString(this.searchResultsGrid[4, resultRow].Value) != string.Empty)
                {
                    code = code + StringTable.Get(-350180772) + this.searchResultsGrid[4, resultRow].Value + StringTable.Get(-350189288);
                }
                this.lineGrid[5, row].Value = code;
                this.lineGrid[6, row].Value = this.searchResultsGrid[5, resultRow].Value;
                this.lineGrid[7, row].Value = this.searchResultsGrid[7, resultRow].Value;
                // Khaki marks the price and quantity cells of lines added from the search.
                // RenumberRows then updates the numbering, and OnFieldChanged records the change.
                this.lineGrid[7, row].Style.BackColor = Color.Khaki;
                this.lineGrid[8, row].Value = StringTable.Get(-350180753);
                this.lineGrid[8, row].Style.BackColor = Color.Khaki;
                this.lineGrid.CurrentCell = this.lineGrid[5, row];
                this.RenumberRows();
                this.OnFieldChanged(null, null);
            }
        }
    }


    /// <summary>
    /// Only price (7), quantity (8) and to-deliver (10) edits recompute the line amount in column
    /// 12 and the totals. A date edit in column 11 only records the change, and other columns do
    /// nothing.
    /// </summary>
    private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        int columnIndex = e.ColumnIndex;
        int rowIndex = e.RowIndex;
        if (rowIndex >= 0)
        {
            if ((columnIndex == 8) || (columnIndex == 7) || (columnIndex == 10))
            {
                double quantity = Database.ParseNumber(Convert.ToString(this.lineGrid[8, rowIndex].Value));
                double price = Database.ParseNumber(Convert.ToString(this.lineGrid[7, rowIndex].Value));
                double toDeliver = Database.ParseNumber(Convert.ToString(this.lineGrid[10, rowIndex].Value));
                double amount = 0;
                // The price cell is rewritten in PriceFormat, so a typed value is normalised to
                // that format each time one of these three cells changes.
                this.lineGrid[7, rowIndex].Value = Database.FormatValue(price, Database.PriceFormat);
                // Modes 1 and 2 price the ordered quantity, for example 3 × 2.5 = 7.5. Modes 4 and
                // 5 price the to-deliver amount in column 10 instead, so 2 to deliver at 2.5 gives
                // 5.
                if ((this.mode == 1) || (this.mode == 2))
                {
                    amount = quantity * price;
                }
                else
                {
                    amount = toDeliver * price;
                }
                this.lineGrid[12, rowIndex].Value = Database.FormatValue(amount, Database.PriceFormat);
                this.RecalculateTotals();
            }
            else if (columnIndex == 11)
            {
                this.OnFieldChanged(null, null);
            }
        }
    }


    /// <summary>
    /// A button cell switches to full-row selection and opens the line menu 15 px below and right
    /// of the mouse. The entries item is shown only when column 13 holds a particular value, and
    /// items the user's rights do not allow are disabled after the menu is shown.
    /// </summary>
    private void OnLineCellClick(object sender, DataGridViewCellEventArgs e)
    {
        int rowIndex = e.RowIndex;
        int columnIndex = e.ColumnIndex;
        if ((rowIndex >= 0) && (columnIndex >= 0))
        {
            if (Convert.ToString(this.lineGrid[columnIndex, rowIndex].Value) == StringTable.Get(-350182514))
            {
                this.lineGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.lineGrid.Rows[rowIndex].Selected = true;
                if (Convert.ToString(this.lineGrid[13, rowIndex].Value) == StringTable.Get(-350180761))
                {
                    this.showEntriesMenuItem.Visible = true;
                }
                else
                {
                    this.showEntriesMenuItem.Visible = false;
                }
                this.lineMenu.Show(Control.MousePosition.X + 15, Control.MousePosition.Y + 15);
                this.contextMenuPoint = this.PointToClient(Control.MousePosition);
                if (Database.Rights.OrderLevel < 2)
                {
                    this.deleteLineMenuItem.Enabled = false;
                }
                if (Database.Rights.SubEntryLevel < 1)
                {
                    this.showEntriesMenuItem.Enabled = false;
                }
            }
            else if ((columnIndex == 8) || ((columnIndex == 7) && (Database.Rights.OrderLevel > 1)))
            {
                this.lineGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
                this.lineGrid.BeginEdit(true);
            }
            else if ((columnIndex == 11) && (Database.Rights.OrderLevel > 1))
            {
                this.lineDatePicker.Location = this.PointToClient(Control.MousePosition);
                this.lineDatePicker.BringToFront();
                this.lineDatePicker.Show();
                try
                {
                    this.lineDatePicker.Value = Convert.ToDateTime(Convert.ToString(this.lineGrid[11, rowIndex].Value));
                }
                catch
                {
                    this.lineDatePicker.Value = DateTime.Today;
                }
                this.lineDatePicker.Focus();
            }
        }
    }
}
