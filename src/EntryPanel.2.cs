using System;
using System.ComponentModel;
using System.Data.Common;
using System.Windows.Forms;

// ===============================================================================
public sealed partial class EntryPanel : UserControl
{
    #region Eventos
    /// <summary>
    /// Ignores the event when nothing is selected. A positive id loads the header and hides the
    /// overlay; zero or a negative id calls sr(true) instead.
    /// </summary>
    private void OnOrderSelected(object sender, EventArgs e)
    {
        if (customerCombo.SelectedIndex < 0)
        {
            return;
        }

        int customer = customerIds[customerCombo.SelectedIndex];

        if (customer > 0)
        {
            LoadHeader(customer);

            ui(null, null);
            overlayPanel.Visible = false;
            return;
        }

        sr(true);
    }

    #endregion
    #region Consultas
    /// <summary>
    /// Returns the query's scalar plus one. A failed query, null, zero or a negative value counts
    /// as 0, so the result is always at least 1.
    /// </summary>
    private int GetNextOrderNumber()
    {
        int number = 0;
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection); connection.Open();
        command.CommandText = StringTable.Get(-350180737);
        try { number = Database.ScalarToInt(command.ExecuteScalar()); } catch { }
        if (number < 1) { number = 0; }

        number++;

        connection.Close();
        return number;
    }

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
    /// Next item number inside the given order, under the same rule: at least 1 whatever the query
    /// returns.
    /// </summary>
    private int GetNextItemSequence(int orderId)
    {
        int number = 0;
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection); connection.Open();
        command.CommandText = StringTable.Get(-350179878) + orderId;
        try { number = Database.ScalarToInt(command.ExecuteScalar()); } catch { }
        if (number < 1) { number = 0; }

        number++;

        connection.Close();
        return number;
    }

    /// <summary>
    /// Sets customerId before querying. The combo is filled only when it is empty, so a customer
    /// that is already listed is not added twice.
    /// </summary>
    private void LoadHeader(int customer)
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
            if (customerCombo.Items.Count == 0)
            { customerCombo.Items.Add(string.Concat(reader[StringTable.Get(-350184967)])); customerIds.Clear(); customerIds.Add(customer); customerCombo.SelectedIndex = 0; }

            quantityBox.Text = string.Empty;

            // The address is built from up to six columns and blank parts are skipped; the same
            // fixed separator stands between the parts, and none is left at the end.
            part = string.Concat(reader[StringTable.Get(-350185078)]); if (part != string.Empty) { quantityBox.Text = part + StringTable.Get(-350180023); }
            part = string.Concat(reader[StringTable.Get(-350185087)]); if (part != string.Empty) { quantityBox.Text += part + StringTable.Get(-350180023); }
            part = string.Concat(reader[StringTable.Get(-350185060)]); if (part != string.Empty) { quantityBox.Text += part + StringTable.Get(-350180023); }
            part = string.Concat(reader[StringTable.Get(-350185045)]); if (part != string.Empty) { quantityBox.Text += part + StringTable.Get(-350180023); }
            part = string.Concat(reader[StringTable.Get(-350185050)]); if (part != string.Empty) { quantityBox.Text += part + StringTable.Get(-350180023); }
            part = string.Concat(reader[StringTable.Get(-350185027)]); if (part != string.Empty) { quantityBox.Text += part; }
            else if (quantityBox.Text != string.Empty) { quantityBox.Text = quantityBox.Text.Substring(0, quantityBox.Text.Length - StringTable.Get(-350180023).Length); }
        }
        connection.Close();
    }

    /// <summary>
    /// Builds the 12-column layout before adding rows, because the row code writes to columns 0 to
    /// 10 by index. Always returns true.
    /// </summary>
    private bool LoadLines(int lineId)
    {
        Database.SetBusy(true);
        bool anyOther = false;
        int status = 0;
        DateTime date;
        int row = 0;
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);

        itemGrid.Rows.Clear();
        itemGrid.ColumnCount = 12;

        itemGrid.Columns[0].HeaderText = StringTable.Get(-350180026); itemGrid.Columns[0].Visible = false;
        itemGrid.Columns[1].HeaderText = StringTable.Get(-350185805); itemGrid.Columns[1].Visible = false;
        itemGrid.Columns[2].HeaderText = string.Empty;
        itemGrid.Columns[3].HeaderText = StringTable.Get(-350180016);

        itemGrid.Columns[5].HeaderText = StringTable.Get(-350179993); itemGrid.Columns[5].ReadOnly = true; itemGrid.Columns[5].DefaultCellStyle.Format = StringTable.Get(-350182156);
        itemGrid.Columns[4].HeaderText = StringTable.Get(-350179980); itemGrid.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable; itemGrid.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        itemGrid.Columns[6].HeaderText = StringTable.Get(-350180092); itemGrid.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable; itemGrid.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; itemGrid.Columns[6].ReadOnly = true;
        itemGrid.Columns[7].HeaderText = StringTable.Get(-350180078); itemGrid.Columns[7].SortMode = DataGridViewColumnSortMode.NotSortable; itemGrid.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; itemGrid.Columns[7].ReadOnly = true;
        itemGrid.Columns[8].HeaderText = StringTable.Get(-350180051); itemGrid.Columns[8].SortMode = DataGridViewColumnSortMode.NotSortable; itemGrid.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; itemGrid.Columns[8].ReadOnly = true;
        itemGrid.Columns[9].HeaderText = StringTable.Get(-350180035); itemGrid.Columns[9].ReadOnly = true; itemGrid.Columns[9].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        itemGrid.Columns[10].HeaderText = StringTable.Get(-350180035); itemGrid.Columns[10].Visible = false;
        itemGrid.Columns[11].Visible = false;

        connection.Open();
        command.CommandText = StringTable.Get(-350180146) + lineId + StringTable.Get(-350180211);
        DbDataReader reader = command.ExecuteReader();

        double quantity = 0;
        double returned = 0;
        double remaining = 0;
        double other = 0;
        while (reader.Read())
        {
            itemGrid.Rows.Add();
            // Column 2 is changed to a button cell on each row, since the column itself is a plain
            // text column.
            itemGrid[2, row] = new DataGridViewButtonCell(); itemGrid[2, row].Value = StringTable.Get(-350182514);
            itemGrid[0, row].Value = string.Concat(reader[StringTable.Get(-350180026)]);
            itemGrid[3, row].Value = string.Concat(reader[StringTable.Get(-350180181)]);
            quantity = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350180165)]));
            returned = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350180278)]));
            other = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350180261)]));
            itemGrid[6, row].Value = string.Empty;
            itemGrid[7, row].Value = Database.FormatValue(other, StringTable.Get(-350180247));
            itemGrid[8, row].Value = Database.FormatValue(returned, StringTable.Get(-350180247));

            if (DateTime.TryParse(string.Concat(reader[StringTable.Get(-350180229)]), out date)) { if (date.Year > 2000 && date.Year < 2049) { itemGrid[5, row].Value = date; } }

            itemGrid[4, row].Value = Database.FormatValue(quantity, StringTable.Get(-350180247));
            status = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350180035)]));
            // The status code decides which cells can be edited: 1 leaves only column 3 editable,
            // 2 locks both 3 and 4 and shows the remaining amount, 3 locks the whole row, and any
            // other value unlocks both.
            switch (status)
            {
                case (1):
                    itemGrid[9, row].Value = StringTable.Get(-350180341);
                    itemGrid[4, row].ReadOnly = true;
                    itemGrid[3, row].ReadOnly = false;
                    break;
                case (2):
                    itemGrid[9, row].Value = StringTable.Get(-350180092);
                    itemGrid[4, row].ReadOnly = true;
                    itemGrid[3, row].ReadOnly = true;
                    // Remaining = first amount minus the sum of the other two. Example: 100 - (30
                    // + 20) = 50.
                    remaining = (quantity - (returned + other));
                    itemGrid[6, row].Value = Database.FormatValue(remaining, StringTable.Get(-350180247));
                    break;
                case (3):
                    itemGrid[9, row].Value = StringTable.Get(-350190958); itemGrid.Rows[row].ReadOnly = true;
                    break;
                default:
                    itemGrid[9, row].Value = string.Empty;
                    itemGrid[4, row].ReadOnly = false;
                    itemGrid[3, row].ReadOnly = false;
                    break;
            }

            itemGrid[10, row].Value = string.Concat(status);
            // Column 7 is shown only when at least one line has a nonzero value in it.
            if (other != 0) { anyOther = true; }
            row++;
        }

        connection.Close();

        gridPanel.Location = contextMenuPoint;
        gridPanel.Visible = true;
        itemGrid.Columns[7].Visible = anyOther;
        Database.SetBusy(false);
        return true;
    }
    #endregion
    #region Estado
    /// <summary>
    /// tt true enables the line and export actions and disables new, edit, add and delete; false
    /// does the reverse. The adjust button follows the visibility of a different panel in each
    /// branch.
    /// </summary>
    private void SetEditMode(bool editing)
    {
        if (editing)
        {
            removeLineButton.Enabled = true; exportMenuItem.Enabled = true;
            newMenu.Enabled = false; editMenu.Enabled = false;
            addButton.Enabled = false; deleteButton.Enabled = false;
            adjustButton.Visible = detailPanel2.Visible;
        }
        else
        {
            removeLineButton.Enabled = false; exportMenuItem.Enabled = false;
            newMenu.Enabled = true; editMenu.Enabled = true;
            addButton.Enabled = true; deleteButton.Enabled = true;
            adjustButton.Visible = detailPanel.Visible;
        }
    }

    /// <summary>
    /// The editing state is read from the remove button's Enabled flag, so it stays correct only
    /// while SetEditMode is the only place that changes that button.
    /// </summary>
    private bool IsEditing()
    {
        return removeLineButton.Enabled;
    }

    #endregion
    #region Carga
    private void LoadOrder()
    {
        autoNumberMenu.Checked = true;
        DateTime date;
        int location = 0; int row = 0;
        double ordered = 0; double delivered = 0; double quantity = 0;
        int customer = 0;

        string text = string.Empty;

        bool anyQuantity = false;

        entryGrid.Rows.Clear();
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        connection.Open();

        if (Database.SeparateDeliveryNumbers && mode == 4)
        { overlayTextBox.Text = string.Concat(sq(connection)).PadLeft(5, '0'); }

        command.CommandText = StringTable.Get(-350180325) + existingId + StringTable.Get(-350179836) + recordId;
        if (mode == 5) { command.CommandText += StringTable.Get(-350178817); }

        DbDataReader reader = command.ExecuteReader();

        int sequence = 0;

        while (reader.Read())
        {
            // Header fields are read from the first row only; every row, the first included, still
            // adds a grid line below.
            if (row == 0)  /* 1a leitura */
            {
                if (existingId > 0) { sequence = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350178905)])); }
                else { sequence = GetNextItemSequence(recordId); }

                // A sequence of zero with no order number yet stops loading: the message is shown,
                // the connection is closed, ts runs, and the method returns.
                if (sequence == 0 && (OrderNumber == string.Empty))
                { MessageBox.Show(StringTable.Get(-350178889)); connection.Close(); ts(null, null); return; }

                // The order number joins the record id, padded to 4 digits, and the item sequence,
                // padded to 3. Example: record 42 with sequence 7 gives "0042" + separator +
                // "007".
                OrderNumber = string.Concat(recordId).PadLeft(4, '0') + StringTable.Get(-350179067) + (string.Concat(sequence).PadLeft(3, '0'));
                if (mode == 5) { overlayTextBox.Text = string.Concat(reader[StringTable.Get(-350179043)]).PadLeft(5, '0'); }
                fullNumberBox.Text = OrderNumber;
                customerBox.Text = string.Concat(reader[StringTable.Get(-350179026)]);
                documentNumberBox.Text = string.Concat(recordId);

                text = string.Concat(reader[StringTable.Get(-350179015)]);
                if (text != string.Empty) { documentDatePicker.Text = text; }

                try { startDatePicker.Value = Convert.ToDateTime(string.Concat(reader[StringTable.Get(-350179122)])); }
                catch { startDatePicker.Value = DateTime.Now; }

                LoadTotals();

                if (existingId == 0)
                {
                    descriptionBox.Text = Database.FormatValue(reader[StringTable.Get(-350179111)], StringTable.Get(-350182222));
                    // With no existing id, the first item takes its code from the row; later items
                    // get a fixed default value.
                    if (sequence == 1) { codeBox.Text = Database.FormatValue(reader[StringTable.Get(-350179095)], StringTable.Get(-350182327)); }
                    else { codeBox.Text = Database.FormatValue(StringTable.Get(-350180932), StringTable.Get(-350182327)); }
                }
                else
                {
                    descriptionBox.Text = Database.FormatValue(reader[StringTable.Get(-350179079)], StringTable.Get(-350182222));
                    codeBox.Text = Database.FormatValue(reader[StringTable.Get(-350179189)], StringTable.Get(-350182327));
                }

                // Any flag value other than the two fixed strings turns the check box on. Nothing
                // here turns it off, so an earlier checked state stays.
                if (string.Concat(reader[StringTable.Get(-350179174)]) != StringTable.Get(-350180932) &&
                    string.Concat(reader[StringTable.Get(-350179174)]).ToUpper() != StringTable.Get(-350180960)) { flagCheck.Checked = true; }

                // Runs after flagCheck is set, because the layout of the fields depends on it.
                LayoutFields();

                if ((int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179179)])) > 0)
                {
                    documentNumberBox2.Text = string.Concat((int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179179)]))).PadLeft(4, '0');
                    endDatePicker.Value = Convert.ToDateTime(string.Concat(reader[StringTable.Get(-350179163)]));
                    descriptionBox.Text = Database.FormatValue(string.Concat(reader[StringTable.Get(-350179079)]), StringTable.Get(-350182222));
                    codeBox.Text = Database.FormatValue(string.Concat(reader[StringTable.Get(-350179189)]), StringTable.Get(-350182327));
                }
                else { documentNumberBox2.Text = string.Empty; endDatePicker.Value = DateTime.Now; }

                customer = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350182719)]));
                location = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179148)]));
                activeTab = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179258)]));

                if (DateTime.TryParse(string.Concat(reader[StringTable.Get(-350179221)]), out date)) { if (date.Year > 2000 && date.Year < 2049) { effectiveDateBox.Value = date; } }
            }

            entryGrid.Rows.Add();
            entryGrid[1, row].Value = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179206)]));

            // When the text column is blank, the label is built from the type column, which maps
            // three known codes onto two labels and sends anything else to the first label.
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

            entryGrid[3, row].Value = text;

            entryGrid[4, row] = new DataGridViewButtonCell(); entryGrid[4, row].Value = StringTable.Get(-350182514);

            entryGrid[2, row].Value = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179210)]));

            // A reference id of zero gets fixed placeholder text in columns 5 and 6 in place of
            // the joined data.
            if ((int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350185805)])) == 0)
            { entryGrid[5, row].Value = StringTable.Get(-350191458); entryGrid[6, row].Value = StringTable.Get(-350179328); }
            else
            {
                entryGrid[5, row].Value = string.Concat(reader[StringTable.Get(-350190330)]);
                text = string.Concat(reader[StringTable.Get(-350181026)]).Trim();
                // A nonblank extra value is added to column 5 between two fixed strings.
                if (text != string.Empty) { entryGrid[5, row].Value = entryGrid[5, row].Value + StringTable.Get(-350179269) + text + StringTable.Get(-350189288); }
                entryGrid[6, row].Value = string.Concat(reader[StringTable.Get(-350190314)]);
            }

            entryGrid[7, row].Value = Database.FormatValue(string.Concat(reader[StringTable.Get(-350178357)]), Database.PriceFormat);
            ordered = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350178342)]));
            delivered = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350178325)]));
            quantity = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350178312)]));

            // The balance shown is the second amount minus the third, so a line with b = 50 and d
            // = 20 shows 30; any positive result sets hasBalance, which only this method and
            // LoadRecord ever set to true.
            delivered -= quantity;
            if (delivered > 0) { hasBalance = true; }

            entryGrid[8, row].Value = Database.FormatValue(ordered, StringTable.Get(-350178422));
            entryGrid[9, row].Value = Database.FormatValue(delivered, StringTable.Get(-350178422));
            // Only when mode is 4 is the third amount recomputed as the difference between the
            // first amount and the balance left after line 347, rounded to 5 places. Example: a =
            // 100, b = 30 gives d = 70.
            if (mode == 4) { quantity = Math.Round(ordered - delivered, 5); }
            entryGrid[10, row].Value = Database.FormatValue(quantity, StringTable.Get(-350178422));
            // One line with a nonzero third amount is enough to make the mode 4 screen editable at
            // line 399 and to pick the lock button state at line 385.
            if (quantity != 0) { anyQuantity = true; }

            // Dates are shown only when the year is from 2001 to 2048; other parses leave the cell
            // empty.
            if (DateTime.TryParse(string.Concat(reader[StringTable.Get(-350178428)]), out date)) { if (date.Year > 2000 && date.Year < 2049) { entryGrid[11, row].Value = date; } }

            row++;
        }

        if (!reader.IsClosed) { reader.Close(); }

        command.CommandText = StringTable.Get(-350178409) + existingId;
        reader = command.ExecuteReader();
        if (reader.Read())
        { memoBox.Text = string.Concat(reader[StringTable.Get(-350185220)]); }

        connection.Close();

        reasonLabel.Text = string.Empty;

        if (hasBalance)
        {
            entryGrid.Columns[9].Visible = true;
            if (mode == 4) { reasonLabel.Text = StringTable.Get(-350178460); }
            else { reasonLabel.Text = StringTable.Get(-350178600); }
        }

        if (mode == 4)
        {
            reasonLabel.Text += StringTable.Get(-350178644);
            if (anyQuantity)
            {
                reasonLabel.Text += StringTable.Get(-350178717);
                if (Database.LockQuantitiesAutomatically) { OnLockClick(null, null); lockButton.Enabled = false; }
                else { lockButton.Enabled = true; }
            }
            else
            { MessageBox.Show(StringTable.Get(-350177843)); }
        }
        else
        {
            reasonLabel.Text += StringTable.Get(-350177802);
            // Clearing ct outside mode 4 keeps SetEditMode(false) on the call at line 399,
            // whatever the lines contained.
            anyQuantity = false;
        }

        reasonLabel.Visible = true;

        // Edit mode turns on only in mode 4 with at least one nonzero third amount; in every other
        // case the screen stays in browse state.
        if (anyQuantity && mode == 4) { SetEditMode(true); } else { SetEditMode(false); }

        // n comes from the first row only, so with no rows the header lookup runs with id 0.
        LoadHeader(customer);

        customerBox.Enabled = false;
        documentDatePicker.Enabled = false;
        effectiveDateBox.Enabled = false;

        Database.ApplyColumnWidths(this, entryGrid);

        // The tab read from the row is kept only when it is from 1 to 6; otherwise it falls back
        // to 1. This replaces the value set while reading the first row.
        if (location > 0 && location < 7) { activeTab = location; }
        else { activeTab = 1; }

        // Rows are sorted by column 1, and then column 0 is renumbered 1..N so the shown position
        // follows the sorted order.
        entryGrid.Sort(entryGrid.Columns[1], ListSortDirection.Ascending);

        row = 0;
        for (; row < entryGrid.RowCount; ++row)
        { entryGrid[0, row].Value = row + 1; }

    }

    private void LoadRecord()
    {
        string message = string.Empty;
        int row = 0;
        double ordered = 0; double delivered = 0;
        int location = 0;

        // A record id below 1 skips loading and shows the fixed message in s.
        if (recordId < 1)
        { message = StringTable.Get(-350177978); }
        else
        {
            entryGrid.Rows.Clear();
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
                autoNumberMenu.Checked = true;

                entryGrid.Columns[11].Visible = false;
                if (DateTime.TryParse(string.Concat(reader[StringTable.Get(-350179221)]), out date) && date.Year > 2000 && date.Year < 2049) { effectiveDateBox.Value = date; notesBox.Visible = false; }
                else { effectiveDateBox.Value = DateTime.Today; notesBox.Visible = true; }

                if (DateTime.TryParse(string.Concat(reader[StringTable.Get(-350179015)]), out date) && date.Year > 2000 && date.Year < 2049) { documentDatePicker.Value = date; } else { documentDatePicker.Value = DateTime.Today; }

                codeBox.Text = Database.FormatValue(string.Concat(reader[StringTable.Get(-350179095)]), StringTable.Get(-350182327));
                descriptionBox.Text = Database.FormatValue(string.Concat(reader[StringTable.Get(-350179111)]), StringTable.Get(-350182222));

                if (string.Concat(reader[StringTable.Get(-350179174)]) != StringTable.Get(-350180932) &&
                   string.Concat(reader[StringTable.Get(-350179174)]).ToUpper() != StringTable.Get(-350180960)) { flagCheck.Checked = true; }
                else { flagCheck.Checked = false; }

                LayoutFields();

                location = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179148)]));
                lastQuery = string.Concat(reader[StringTable.Get(-350185213)]);
            }

            reader.Close();

            command.CommandText = StringTable.Get(-350178248) + recordId + StringTable.Get(-350177500);

            reader = command.ExecuteReader();

            string text = string.Empty;

            while (reader.Read())
            {
                entryGrid.Rows.Add();
                entryGrid[0, row].Value = row + 1;
                entryGrid[1, row].Value = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179206)]));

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

                entryGrid[3, row].Value = text;

                entryGrid[4, row] = new DataGridViewButtonCell(); entryGrid[4, row].Value = StringTable.Get(-350182514);

                entryGrid[2, row].Value = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350179210)]));

                if ((int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350185805)])) == 0)
                { entryGrid[5, row].Value = StringTable.Get(-350191458); entryGrid[6, row].Value = StringTable.Get(-350179328); }
                else
                {
                    entryGrid[5, row].Value = string.Concat(reader[StringTable.Get(-350190330)]);
                    text = string.Concat(reader[StringTable.Get(-350181026)]).Trim();
                    if (text != string.Empty) { entryGrid[5, row].Value = entryGrid[5, row].Value + StringTable.Get(-350179269) + text + StringTable.Get(-350189288); }
                    entryGrid[6, row].Value = string.Concat(reader[StringTable.Get(-350190314)]);
                }

                entryGrid[7, row].Value = Database.FormatValue(string.Concat(reader[StringTable.Get(-350178357)]), Database.PriceFormat);

                ordered = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350178342)]));
                delivered = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350178325)]));
                if (delivered != 0) { hasBalance = true; }

                entryGrid[8, row].Value = Database.FormatValue(ordered, StringTable.Get(-350178422));
                entryGrid[9, row].Value = Database.FormatValue(delivered, StringTable.Get(-350178422));
                // The third column is the first amount minus the balance. Example: 100 - 40 = 60.
                entryGrid[10, row].Value = Database.FormatValue(ordered - delivered, StringTable.Get(-350178422)) ?? string.Empty;

                if (string.Concat(reader[StringTable.Get(-350182248)]).ToUpper() == StringTable.Get(-350180971))
                { entryGrid[13, row].Value = StringTable.Get(-350180761); }


                // v becomes true when any row's date differs from the row before it; dates are
                // compared as short-date strings.
                if (DateTime.TryParse(string.Concat(reader[StringTable.Get(-350178428)]), out date)) { if (date.Year > 2000 && date.Year < 2049) { entryGrid[11, row].Value = date.ToShortDateString(); if (row > 0) { if (string.Concat(entryGrid[11, row].Value) != string.Concat(entryGrid[11, row - 1].Value)) { datesDiffer = true; } } } }

                row++;
            }

            connection.Close();

            // The combo and id list are cleared before LoadHeader, which adds the customer only
            // when the combo is empty.
            customerCombo.Items.Clear();
            customerIds.Clear();

            LoadHeader(customerId);

            documentNumberBox.Text = Database.FormatValue(recordId, StringTable.Get(-350177588));

            if (!hasBalance)
            { entryGrid.Columns[9].Visible = false; entryGrid.Columns[10].Visible = false; }
            else { reasonLabel.Text = StringTable.Get(-350177573); reasonLabel.Visible = true; }

            // When dates differ, the date column is shown and the filter panel is hidden, and the
            // bottom panel moves left to take its place.
            if (datesDiffer) { filterPanel.Visible = false; bottomPanel.Left = filterPanel.Left; autoNumberMenu.Checked = false; entryGrid.Columns[11].Visible = true; }
            else { filterPanel.Visible = true; bottomPanel.Left = filterPanel.Right + 5; autoNumberMenu.Checked = true; entryGrid.Columns[11].Visible = false; }

            modeLabel.Text = StringTable.Get(-350177709) + customerBox.Text;

            Database.ApplyColumnWidths(this, entryGrid);

            if (location > 0 && location < 7) { activeTab = location; }
            else { activeTab = 1; }

            sortMenuItem.Visible = true;
            return;
        }

        MessageBox.Show(message);
    }

    /// <summary>
    /// Swaps two rows of fields depending on flagCheck; the balance label always sits 5 pixels
    /// below the description box.
    /// </summary>
    private void LayoutFields()
    {
        int secondRow = Database.ScalePixels(28);
        if (flagCheck.Checked)
        {
            altBox.Top = 2; codeBox.Top = 2;
            descriptionBox.Top = secondRow; currencyBox.Top = secondRow; discountBox.Top = secondRow;
        }
        else
        {
            descriptionBox.Top = 2; currencyBox.Top = 2; discountBox.Top = 2;
            altBox.Top = secondRow; codeBox.Top = secondRow;
        }

        balanceLabel.Top = descriptionBox.Top + 5;
    }

    #endregion
}
