/*
 * Loads customer, entry, order-line and record data from the database into this panel's grids and
 * boxes, and switches the panel between edit and browse states. Each query method opens its own
 * connection from Database.NewConnection, builds its SQL from StringTable text with numeric ids
 * appended, reads the result and closes that connection. LoadOrder and LoadRecord fill lineGrid
 * row by row, set shared fields such as stockLocation and hasBalance, then call LoadCustomer,
 * which fills the address box and, when customerCombo is empty, adds one item and its id to
 * customerIds. LoadOrder ends by calling SetEditMode, and IsEditing later reads that state back
 * from the save button.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Windows.Forms;

public sealed partial class EntryPanel : UserControl
{
    #region Events
    /// <summary>
    /// Ignores the event when nothing is selected. A positive id loads the customer and hides the
    /// overlay; zero or a negative id calls ShowCustomerChooser(true) instead.
    /// </summary>
    private void OnCustomerSelected(object sender, EventArgs e)
    {
        // SelectedIndex is -1 when nothing is selected, and that index cannot be used with
        // customerIds below, so the handler leaves early.
        if (customerCombo.SelectedIndex < 0)
        {
            return;
        }

        // customerIds runs parallel to the combo's items, so the same index gives the id of the
        // chosen entry; LoadCustomer keeps the two lists in step when it seeds the combo.
        int customer = customerIds[customerCombo.SelectedIndex];

        if (customer > 0)
        {
            LoadCustomer(customer);

            // ShrinkOverlay is called here as a plain method with null sender and arguments,
            // before the overlay is hidden.
            ShrinkOverlay(null, null);
            overlayPanel.Visible = false;
            return;
        }

        ShowCustomerChooser(true);
    }

    #endregion
    #region Queries
    /// <summary>
    /// Runs a fixed scalar query on a connection of its own and returns one more than the result.
    /// Example: a scalar of 57 gives 58. An exception from ExecuteScalar or ScalarToInt is caught
    /// and leaves 0, so the result is 1.
    /// </summary>
    private int GetNextOrderNumber()
    {
        int number = 0;
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection); connection.Open();
        command.CommandText = StringTable.Get(-350180737);
        try { number = Database.ScalarToInt(command.ExecuteScalar()); } catch { }
        // Negative results are clamped to 0, so the returned number is at least 1. Example: -5
        // gives 1.
        if (number < 1) { number = 0; }

        number++;

        connection.Close();
        return number;
    }

    /// <summary>
    /// Uses the same rule as GetNextOrderNumber, with a different query: at least 1, and one more
    /// than the stored value.
    /// </summary>
    private int GetNextInvoiceNumber()
    {
        int number = 0;
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection); connection.Open();
        command.CommandText = StringTable.Get(-350180823);
        try { number = Database.ScalarToInt(command.ExecuteScalar()); } catch { }
        if (number < 1) { number = 0; }

        number++;

        connection.Close();
        return number;
    }

    /// <summary>
    /// Next delivery sequence inside the given order, under the same rule: at least 1 whatever the
    /// query returns.
    /// </summary>
    private int GetNextDeliverySequence(int orderId)
    {
        int number = 0;
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection); connection.Open();
        // The order id is appended to the query text as a plain number.
        command.CommandText = StringTable.Get(-350179878) + orderId;
        try { number = Database.ScalarToInt(command.ExecuteScalar()); } catch { }
        if (number < 1) { number = 0; }

        number++;

        connection.Close();
        return number;
    }

    /// <summary>
    /// customerId is set before the query runs, so it holds the requested id even when no row comes
    /// back. Only the first row of the result is read.
    /// </summary>
    private void LoadCustomer(int customer)
    {
        customerId = customer;

        string part = string.Empty;
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        command.CommandText = StringTable.Get(-350179942) + customerId;
        connection.Open();
        DbDataReader reader = command.ExecuteReader();
        if (reader.Read())
        {
            // The combo is seeded only when it is empty. The name goes in as the single item and
            // the id as the single entry of customerIds, so index 0 matches in both lists.
            if (customerCombo.Items.Count == 0)
            { customerCombo.Items.Add(string.Concat(reader[StringTable.Get(-350184967)])); customerIds.Clear(); customerIds.Add(customer); customerCombo.SelectedIndex = 0; }

            // The box is cleared only when a row was found. With no row, the previous customer's
            // address stays on screen.
            addressBox.Text = string.Empty;

            // The address is built from up to six columns and blank parts are skipped; the same
            // fixed separator stands between the parts, and none is left at the end.
            part = string.Concat(reader[StringTable.Get(-350185078)]); if (part != string.Empty) { addressBox.Text = part + StringTable.Get(-350180023); }
            part = string.Concat(reader[StringTable.Get(-350185087)]); if (part != string.Empty) { addressBox.Text += part + StringTable.Get(-350180023); }
            part = string.Concat(reader[StringTable.Get(-350185060)]); if (part != string.Empty) { addressBox.Text += part + StringTable.Get(-350180023); }
            part = string.Concat(reader[StringTable.Get(-350185045)]); if (part != string.Empty) { addressBox.Text += part + StringTable.Get(-350180023); }
            part = string.Concat(reader[StringTable.Get(-350185050)]); if (part != string.Empty) { addressBox.Text += part + StringTable.Get(-350180023); }
            // Example: if the six parts are A, empty, B, empty, empty, empty, the text becomes
            // A+sep+B+sep after the fifth step. The last part is empty, so the final separator is
            // cut off, leaving A+sep+B.
            part = string.Concat(reader[StringTable.Get(-350185027)]); if (part != string.Empty) { addressBox.Text += part; }
            else if (addressBox.Text != string.Empty) { addressBox.Text = addressBox.Text.Substring(0, addressBox.Text.Length - StringTable.Get(-350180023).Length); }
        }
        connection.Close();
    }

    /// <summary>
    /// Rebuilds entryGrid for the given line id, fills it with one row per result row, and then
    /// shows entriesPanel at contextMenuPoint. The busy flag is set around the whole load. Every
    /// normal return is true.
    /// </summary>
    private bool LoadEntries(int lineId)
    {
        Database.SetBusy(true);
        bool anyOther = false;
        int status = 0;
        DateTime date;
        int row = 0;
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);

        entryGrid.Rows.Clear();
        // ColumnCount must be 12 before columns 0 to 11 are indexed below. Reassigning it on each
        // call keeps the column layout the same on every load.
        entryGrid.ColumnCount = 12;

        entryGrid.Columns[0].HeaderText = StringTable.Get(-350180026); entryGrid.Columns[0].Visible = false;
        entryGrid.Columns[1].HeaderText = StringTable.Get(-350185805); entryGrid.Columns[1].Visible = false;
        entryGrid.Columns[2].HeaderText = string.Empty;
        entryGrid.Columns[3].HeaderText = StringTable.Get(-350180016);

        // Column 5 holds DateTime values, so DefaultCellStyle.Format controls how they are shown.
        // Users cannot edit it.
        entryGrid.Columns[5].HeaderText = StringTable.Get(-350179993); entryGrid.Columns[5].ReadOnly = true; entryGrid.Columns[5].DefaultCellStyle.Format = StringTable.Get(-350182156);
        entryGrid.Columns[4].HeaderText = StringTable.Get(-350179980); entryGrid.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable; entryGrid.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        entryGrid.Columns[6].HeaderText = StringTable.Get(-350180092); entryGrid.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable; entryGrid.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; entryGrid.Columns[6].ReadOnly = true;
        entryGrid.Columns[7].HeaderText = StringTable.Get(-350180078); entryGrid.Columns[7].SortMode = DataGridViewColumnSortMode.NotSortable; entryGrid.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; entryGrid.Columns[7].ReadOnly = true;
        entryGrid.Columns[8].HeaderText = StringTable.Get(-350180051); entryGrid.Columns[8].SortMode = DataGridViewColumnSortMode.NotSortable; entryGrid.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; entryGrid.Columns[8].ReadOnly = true;
        entryGrid.Columns[9].HeaderText = StringTable.Get(-350180035); entryGrid.Columns[9].ReadOnly = true; entryGrid.Columns[9].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        entryGrid.Columns[10].HeaderText = StringTable.Get(-350180035); entryGrid.Columns[10].Visible = false;
        entryGrid.Columns[11].Visible = false;

        connection.Open();
        command.CommandText = StringTable.Get(-350180146) + lineId + StringTable.Get(-350180211);
        DbDataReader reader = command.ExecuteReader();

        double quantity = 0;
        double returned = 0;
        double remaining = 0;
        double other = 0;
        while (reader.Read())
        {
            entryGrid.Rows.Add();
            // Column 2 gets a fresh button cell in each row, replacing the default text cell.
            entryGrid[2, row] = new DataGridViewButtonCell(); entryGrid[2, row].Value = StringTable.Get(-350182514);
            entryGrid[0, row].Value = string.Concat(reader[StringTable.Get(-350180026)]);
            entryGrid[3, row].Value = string.Concat(reader[StringTable.Get(-350180181)]);
            quantity = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350180165)]));
            returned = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350180278)]));
            other = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350180261)]));
            entryGrid[6, row].Value = string.Empty;
            entryGrid[7, row].Value = Database.FormatValue(other, StringTable.Get(-350180247));
            entryGrid[8, row].Value = Database.FormatValue(returned, StringTable.Get(-350180247));

            // Only dates with a year from 2001 to 2048 are shown. A year of 2000, or text that
            // does not parse, leaves the cell empty.
            if (DateTime.TryParse(string.Concat(reader[StringTable.Get(-350180229)]), out date)) { if (date.Year > 2000 && date.Year < 2049) { entryGrid[5, row].Value = date; } }

            entryGrid[4, row].Value = Database.FormatValue(quantity, StringTable.Get(-350180247));
            // The status decides which cells stay editable and what column 9 shows; column 10
            // keeps the raw value.
            status = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350180035)]));
            switch (status)
            {
                // Status 1 locks the quantity column but leaves column 3 editable.
                case (1):
                    entryGrid[9, row].Value = StringTable.Get(-350180341);
                    entryGrid[4, row].ReadOnly = true;
                    entryGrid[3, row].ReadOnly = false;
                    break;
                // Status 2 locks both columns and is the only case that fills the remaining
                // column. Example: quantity 10, returned 3 and other 2 give 10 - (3 + 2) = 5. In
                // every other case column 6 keeps the empty string set above.
                case (2):
                    entryGrid[9, row].Value = StringTable.Get(-350180092);
                    entryGrid[4, row].ReadOnly = true;
                    entryGrid[3, row].ReadOnly = true;
                    remaining = (quantity - (returned + other));
                    entryGrid[6, row].Value = Database.FormatValue(remaining, StringTable.Get(-350180247));
                    break;
                case (3):
                    // Status 3 makes the whole row read-only, not single cells.
                    entryGrid[9, row].Value = StringTable.Get(-350190958); entryGrid.Rows[row].ReadOnly = true;
                    break;
                // Any other status, including 0, shows no status text and leaves both columns
                // editable.
                default:
                    entryGrid[9, row].Value = string.Empty;
                    entryGrid[4, row].ReadOnly = false;
                    entryGrid[3, row].ReadOnly = false;
                    break;
            }

            entryGrid[10, row].Value = string.Concat(status);
            // A single row with a nonzero other amount is enough to show column 7 after the loop.
            if (other != 0) { anyOther = true; }
            row++;
        }

        connection.Close();

        entriesPanel.Location = contextMenuPoint;
        entriesPanel.Visible = true;
        entryGrid.Columns[7].Visible = anyOther;
        Database.SetBusy(false);
        return true;
    }
    #endregion
    #region State
    /// <summary>
    /// editing true enables the save button and menu item and disables printing and preview; false
    /// does the reverse. The invoice details button follows the visibility of a different panel in
    /// each branch.
    /// </summary>
    private void SetEditMode(bool editing)
    {
        if (editing)
        {
            saveButton.Enabled = true; saveMenuItem.Enabled = true;
            printMenuItem.Enabled = false; previewMenuItem.Enabled = false;
            printButton.Enabled = false; previewButton.Enabled = false;
            invoiceDetailsButton.Visible = invoicePanel.Visible;
        }
        else
        {
            saveButton.Enabled = false; saveMenuItem.Enabled = false;
            printMenuItem.Enabled = true; previewMenuItem.Enabled = true;
            printButton.Enabled = true; previewButton.Enabled = true;
            invoiceDetailsButton.Visible = deliveryPanel.Visible;
        }
    }

    /// <summary>
    /// The editing state is read from the save button's Enabled flag, so it stays correct only
    /// while SetEditMode is the only place that changes that button.
    /// </summary>
    private bool IsEditing()
    {
        return saveButton.Enabled;
    }

    #endregion
    #region Loading
    /// <summary>
    /// Fills lineGrid and the header fields for delivery deliveryId of record recordId. A
    /// deliveryId of 0 means a new delivery, whose sequence comes from GetNextDeliverySequence.
    /// Header values come from the first result row only. Mode 4 recomputes quantities and can turn
    /// on editing, mode 5 extends the query and shows the stored separate number, and the panel
    /// finishes in browse state unless mode 4 found a nonzero quantity.
    /// </summary>
    private void LoadOrder()
    {
        oneDateMenuItem.Checked = true;
        DateTime date;
        int location = 0; int row = 0;
        double ordered = 0; double delivered = 0; double quantity = 0;
        int customer = 0;

        string text = string.Empty;

        bool anyQuantity = false;

        lineGrid.Rows.Clear();
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        connection.Open();

        // Only in mode 4 with separate delivery numbers turned on is a new number fetched. It is
        // padded to five digits, so 12 becomes 00012.
        if (Database.SeparateDeliveryNumbers && mode == 4)
        { separateNumberBox.Text = string.Concat(GetNextDeliveryNumber(connection)).PadLeft(5, '0'); }

        command.CommandText = StringTable.Get(-350180325) + deliveryId + StringTable.Get(-350179836) + recordId;
        // Mode 5 appends extra text to the query before it runs.
        if (mode == 5) { command.CommandText += StringTable.Get(-350178817); }

        DbDataReader reader = command.ExecuteReader();

        int sequence = 0;

        while (reader.Read())
        {
            if (row == 0)
            {
                // An existing delivery reads its stored sequence. A new one asks for the next
                // sequence of the order on a second connection, while this reader is still open.
                if (deliveryId > 0) { sequence = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350178905)])); }
                else { sequence = GetNextDeliverySequence(recordId); }

                // A sequence of zero with no order number yet stops loading: the message is shown,
                // the connection is closed, ClosePanel runs, and the method returns.
                if (sequence == 0 && (OrderNumber == string.Empty))
                { MessageBox.Show(StringTable.Get(-350178889)); connection.Close(); ClosePanel(null, null); return; }

                // The order number joins the record id, padded to 4 digits, and the delivery
                // sequence, padded to 3. Example: record 42 with sequence 7 gives "0042" +
                // separator + "007".
                OrderNumber = string.Concat(recordId).PadLeft(4, '0') + StringTable.Get(-350179067) + (string.Concat(sequence).PadLeft(3, '0'));
                if (mode == 5) { separateNumberBox.Text = string.Concat(reader[StringTable.Get(-350179043)]).PadLeft(5, '0'); }
                deliveryNumberBox.Text = OrderNumber;
                customerBox.Text = string.Concat(reader[StringTable.Get(-350179026)]);
                orderNumberBox.Text = string.Concat(recordId);

                text = string.Concat(reader[StringTable.Get(-350179015)]);
                // An empty value leaves the picker as it was.
                if (text != string.Empty) { documentDatePicker.Text = text; }

                // A value that Convert.ToDateTime cannot turn into a date makes the picker fall
                // back to the current time.
                try { deliveryDatePicker.Value = Convert.ToDateTime(string.Concat(reader[StringTable.Get(-350179122)])); }
                catch { deliveryDatePicker.Value = DateTime.Now; }

                // LoadDefaultCharges runs before rateBox and extraChargeBox are written below, so
                // those writes replace anything it puts in those boxes.
                LoadDefaultCharges();

                if (deliveryId == 0)
                {
                    rateBox.Text = Database.FormatValue(reader[StringTable.Get(-350179111)], StringTable.Get(-350182222));
                    // With no existing delivery, the order's first delivery takes its extra charge
                    // from the row; later deliveries get a fixed default value.
                    if (sequence == 1) { extraChargeBox.Text = Database.FormatValue(reader[StringTable.Get(-350179095)], StringTable.Get(-350182327)); }
                    else { extraChargeBox.Text = Database.FormatValue(StringTable.Get(-350180932), StringTable.Get(-350182327)); }
                }
                else
                {
                    rateBox.Text = Database.FormatValue(reader[StringTable.Get(-350179079)], StringTable.Get(-350182222));
                    extraChargeBox.Text = Database.FormatValue(reader[StringTable.Get(-350179189)], StringTable.Get(-350182327));
                }

                // This only ever sets the check; it never clears it, unlike the same test in
                // LoadRecord.
                if (string.Concat(reader[StringTable.Get(-350179174)]) != StringTable.Get(-350180932) &&
                    string.Concat(reader[StringTable.Get(-350179174)]).ToUpper() != StringTable.Get(-350180960)) { rateOnChargeCheck.Checked = true; }

                // Runs after rateOnChargeCheck is set, because the layout of the fields depends on
                // it.
                LayoutFields();

                // A positive stored invoice number is padded to four digits, so 7 becomes 0007.
                // The rate and charge are then read again from the same columns as the
                // existing-delivery branch, overriding the values just set for a new delivery.
                if ((int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179179)])) > 0)
                {
                    invoiceNumberBox.Text = string.Concat((int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179179)]))).PadLeft(4, '0');
                    invoiceDatePicker.Value = Convert.ToDateTime(string.Concat(reader[StringTable.Get(-350179163)]));
                    rateBox.Text = Database.FormatValue(string.Concat(reader[StringTable.Get(-350179079)]), StringTable.Get(-350182222));
                    extraChargeBox.Text = Database.FormatValue(string.Concat(reader[StringTable.Get(-350179189)]), StringTable.Get(-350182327));
                }
                else { invoiceNumberBox.Text = string.Empty; invoiceDatePicker.Value = DateTime.Now; }

                // customer and location are read only here, from the first row, and are used after
                // the loop.
                customer = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350182719)]));
                location = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179148)]));
                stockLocation = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179258)]));

                if (DateTime.TryParse(string.Concat(reader[StringTable.Get(-350179221)]), out date)) { if (date.Year > 2000 && date.Year < 2049) { effectiveDateBox.Value = date; } }
            }

            lineGrid.Rows.Add();
            // Column 1 is the sort key for the sort after loading. Column 0 is filled only after
            // that sort.
            lineGrid[1, row].Value = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179206)]));

            // When this text is empty, an upper-cased code picks one of two fixed labels. Two of
            // the three recognised codes give one label; the remaining recognised code and any
            // other value give the other.
            text = string.Concat(reader[StringTable.Get(-350180962)]).Trim();
            if (text == string.Empty)
            {
                text = string.Concat(reader[StringTable.Get(-350182248)]).ToUpper().Trim();
                if (text == StringTable.Get(-350180971))
                { text = StringTable.Get(-350180940); }
                else if (text == StringTable.Get(-350180960))
                { text = StringTable.Get(-350181053); }
                else if (text == StringTable.Get(-350180932))
                { text = StringTable.Get(-350181053); }
                else
                { text = StringTable.Get(-350180940); }
            }

            lineGrid[3, row].Value = text;

            lineGrid[4, row] = new DataGridViewButtonCell(); lineGrid[4, row].Value = StringTable.Get(-350182514);

            lineGrid[2, row].Value = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179210)]));

            // A zero id in this column puts fixed texts into columns 5 and 6 instead of the row's
            // values.
            if ((int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350185805)])) == 0)
            { lineGrid[5, row].Value = StringTable.Get(-350191458); lineGrid[6, row].Value = StringTable.Get(-350179328); }
            else
            {
                lineGrid[5, row].Value = string.Concat(reader[StringTable.Get(-350190330)]);
                text = string.Concat(reader[StringTable.Get(-350181026)]).Trim();
                // A non-empty extra text is appended to column 5, placed between two fixed
                // strings.
                if (text != string.Empty) { lineGrid[5, row].Value = lineGrid[5, row].Value + StringTable.Get(-350179269) + text + StringTable.Get(-350189288); }
                lineGrid[6, row].Value = string.Concat(reader[StringTable.Get(-350190314)]);
            }

            lineGrid[7, row].Value = Database.FormatValue(string.Concat(reader[StringTable.Get(-350178357)]), Database.PriceFormat);
            ordered = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350178342)]));
            delivered = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350178325)]));
            quantity = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350178312)]));

            // The balance shown is the second amount minus the third, so a line with delivered = 50
            // and quantity = 20 shows 30; any positive result sets hasBalance, which only this
            // method and LoadRecord ever set to true.
            delivered -= quantity;
            if (delivered > 0) { hasBalance = true; }

            lineGrid[8, row].Value = Database.FormatValue(ordered, StringTable.Get(-350178422));
            lineGrid[9, row].Value = Database.FormatValue(delivered, StringTable.Get(-350178422));
            // Only when mode is 4 is the third amount recomputed as the difference between the
            // first amount and the balance computed above, rounded to 5 places. Example: ordered =
            // 100, delivered = 30 gives quantity = 70.
            if (mode == 4) { quantity = Math.Round(ordered - delivered, 5); }
            lineGrid[10, row].Value = Database.FormatValue(quantity, StringTable.Get(-350178422));
            // One line with a nonzero third amount is enough to make the mode 4 screen editable
            // and to pick the lock button state below.
            if (quantity != 0) { anyQuantity = true; }

            // Column 11 receives a DateTime only for years from 2001 to 2048. Otherwise it stays
            // empty.
            if (DateTime.TryParse(string.Concat(reader[StringTable.Get(-350178428)]), out date)) { if (date.Year > 2000 && date.Year < 2049) { lineGrid[11, row].Value = date; } }

            row++;
        }

        // The open reader must be closed before the same command runs a second reader on this
        // connection.
        if (!reader.IsClosed) { reader.Close(); }

        // The memo is looked up by deliveryId, and only its first row is used.
        command.CommandText = StringTable.Get(-350178409) + deliveryId;
        reader = command.ExecuteReader();
        if (reader.Read())
        { memoBox.Text = string.Concat(reader[StringTable.Get(-350185220)]); }

        connection.Close();

        reasonLabel.Text = string.Empty;

        if (hasBalance)
        {
            lineGrid.Columns[9].Visible = true;
            if (mode == 4) { reasonLabel.Text = StringTable.Get(-350178460); }
            else { reasonLabel.Text = StringTable.Get(-350178600); }
        }

        // In mode 4 with no nonzero quantity, a message is shown, but loading continues and the
        // panel ends in browse state.
        if (mode == 4)
        {
            reasonLabel.Text += StringTable.Get(-350178644);
            if (anyQuantity)
            {
                reasonLabel.Text += StringTable.Get(-350178717);
                // With automatic locking turned on, the lock handler runs at once and its button
                // is disabled so it cannot be pressed a second time.
                if (Database.LockQuantitiesAutomatically) { OnLockClick(null, null); lockButton.Enabled = false; }
                else { lockButton.Enabled = true; }
            }
            else
            { MessageBox.Show(StringTable.Get(-350177843)); }
        }
        else
        {
            reasonLabel.Text += StringTable.Get(-350177802);
            // Clearing anyQuantity outside mode 4 keeps the screen in browse state below, whatever
            // the lines contained.
            anyQuantity = false;
        }

        reasonLabel.Visible = true;

        // Editing is turned on only in mode 4 when at least one line has a nonzero quantity. Every
        // other path leaves the save controls disabled and printing enabled.
        if (anyQuantity && mode == 4) { SetEditMode(true); } else { SetEditMode(false); }

        // customer comes from the first row only, so with no rows the lookup runs with id 0.
        LoadCustomer(customer);

        customerBox.Enabled = false;
        documentDatePicker.Enabled = false;
        effectiveDateBox.Enabled = false;

        Database.ApplyColumnWidths(this, lineGrid);

        // The location read from the row is kept only when it is from 1 to 6; otherwise it falls
        // back to 1. This replaces the value set while reading the first row.
        if (location > 0 && location < 7) { stockLocation = location; }
        else { stockLocation = 1; }

        // Rows are sorted by column 1 and then numbered 1 to n in the sorted order. Example: rows
        // read with keys 30, 10 and 20 end up numbered 1 for 10, 2 for 20 and 3 for 30.
        lineGrid.Sort(lineGrid.Columns[1], ListSortDirection.Ascending);

        row = 0;
        for (; row < lineGrid.RowCount; ++row)
        { lineGrid[0, row].Value = row + 1; }

    }

    /// <summary>
    /// Loads the header and lines of record recordId over one connection, without any delivery.
    /// Column 9 shows the delivered amount and column 10 shows ordered minus delivered. Example:
    /// ordered 100 and delivered 30 give 70. The date column and the one-date panel are switched
    /// depending on whether the line dates differ.
    /// </summary>
    private void LoadRecord()
    {
        string message = string.Empty;
        int row = 0;
        double ordered = 0; double delivered = 0;
        int location = 0;

        // A record id below 1 skips loading and shows the fixed message.
        if (recordId < 1)
        { message = StringTable.Get(-350177978); }
        else
        {
            lineGrid.Rows.Clear();
            DbConnection connection = Database.NewConnection();
            DbCommand command = Database.NewCommand(connection);
            connection.Open();

            command.CommandText = StringTable.Get(-350178043) + recordId;
            DbDataReader reader = command.ExecuteReader();

            DateTime date; bool datesDiffer = false;

            if (reader.Read())
            {
                customerId = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350182719)]));
                customerBox.Text = string.Concat(reader[StringTable.Get(-350179026)]);
                oneDateMenuItem.Checked = true;

                lineGrid.Columns[11].Visible = false;
                // A valid date in the 2001 to 2048 range is shown and blankDateBox is hidden.
                // Anything else shows today's date and makes blankDateBox visible.
                if (DateTime.TryParse(string.Concat(reader[StringTable.Get(-350179221)]), out date) && date.Year > 2000 && date.Year < 2049) { effectiveDateBox.Value = date; blankDateBox.Visible = false; }
                else { effectiveDateBox.Value = DateTime.Today; blankDateBox.Visible = true; }

                if (DateTime.TryParse(string.Concat(reader[StringTable.Get(-350179015)]), out date) && date.Year > 2000 && date.Year < 2049) { documentDatePicker.Value = date; } else { documentDatePicker.Value = DateTime.Today; }

                extraChargeBox.Text = Database.FormatValue(string.Concat(reader[StringTable.Get(-350179095)]), StringTable.Get(-350182327));
                rateBox.Text = Database.FormatValue(string.Concat(reader[StringTable.Get(-350179111)]), StringTable.Get(-350182222));

                // Unlike LoadOrder, this sets the check in both directions, so a previous record's
                // state does not carry over.
                if (string.Concat(reader[StringTable.Get(-350179174)]) != StringTable.Get(-350180932) &&
                   string.Concat(reader[StringTable.Get(-350179174)]).ToUpper() != StringTable.Get(-350180960)) { rateOnChargeCheck.Checked = true; }
                else { rateOnChargeCheck.Checked = false; }

                LayoutFields();

                location = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179148)]));
                // lastQuery keeps a text column from the header row.
                lastQuery = string.Concat(reader[StringTable.Get(-350185213)]);
            }

            // The header reader is closed so the same command can run the lines query on this
            // connection.
            reader.Close();

            command.CommandText = StringTable.Get(-350178248) + recordId + StringTable.Get(-350177500);

            reader = command.ExecuteReader();

            string text = string.Empty;

            while (reader.Read())
            {
                lineGrid.Rows.Add();
                // Lines are numbered directly in the order the query returns them; no sort
                // follows, unlike LoadOrder.
                lineGrid[0, row].Value = row + 1;
                lineGrid[1, row].Value = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179206)]));

                text = string.Concat(reader[StringTable.Get(-350180962)]).Trim();
                if (text == string.Empty)
                {
                    text = string.Concat(reader[StringTable.Get(-350182248)]).ToUpper().Trim();
                    if (text == StringTable.Get(-350180971))
                    { text = StringTable.Get(-350180940); }
                    else if (text == StringTable.Get(-350180960))
                    { text = StringTable.Get(-350181053); }
                    else if (text == StringTable.Get(-350180932))
                    { text = StringTable.Get(-350181053); }
                    else
                    { text = StringTable.Get(-350180940); }
                }

                lineGrid[3, row].Value = text;

                lineGrid[4, row] = new DataGridViewButtonCell(); lineGrid[4, row].Value = StringTable.Get(-350182514);

                lineGrid[2, row].Value = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179210)]));

                if ((int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350185805)])) == 0)
                { lineGrid[5, row].Value = StringTable.Get(-350191458); lineGrid[6, row].Value = StringTable.Get(-350179328); }
                else
                {
                    lineGrid[5, row].Value = string.Concat(reader[StringTable.Get(-350190330)]);
                    text = string.Concat(reader[StringTable.Get(-350181026)]).Trim();
                    if (text != string.Empty) { lineGrid[5, row].Value = lineGrid[5, row].Value + StringTable.Get(-350179269) + text + StringTable.Get(-350189288); }
                    lineGrid[6, row].Value = string.Concat(reader[StringTable.Get(-350190314)]);
                }

                lineGrid[7, row].Value = Database.FormatValue(string.Concat(reader[StringTable.Get(-350178357)]), Database.PriceFormat);

                ordered = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350178342)]));
                delivered = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350178325)]));
                // Any nonzero delivered amount sets hasBalance, negative ones included, whereas
                // LoadOrder tests only for a positive balance.
                if (delivered != 0) { hasBalance = true; }

                lineGrid[8, row].Value = Database.FormatValue(ordered, StringTable.Get(-350178422));
                lineGrid[9, row].Value = Database.FormatValue(delivered, StringTable.Get(-350178422));
                lineGrid[10, row].Value = Database.FormatValue(ordered - delivered, StringTable.Get(-350178422)) ?? string.Empty;

                // Only the one recognised code puts a marker in column 13; for other rows that
                // cell is not set.
                if (string.Concat(reader[StringTable.Get(-350182248)]).ToUpper() == StringTable.Get(-350180971))
                { lineGrid[13, row].Value = StringTable.Get(-350180761); }


                // datesDiffer becomes true when any row's date differs from the row before it;
                // dates are compared as short-date strings.
                if (DateTime.TryParse(string.Concat(reader[StringTable.Get(-350178428)]), out date)) { if (date.Year > 2000 && date.Year < 2049) { lineGrid[11, row].Value = date.ToShortDateString(); if (row > 0) { if (string.Concat(lineGrid[11, row].Value) != string.Concat(lineGrid[11, row - 1].Value)) { datesDiffer = true; } } } }

                row++;
            }

            connection.Close();

            // The combo and id list are cleared before LoadCustomer, which adds the customer only
            // when the combo is empty.
            customerCombo.Items.Clear();
            customerIds.Clear();

            LoadCustomer(customerId);

            orderNumberBox.Text = Database.FormatValue(recordId, StringTable.Get(-350177588));

            // With no balance, both the delivered and remaining columns are hidden. With a
            // balance, the reason label explains them.
            if (!hasBalance)
            { lineGrid.Columns[9].Visible = false; lineGrid.Columns[10].Visible = false; }
            else { reasonLabel.Text = StringTable.Get(-350177573); reasonLabel.Visible = true; }

            // When dates differ, the date column is shown and the one-date panel is hidden, and
            // the order number panel moves left to take its place.
            if (datesDiffer) { oneDatePanel.Visible = false; orderNumberPanel.Left = oneDatePanel.Left; oneDateMenuItem.Checked = false; lineGrid.Columns[11].Visible = true; }
            else { oneDatePanel.Visible = true; orderNumberPanel.Left = oneDatePanel.Right + 5; oneDateMenuItem.Checked = true; lineGrid.Columns[11].Visible = false; }

            // The mode label is a fixed prefix followed by the customer name read from the header
            // row.
            modeLabel.Text = StringTable.Get(-350177709) + customerBox.Text;

            Database.ApplyColumnWidths(this, lineGrid);

            // Uses the same rule as LoadOrder: only locations 1 to 6 are kept, and anything else
            // becomes 1.
            if (location > 0 && location < 7) { stockLocation = location; }
            else { stockLocation = 1; }

            sortMenuItem.Visible = true;
            return;
        }

        // This point is reached only when recordId is below 1, because the loading branch returns
        // before it.
        MessageBox.Show(message);
    }

    /// <summary>
    /// Swaps the rate row and the extra charge row depending on rateOnChargeCheck; the balance
    /// label always sits 5 pixels below the top of the rate box.
    /// </summary>
    private void LayoutFields()
    {
        // The second row's offset is scaled through ScalePixels, while the first row stays at a
        // fixed unscaled 2.
        int secondRow = Database.ScalePixels(28);
        if (rateOnChargeCheck.Checked)
        {
            extraChargeCaptionBox.Top = 2; extraChargeBox.Top = 2;
            rateBox.Top = secondRow; rateCaptionBox.Top = secondRow; rateAmountBox.Top = secondRow;
        }
        else
        {
            rateBox.Top = 2; rateCaptionBox.Top = 2; rateAmountBox.Top = 2;
            extraChargeCaptionBox.Top = secondRow; extraChargeBox.Top = secondRow;
        }

        balanceLabel.Top = rateBox.Top + 5;
    }

    #endregion
}
