using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public sealed partial class EntryPanel : System.Windows.Forms.UserControl
{
    /// <summary>
    /// Validates the grid and writes the order header and its lines in one transaction. Returns
    /// an empty string on success or when the user declines a renumber, otherwise a message to
    /// show. Rows hidden in the grid are deleted lines, not skipped ones.
    /// </summary>
    private string SaveOrder()
    {
        // 2049 marks "no date found yet"; any real candidate must fall strictly between 2000 and
        // 2049, so it will always be earlier.
        var effectiveDate = new DateTime(2049, 1, 1);
        DateTime parsedDate = new DateTime(2000, 1, 1);
        int row = 0;
        string message = default(string);
        List<int> removedItems = default(List<int>);
        double requested = default(double), received = default(double);
        int closed = 0;
        DbConnection connection = default(DbConnection);
        DbCommand command = default(DbCommand);
        int lineId = 0, invoiceNumber = default(int), itemId = default(int);
        double issued = default(double), delivered = default(double);
        int flag = 0;
        bool visible = default(bool);
        DateTime lineDate = default(DateTime);
        int lineNo = 0;
        // With one date for all lines every row gets the header's effective date. Otherwise the
        // header takes the earliest date among rows that still have an open quantity.
        if (this.oneDateMenuItem.Checked)
        {
            // The date box counts only while the blank-date box is hidden and its year lies
            // strictly between 2000 and 2049; otherwise 1 Jan 2000 is written to every row.
            if (!this.blankDateBox.Visible && this.effectiveDateBox.Value.Year > 2000 && this.effectiveDateBox.Value.Year < 2049)
            {
                effectiveDate = this.effectiveDateBox.Value;
            }
            else
            {
                effectiveDate = new DateTime(2000, 1, 1);
            }

            for (row = 0; row < this.lineGrid.RowCount; row++)
            {
                this.lineGrid[11, row].Value = effectiveDate;
            }
        }
        else
        {
            for (row = 0; row < this.lineGrid.RowCount; row++)
            {
                // Only rows where column 8 exceeds column 9, i.e. with quantity still outstanding,
                // compete for the earliest date. Example: rows dated 10 Mar and 2 Feb with open
                // quantity, plus a fully received row dated 1 Jan, give 2 Feb.
                if (Database.ParseNumber(string.Concat(this.lineGrid[8, row].Value)) > Database.ParseNumber(string.Concat(this.lineGrid[9, row].Value)) && DateTime.TryParse(string.Concat(this.lineGrid[11, row].Value), out parsedDate) && parsedDate.Year > 2000 && parsedDate.Year < 2049 && parsedDate < effectiveDate)
                {
                    effectiveDate = parsedDate;
                }
            }
        }

        // No open row had a usable date, so the sentinel falls back to the 2000 default rather
        // than being stored as 2049.
        if (effectiveDate.Year == 2049)
        {
            effectiveDate = new DateTime(2000, 1, 1);
        }

        // A customer must be chosen before anything is written.
        if (this.customerId == 0)
        {
            return StringTable.Get(-350177670);
        }

        // A document number below 1 (blank, zero or non-numeric) aborts the save. The box is
        // refilled with the next number padded to four digits, e.g. 7 becomes "0007", and the
        // message asks the user to save again.
        if (Database.ParseNumber(this.orderNumberBox.Text) < 1)
        {
            message = string.Empty;
            if (this.orderNumberBox.Text != string.Empty)
            {
                message = StringTable.Get(-350177755) + this.orderNumberBox.Text + StringTable.Get(-350176823);
            }

            message = message + StringTable.Get(-350176811);
            this.orderNumberBox.Text = string.Concat(this.GetNextOrderNumber()).PadLeft(4, '0');
            return message;
        }

        removedItems = new List<int>();
        requested = 0.0;
        received = 0.0;
        // The order counts as closed only if no row has quantity left open; one open row clears
        // this flag.
        closed = 1;
        for (row = 0; row < this.lineGrid.RowCount; row++)
        {
            requested = Database.ParseNumber(string.Concat(this.lineGrid[8, row].Value));
            received = Database.ParseNumber(string.Concat(this.lineGrid[9, row].Value));
            // Rounding to five places keeps floating-point noise such as 1E-12 from being treated
            // as over- or under-delivery. Receiving more than requested rejects the whole save and
            // names the 1-based row.
            if (Math.Round(requested - received, 5) < 0.0)
            {
                return StringTable.Get(-350176911) + (row + 1) + StringTable.Get(-350176973);
            }

            if (Math.Round(requested - received, 5) > 0.0)
            {
                closed = 0;
            }
        }

        connection = Database.NewConnection();
        command = Database.NewCommand(connection);
        lineId = 0;
        invoiceNumber = 0;
        itemId = 0;
        issued = 0;
        delivered = 0;
        flag = 1;
        // The checkbox state is stored as 1 or 0 in the header.
        if (!this.rateOnChargeCheck.Checked)
        {
            flag = 0;
        }

        visible = true;
        connection.Open();
        // For a new order, the query checks whether the number is already taken. If so, the box
        // gets the next free number, and the user chooses between saving under it or cancelling.
        // Any error from the check is ignored and the save goes ahead with the typed number.
        if (this.mode == 1)
        {
            invoiceNumber = (int)Database.ParseNumber(this.orderNumberBox.Text);
            command.CommandText = StringTable.Get(-350177137) + invoiceNumber;
            try
            {
                if (Database.ScalarToInt(command.ExecuteScalar()) > -1)
                {
                    // The connection is closed while the dialog is open and reopened afterwards,
                    // so no connection is held during user input.
                    connection.Close();
                    this.orderNumberBox.Text = string.Concat(this.GetNextOrderNumber()).PadLeft(4, '0');
                    if (MessageBox.Show(StringTable.Get(-350177206) + invoiceNumber.ToString().PadLeft(4, '0') + StringTable.Get(-350177271), string.Empty, MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return string.Empty;
                    }

                    connection.Open();
                    invoiceNumber = (int)Database.ParseNumber(this.orderNumberBox.Text);
                }
            }
            catch
            {
            }
        }

        // Header insert or update, line writes and reservations all commit together or roll back
        // together.
        command.Transaction = connection.BeginTransaction();
        try
        {
            if (this.mode == 1)
            {
                // New order: the header is inserted with the chosen number, which then becomes
                // this panel's record id.
                command.CommandText = StringTable.Get(-350176361) + invoiceNumber + StringTable.Get(-350187839) + this.customerId + StringTable.Get(-350187606) + Database.EscapeQuotes(this.customerBox.Text) + StringTable.Get(-350176571) + Database.SqlDate(this.documentDatePicker) + StringTable.Get(-350176556) + Database.SqlDate(effectiveDate) + StringTable.Get(-350187839) + Database.SqlNumber(this.extraChargeBox.Text) + StringTable.Get(-350187839) + Database.SqlNumber(this.rateBox.Text) + StringTable.Get(-350187839) + flag + StringTable.Get(-350187839) + this.stockLocation + StringTable.Get(-350176542);
                command.ExecuteNonQuery();
                this.recordId = invoiceNumber;
            }
            else
            {
                // Existing order: the header is updated, including the closed flag, which the
                // insert never sets. The second statement then runs against the same record before
                // lines are rewritten.
                command.CommandText = StringTable.Get(-350176518) + Database.EscapeQuotes(this.customerBox.Text) + StringTable.Get(-350176620) + Database.SqlDate(this.documentDatePicker) + StringTable.Get(-350176577) + closed + StringTable.Get(-350176703) + Database.SqlDate(effectiveDate) + StringTable.Get(-350176683) + Database.SqlNumber(this.extraChargeBox.Text) + StringTable.Get(-350176642) + Database.SqlNumber(this.rateBox.Text) + StringTable.Get(-350176765) + flag + StringTable.Get(-350176745) + this.stockLocation + StringTable.Get(-350176710) + this.recordId;
                command.ExecuteNonQuery();
                command.CommandText = StringTable.Get(-350175805) + this.recordId;
                command.ExecuteNonQuery();
            }

            // Rows without a usable date between 2000 and 2049 are stored as 1 Jan 2000, never as
            // today.
            lineDate = DateTime.Now;
            lineNo = 0;
            for (row = 0; row < this.lineGrid.RowCount; row++)
            {
                lineNo = (int)Database.ParseNumber(string.Concat(this.lineGrid[0, row].Value));
                lineId = (int)Database.ParseNumber(string.Concat(this.lineGrid[1, row].Value));
                itemId = (int)Database.ParseNumber(string.Concat(this.lineGrid[2, row].Value));
                requested = Database.ParseNumber(string.Concat(this.lineGrid[8, row].Value));
                delivered = Database.ParseNumber(string.Concat(this.lineGrid[7, row].Value));
                received = Database.ParseNumber(string.Concat(this.lineGrid[9, row].Value));
                if (DateTime.TryParse(string.Concat(this.lineGrid[11, row].Value), out parsedDate) && parsedDate.Year > 2000 && parsedDate.Year < 2049)
                {
                    lineDate = parsedDate;
                }
                else
                {
                    lineDate = new DateTime(2000, 1, 1);
                }

                visible = this.lineGrid.Rows[row].Visible;
                // A line id of 0 is a row not yet saved. A hidden unsaved row is dropped by simply
                // writing nothing for it.
                if (lineId == 0)
                {
                    if (visible)
                    {
                        command.CommandText = StringTable.Get(-350175754) + this.recordId + StringTable.Get(-350187839) + itemId + StringTable.Get(-350187839) + Database.SqlNumber(requested) + StringTable.Get(-350176556) + Database.SqlNumber(delivered) + StringTable.Get(-350176556) + lineNo + StringTable.Get(-350187839) + Database.SqlDate(lineDate) + StringTable.Get(-350176542);
                        command.ExecuteNonQuery();
                        // The new line's id is read back on the same connection and transaction. A
                        // value below 1 throws, which rolls back the whole order.
                        command.CommandText = StringTable.Get(-350186907);
                        lineId = Database.ScalarToInt(command.ExecuteScalar());
                        if (lineId < 1)
                        {
                            throw new System.InvalidOperationException(StringTable.Get(-350186995) + this.recordId + StringTable.Get(-350175985));
                        }
                    }
                }
                else
                {
                    if (visible)
                    {
                        // `issued` stays 0 throughout this method, so this update always writes
                        // zero into that field.
                        command.CommandText = StringTable.Get(-350176037) + Database.SqlNumber(requested) + StringTable.Get(-350176113) + Database.SqlNumber(issued) + StringTable.Get(-350176112) + Database.SqlNumber(delivered) + StringTable.Get(-350176092) + Database.SqlNumber(received) + StringTable.Get(-350176178) + lineNo + StringTable.Get(-350176163) + Database.SqlDate(lineDate) + StringTable.Get(-350176159) + lineId;
                        command.ExecuteNonQuery();
                    }
                    else
                    {
                        // A hidden saved row is deleted. Its item is queued so its stock can be
                        // reprocessed after commit. Setting lineId to 0 stops a reservation being
                        // written for a deleted line.
                        command.CommandText = StringTable.Get(-350176245) + lineId;
                        command.ExecuteNonQuery();
                        lineId = 0;
                        removedItems.Add(itemId);
                    }
                }

                // Each surviving line with an open quantity gets a record of requested minus
                // received, e.g. 10 requested and 4 received gives 6.
                if (lineId > 0 && requested > received)
                {
                    command.CommandText = StringTable.Get(-350176195) + itemId + StringTable.Get(-350187839) + Database.SqlNumber(requested - received) + StringTable.Get(-350187839) + this.recordId + StringTable.Get(-350187839) + lineId + StringTable.Get(-350176542);
                    command.ExecuteNonQuery();
                }
            }

            command.Transaction.Commit();
        }
        catch (Exception ex)
        {
            // On any failure the message includes the exception text, and the per-item calls below
            // are skipped.
            command.Transaction.Rollback();
            connection.Close();
            return StringTable.Get(-350175341) + ex.Message;
        }

        // These calls run only after a successful commit and outside the transaction.
        if (removedItems.Count > 0)
        {
            foreach (int removedItem in removedItems)
            {
                Database.RecomputeReserved(connection, removedItem);
            }
        }

        connection.Close();
        return string.Empty;
    }

    /// <summary>
    /// Recomputes each grid row's item with RecomputeReserved and tells the main window, for
    /// every row, hidden rows included.
    /// </summary>
    private void RefreshItems()
    {
        DbConnection connection = Database.NewConnection();
        int row = 0;
        int itemId = 0;
        connection.Open();
        for (row = 0; row < this.lineGrid.RowCount; row++)
        {
            itemId = (int)Database.ParseNumber(string.Concat(this.lineGrid[2, row].Value));
            Database.RecomputeReserved(connection, itemId);
            Database.Window.ItemChanged(itemId);
        }

        connection.Close();
    }

    /// <summary>
    /// Calls the command overload of RecomputeReserved once per grid row's item, over a single
    /// open connection.
    /// </summary>
    private void RecomputeItems()
    {
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        int row = 0;
        connection.Open();
        for (row = 0; row < this.lineGrid.RowCount; row++)
        {
            Database.RecomputeReserved(command, (int)Database.ParseNumber(string.Concat(this.lineGrid[2, row].Value)));
        }

        connection.Close();
    }

    /// <summary>
    /// Modes 4 and 5 save through SaveDelivery and then recompute the items. Every other mode goes
    /// through SaveOrder. Each path first needs a permission level of at least 2, otherwise
    /// ShowLevelNeeded is called at the button position and nothing is saved.
    /// </summary>
    private void OnSubmitClick(object sender, EventArgs e)
    {
        var position = this.buttonPanel.Location;
        position.X += this.saveButton.Left;
        position.Y += this.saveButton.Top;
        if (this.mode == 5 || this.mode == 4)
        {
            if (Database.Rights.DeliveryLevel < 2)
            {
                Database.ShowLevelNeeded(this.saveButton.Parent, 2, this.saveButton.Location);
                return;
            }

            Database.ShowSavingNotice(this, 1, position);
            if (!this.SaveDelivery())
            {
                return;
            }

            this.RecomputeItems();
        }
        else
        {
            if (Database.Rights.OrderLevel < 2)
            {
                Database.ShowLevelNeeded(this.saveButton.Parent, 2, this.saveButton.Location);
                return;
            }

            Database.ShowSavingNotice(this, 1, position);
            string message = this.SaveOrder();
            if (message != string.Empty)
            {
                MessageBox.Show(message);
                return;
            }

            // After a successful save, mode 1 (new) and other modes notify the main window
            // differently. The panel then switches to mode 2 and reloads the record from the
            // database.
            if (this.recordId > 0)
            {
                if (this.mode == 1)
                {
                    Database.Window.OrderAdded(this.recordId);
                }
                else
                {
                    Database.Window.OrderUpdated(this.recordId);
                }

                this.mode = 2;
                Database.SetStatus(StringTable.Get(-350181226) + this.recordId.ToString().PadLeft(4, '0'));
                this.LoadRecord();
            }
            else
            {
                // A zero record id returns before the items are refreshed and edit mode is left.
                return;
            }
        }

        this.RefreshItems();
        this.SetEditMode(false);
    }

    /// <summary>
    /// The isRefreshing flag stops change handlers from recursing while the boxes are written.
    /// </summary>
    private void RecalculateTotals()
    {
        this.isRefreshing = true;
        double subtotal = 0.0;
        double rateAmount = 0.0;
        // The rate box is read as a percentage and the extra charge box as an extra amount.
        double rate = Database.ParseNumber(this.rateBox.Text);
        double extra = Database.ParseNumber(this.extraChargeBox.Text);
        int row = 0;
        for (row = 0; row < this.lineGrid.RowCount; row++)
        {
            subtotal = subtotal + Database.ParseNumber(string.Concat(this.lineGrid[12, row].Value));
        }

        this.subtotalBox.Text = string.Format(StringTable.Get(-350175402), subtotal);
        if (this.totalsPanel.Visible)
        {
            // With the flag checked, the percentage applies to subtotal plus extra, e.g. (100 +
            // 20) / 100 × 5 = 6; unchecked it applies to the subtotal alone, giving 5. Grand total
            // = subtotal + extra + rate amount.
            if (this.rateOnChargeCheck.Checked)
            {
                rateAmount = (subtotal + extra) / 100.0 * rate;
            }
            else
            {
                rateAmount = subtotal / 100.0 * rate;
            }

            this.rateAmountBox.Text = string.Format(StringTable.Get(-350175402), rateAmount);
            this.grandTotalBox.Text = string.Format(StringTable.Get(-350175402), subtotal + extra + rateAmount);
        }

        this.isRefreshing = false;
    }

    private void OnInputChanged(object sender, EventArgs e)
    {
        if (!this.isRefreshing)
        {
            this.RecalculateTotals();
        }
    }

    /// <summary>
    /// A row that any record still refers to is refused. A query error counts as "not referenced".
    /// A row with received quantity needs confirmation. Saved rows are only hidden so that
    /// SaveOrder deletes them; unsaved rows are removed at once.
    /// </summary>
    private void OnDeleteLineClick(object sender, EventArgs e)
    {
        if (this.lineGrid.RowCount == 0)
        {
            return;
        }

        int row = this.lineGrid.CurrentRow.Index;
        int lineId = (int)Database.ParseNumber(string.Concat(this.lineGrid[1, row].Value));
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        connection.Open();
        command.CommandText = StringTable.Get(-350175389) + lineId;
        try
        {
            if (command.ExecuteScalar() != null)
            {
                connection.Close();
                MessageBox.Show(StringTable.Get(-350175429));
                return;
            }
        }
        catch
        {
        }

        connection.Close();
        if (Database.ParseNumber(string.Concat(this.lineGrid[9, row].Value)) != 0.0 && MessageBox.Show(StringTable.Get(-350175741), string.Empty, MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
        {
            return;
        }

        if (lineId == 0)
        {
            this.lineGrid.Rows.RemoveAt(row);
        }
        else
        {
            this.lineGrid.Rows[row].Visible = false;
        }

        this.RenumberRows();
        this.SetEditMode(true);
    }

    /// <summary>
    /// Visible rows are numbered from 1 with no gaps; hidden rows keep their old number.
    /// </summary>
    private void RenumberRows()
    {
        int row = 0;
        int count = 0;
        for (row = 0; row < this.lineGrid.RowCount; row++)
        {
            if (this.lineGrid.Rows[row].Visible)
            {
                count = count + 1;
                this.lineGrid[0, row].Value = count;
            }
        }
    }

    private void OnCellBeginEdit(object sender, System.ComponentModel.CancelEventArgs e)
    {
    }

    private void OnEffectiveDateSet(object sender, EventArgs e)
    {
        this.blankDateBox.Visible = false;
        if (!this.IsEditing())
        {
            this.SetEditMode(true);
        }
    }

    private void OnCloseEntriesClick(object sender, EventArgs e)
    {
        this.entriesPanel.Visible = false;
    }

    /// <summary>
    /// A saved line loads its sub-entries. An unsaved line offers to save the whole order first
    /// through the submit handler.
    /// </summary>
    private void OnShowEntriesClick(object sender, EventArgs e)
    {
        if (this.lineGrid.RowCount == 0)
        {
            return;
        }

        int row = this.lineGrid.CurrentRow.Index;
        int lineId = (int)Database.ParseNumber(string.Concat(this.lineGrid[1, row].Value));
        if (lineId > 0)
        {
            this.LoadEntries(lineId);
            return;
        }

        if (MessageBox.Show(StringTable.Get(-350174730), string.Empty, MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
        {
            return;
        }

        this.OnSubmitClick(null, null);
    }

    private void OnOpenEntryClick(object sender, EventArgs e)
    {
        int row = this.lineGrid.CurrentRow.Index;
        int itemId = (int)Database.ParseNumber(string.Concat(this.lineGrid[2, row].Value));
        string documentName = string.Concat(this.lineGrid[5, row].Value);
        row = this.entryGrid.CurrentRow.Index;
        int entryId = (int)Database.ParseNumber(string.Concat(this.entryGrid[0, row].Value));
        int quantity = (int)Database.ParseNumber(string.Concat(this.entryGrid[4, row].Value));
        Database.Window.OpenEntry(entryId, itemId, quantity, documentName);
        this.OnCloseEntriesClick(null, null);
    }

    /// <summary>
    /// Statuses 0 to 3 set the code in column 10 and the caption in column 9 of the current
    /// sub-entry row; other values change nothing.
    /// </summary>
    public void SetEntryStatus(int status)
    {
        string caption = string.Empty;
        switch (status)
        {
            case 0:
                {
                    caption = string.Empty;
                    break;
                }

            case 1:
                {
                    caption = StringTable.Get(-350180341);
                    break;
                }

            case 2:
                {
                    caption = StringTable.Get(-350180092);
                    break;
                }

            case 3:
                {
                    caption = StringTable.Get(-350190958);
                    break;
                }

            default:
                return;
        }

        this.entryGrid[10, this.entryGrid.CurrentRow.Index].Value = status.ToString();
        this.entryGrid[9, this.entryGrid.CurrentRow.Index].Value = caption;
    }

    private void OnEntryCellClick(object sender, DataGridViewCellEventArgs e)
    {
        int row = e.RowIndex;
        int column = e.ColumnIndex;
        if (row < 0 || column < 0)
        {
            return;
        }

        int status;
        bool saveVisible;
        // A click on the action cell needs a quantity of at least 1 and non-blank text. Pending
        // sub-entry edits are saved first. If the save button is still visible, the save failed and
        // the menu is not shown.
        if (string.Concat(this.entryGrid[column, row].Value) == StringTable.Get(-350182514))
        {
            if ((int)Database.ParseNumber(string.Concat(this.entryGrid[4, row].Value)) < 1)
            {
                MessageBox.Show(StringTable.Get(-350174897), StringTable.Get(-350174860));
                return;
            }

            if (this.entryGrid[3, row].Value.ToString().Trim() == string.Empty)
            {
                MessageBox.Show(StringTable.Get(-350174945), StringTable.Get(-350174994));
                return;
            }

            if (this.saveEntriesButton.Visible)
            {
                this.SaveEntries(null, null);
            }

            if (this.saveEntriesButton.Visible)
            {
                return;
            }

            this.entryGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.entryGrid.Rows[row].Selected = true;
            this.entryMenu.Show(Control.MousePosition.X + 15, Control.MousePosition.Y + 15);
            this.openEntryMenuItem.Enabled = true;
            row = this.entryGrid.CurrentRow.Index;
            status = (int)Database.ParseNumber(string.Concat(this.entryGrid[10, row].Value));
            // Menu captions depend on status. Below permission level 2 the action item is disabled
            // whatever the status.
            switch (status)
            {
                case 0:
                    {
                        this.openEntryMenuItem.Text = StringTable.Get(-350175089);
                        this.entryActionMenuItem.Text = StringTable.Get(-350175045);
                        break;
                    }

                case 1:
                    {
                        this.openEntryMenuItem.Text = StringTable.Get(-350175089);
                        this.entryActionMenuItem.Text = StringTable.Get(-350175165);
                        break;
                    }

                case 2:
                    {
                        this.openEntryMenuItem.Text = StringTable.Get(-350175127);
                        this.entryActionMenuItem.Text = StringTable.Get(-350175222);
                        break;
                    }

                case 3:
                    {
                        this.openEntryMenuItem.Text = StringTable.Get(-350175127);
                        this.entryActionMenuItem.Text = StringTable.Get(-350175222);
                        break;
                    }
            }

            if (Database.Rights.SubEntryLevel < 2)
            {
                this.openEntryMenuItem.Text = StringTable.Get(-350175127);
                this.entryActionMenuItem.Enabled = false;
                return;
            }

            this.entryActionMenuItem.Enabled = true;
            return;
        }

        // Dates can be edited only in column 5, with permission above 1, and on rows not in status
        // 3. A date that fails to parse opens the picker at today.
        if (column == 5 && Database.Rights.SubEntryLevel > 1 && string.Concat(this.entryGrid[10, row].Value) != "3")
        {
            saveVisible = this.saveEntriesButton.Visible;
            this.entryDatePicker.Location = this.PointToClient(Control.MousePosition);
            this.entryDatePicker.BringToFront();
            this.entryDatePicker.Show();
            try
            {
                this.entryDatePicker.Value = Convert.ToDateTime(string.Concat(this.entryGrid[5, row].Value));
            }
            catch
            {
                this.entryDatePicker.Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            }

            this.entryDatePicker.Focus();
            // Showing the picker may fire handlers that hide the save button, so its earlier
            // visibility is restored.
            this.saveEntriesButton.Visible = saveVisible;
        }
    }

    private void OnEntryActionClick(object sender, EventArgs e)
    {
        int row = this.lineGrid.CurrentRow.Index;
        int lineId = (int)Database.ParseNumber(string.Concat(this.lineGrid[1, row].Value));
        int itemId = (int)Database.ParseNumber(string.Concat(this.lineGrid[2, row].Value));
        string documentName = string.Concat(this.lineGrid[5, row].Value);
        row = this.entryGrid.CurrentRow.Index;
        int entryId = (int)Database.ParseNumber(string.Concat(this.entryGrid[0, row].Value));
        string entryText = string.Concat(this.entryGrid[3, row].Value);
        int status = (int)Database.ParseNumber(string.Concat(this.entryGrid[10, row].Value));
        double quantity = Database.ParseNumber(string.Concat(this.entryGrid[8, row].Value));
        int index = 0;
        // Status 2 with a positive quantity runs the same ReturnEntry call as status 3, while zero
        // or less runs CancelReturn. Status 0 is refused if any open document button (1 to
        // DocumentCount) has this document's name.
        switch (status)
        {
            case 1:
                {
                    if (MessageBox.Show(StringTable.Get(-350175203), string.Empty, MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }

                    Database.CancelIssue(entryId);
                    break;
                }

            case 2:
                {
                    if (quantity > 0.0)
                    {
                        if (MessageBox.Show(StringTable.Get(-350174263) + quantity + StringTable.Get(-350174215), string.Empty, MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                        {
                            return;
                        }

                        Database.ReturnEntry(entryId, entryText, itemId, quantity);
                    }
                    else
                    {
                        if (MessageBox.Show(StringTable.Get(-350174422), string.Empty, MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                        {
                            return;
                        }

                        Database.CancelReturn(entryId);
                    }

                    break;
                }

            case 3:
                {
                    if (MessageBox.Show(StringTable.Get(-350174617), string.Empty, MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }

                    Database.ReturnEntry(entryId, entryText, itemId, quantity);
                    break;
                }

            case 0:
                {
                    for (index = 1; index < Database.Window.DocumentCount + 1; index++)
                    {
                        if (Database.Window.DocumentButtons[index].Text == documentName)
                        {
                            MessageBox.Show(StringTable.Get(-350173785) + documentName + StringTable.Get(-350173863));
                            return;
                        }
                    }

                    if (MessageBox.Show(StringTable.Get(-350173928), string.Empty, MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }

                    Database.IssueEntry(entryId, itemId);
                    break;
                }
        }

        // After any confirmed action the sub-entries are reloaded and the main window and the
        // item's stock are refreshed. Statuses outside 0 to 3 reach here with no action.
        this.LoadEntries(lineId);
        Database.Window.EntryChanged(entryId);
        Database.RefreshItem(itemId);
    }

    private void OnEntryDatePicked(object sender, EventArgs e)
    {
        DateTime picked;
        // Picks outside years 2001 to 2048 are discarded and the cell keeps its old date.
        if (DateTime.TryParse(string.Concat(this.entryDatePicker.Value), out picked) && picked.Year > 2000 && picked.Year < 2049)
        {
            this.entryGrid[5, this.entryGrid.CurrentRow.Index].Value = picked;
        }

        this.entryDatePicker.Visible = false;
    }

    private void SaveEntries(object sender, EventArgs e)
    {
        bool saved = false;
        int row = this.lineGrid.CurrentRow.Index;
        string entryText = string.Empty;
        DateTime lineDate = new DateTime(2000, 1, 1);
        double quantity = 0.0;
        int entryId = 0;
        // The item id comes from the line being edited, the grid's current row.
        int itemId = (int)Database.ParseNumber(string.Concat(this.lineGrid[2, row].Value));
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        connection.Open();
        try
        {
            for (row = 0; row < this.entryGrid.RowCount; row++)
            {
                entryId = (int)Database.ParseNumber(string.Concat(this.entryGrid[0, row].Value));
                entryText = string.Concat(this.entryGrid[3, row].Value);
                // An unparsable date is stored as 1 Jan 2000. Any write failure stops the loop.
                // Earlier rows stay written because there is no transaction, and the save button
                // stays visible.
                try
                {
                    lineDate = Convert.ToDateTime(string.Concat(this.entryGrid[5, row].Value));
                }
                catch
                {
                    lineDate = new DateTime(2000, 1, 1);
                }

                quantity = Database.ParseNumber(string.Concat(this.entryGrid[4, row].Value));
                command.CommandText = StringTable.Get(-350174015) + Database.EscapeQuotes(entryText) + StringTable.Get(-350173954) + Database.SqlDate(lineDate) + StringTable.Get(-350174077) + Database.SqlNumber(quantity) + StringTable.Get(-350174057) + entryId;
                command.ExecuteNonQuery();
            }

            saved = true;
        }
        catch
        {
            saved = false;
        }

        connection.Close();
        if (saved)
        {
            Database.RefreshItem(itemId);
            this.saveEntriesButton.Visible = false;
            return;
        }

        MessageBox.Show(StringTable.Get(-350174017), string.Empty, MessageBoxButtons.OK);
    }

    private void OnEntryValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
        if (this.entryGrid.CurrentCellAddress.X != 4)
        {
            return;
        }

        int quantity;
        // Column 4 accepts only whole numbers of at least 1; anything else keeps the cell in edit
        // mode.
        if (!int.TryParse(e.FormattedValue.ToString(), out quantity) || quantity < 1)
        {
            e.Cancel = true;
            MessageBox.Show(StringTable.Get(-350174168));
        }
    }

    private void OnEntryDateLeave(object sender, EventArgs e)
    {
        this.entryDatePicker.Visible = false;
    }

    private void OnEntryEdited(object sender, EventArgs e)
    {
        this.saveEntriesButton.Visible = true;
    }

    /// <summary>
    /// Moves the lines of sourceId back onto the order whose id is the part of the full number
    /// before the dash. Returns false with no dash, or a dash first, and on any error. With a
    /// caller's command the writes join its transaction, which the caller commits or rolls back.
    /// </summary>
    private bool ReturnLinesToOrder(int sourceId, string reference, DbCommand callerCommand = null)
    {
        int dash = this.deliveryNumberBox.Text.IndexOf('-');
        if (dash < 1)
        {
            return false;
        }

        int targetId = (int)Database.ParseNumber(this.deliveryNumberBox.Text.Substring(0, dash));
        int lineId = 0;
        double quantity = 0.0;
        int itemId = 0;
        double balance = 0.0;
        DbConnection readConnection = Database.NewConnection();
        DbCommand readCommand = Database.NewCommand(readConnection);
        readConnection.Open();
        readCommand.CommandText = StringTable.Get(-350173227) + sourceId;
        // The reader runs on a separate connection so the writes can use their own transaction,
        // or the caller's, while it is still open.
        DbDataReader reader = readCommand.ExecuteReader();
        DbCommand command = callerCommand ?? Database.NewCommand(Database.NewConnection());
        DbConnection connection = command.Connection;
        if (callerCommand == null)
        {
            connection.Open();
            command.Transaction = connection.BeginTransaction();
        }
        bool result;
        try
        {
            command.CommandText = StringTable.Get(-350173258) + targetId;
            command.ExecuteNonQuery();
            while (reader.Read())
            {
                itemId = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350173322)]));
                lineId = (int)Database.ParseNumber(string.Concat(reader[StringTable.Get(-350173436)]));
                quantity = Database.ParseNumber(string.Concat(reader[StringTable.Get(-350178312)]));
                // For each non-zero quantity the line is changed first. The target's record is
                // then updated, or inserted if no row was affected. The balance is read before the
                // stock and history updates, so the history row holds the balance before the
                // return.
                if (quantity != 0.0)
                {
                    command.CommandText = StringTable.Get(-350173393) + Database.SqlNumber(quantity) + StringTable.Get(-350176159) + lineId;
                    command.ExecuteNonQuery();
                    command.CommandText = StringTable.Get(-350173457) + Database.SqlNumber(quantity) + StringTable.Get(-350173546) + lineId;
                    if (command.ExecuteNonQuery() < 1)
                    {
                        command.CommandText = StringTable.Get(-350173629) + itemId + StringTable.Get(-350187839) + Database.SqlNumber(quantity) + StringTable.Get(-350187839) + targetId + StringTable.Get(-350187839) + lineId + StringTable.Get(-350176542);
                        command.ExecuteNonQuery();
                    }

                    command.CommandText = StringTable.Get(-350173658) + itemId + StringTable.Get(-350172699) + this.stockLocation;
                    balance = Database.ParseNumber(string.Concat(command.ExecuteScalar()));
                    command.CommandText = StringTable.Get(-350172799) + Database.SqlNumber(quantity) + StringTable.Get(-350172863) + itemId + StringTable.Get(-350172699) + this.stockLocation;
                    command.ExecuteNonQuery();
                    command.CommandText = StringTable.Get(-350172820) + Database.SqlNumber(quantity) + StringTable.Get(-350172904) + itemId;
                    command.ExecuteNonQuery();
                    command.CommandText = StringTable.Get(-350172893) + Database.EscapeQuotes(reference) + StringTable.Get(-350172962) + itemId + StringTable.Get(-350172932) + Database.EscapeQuotes(reference) + StringTable.Get(-350173016) + Database.SqlNumber(quantity);
                    command.ExecuteNonQuery();
                    command.CommandText = StringTable.Get(-350173005) + itemId + StringTable.Get(-350187839) + Database.SqlDate(System.DateTime.Now) + StringTable.Get(-350172208) + Database.EscapeQuotes(reference) + StringTable.Get(-350186154) + Database.SqlNumber(quantity) + StringTable.Get(-350172187) + Database.SqlNumber(balance) + StringTable.Get(-350187839) + this.stockLocation + StringTable.Get(-350176542);
                    command.ExecuteNonQuery();
                }

                // ItemChanged runs for every source line, zero quantities included, and runs even
                // if the transaction later rolls back.
                Database.Window.ItemChanged(itemId);
            }

            // The reader must be closed before the source is deleted and the transaction commits.
            reader.Close();
            command.CommandText = StringTable.Get(-350172283) + sourceId;
            command.ExecuteNonQuery();
            if (callerCommand == null)
            {
                command.Transaction.Commit();
                connection.Close();
            }

            readConnection.Close();
            result = true;
        }
        catch
        {
            // Errors while rolling back or closing are swallowed so the method still returns
            // false. A caller's transaction is left to the caller.
            try
            {
                if (callerCommand == null)
                {
                    command.Transaction.Rollback();
                    connection.Close();
                }

                readConnection.Close();
            }
            catch
            {
            }

            result = false;
        }

        return result;
    }
}
