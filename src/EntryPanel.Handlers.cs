/*
 * Handles the entry panel's user actions and the database steps behind some of them: closing the
 * panel, numbering and deleting deliveries, editing the line grid, opening the chooser, detail,
 * memo and confirm panels, adding sub-entries and printing. Most editing handlers end in
 * SetEditMode(true), either directly or through OnFieldChanged, which ignores changes made while
 * isRefreshing is set. Grid columns are addressed by index, for instance 1 for the line id, 5 for
 * the code copied into the search, 10 for the quantity to deliver and 11 for the per-line date.
 * Printing keeps its place between pages in the printPage and printRow fields.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

public sealed partial class EntryPanel : UserControl
{
    #region Panel
    /// <summary>Closes the panel: the status is restored, the host told and the panel removed.</summary>
    private void ClosePanel(object sender, EventArgs e)
    {
        // The status is restored before the parent check, so it is reset however the panel is
        // hosted.
        Database.SetStatus(this.initialStatus);
        // Only a panel whose parent has the name from the string table, the name the EntryHost
        // carries in the tests, is detached, and the cast to EntryHost rests on that check. Parent
        // is read directly, so the panel must still have one.
        if (this.Parent.Name == StringTable.Get(-350180431))
        {
            ((EntryHost)this.Parent).PanelLeaving();
            this.Parent.Controls.Remove(this);
        }
    }

    /// <summary>Next number of the separate delivery numbering, at least 1, on an open connection.</summary>
    private int GetNextDeliveryNumber(DbConnection connection)
    {
        int number = 0;
        // The command runs on the caller's connection, which must already be open and is left open
        // here.
        DbCommand command = Database.NewCommand(connection);
        command.CommandText = "SELECT MAX(number) FROM deliveries";
        // Any exception from the query or the conversion is swallowed and leaves number at 0.
        // Worked: with deliveries numbered 3 and 7, MAX is 7 and 8 is returned; with no rows or a
        // failing query, 1 is returned.
        try { number = Database.ScalarToInt(command.ExecuteScalar()); } catch { }
        // A maximum of zero or below, such as -4, counts as no deliveries, so the result is never
        // below 1.
        if (number < 1) { number = 0; }

        return number + 1;
    }

    /// <summary>Deletes delivery deliveryId: its lines are reversed and deleted, then its header.</summary>
    private void DeleteDelivery()
    {
        // The lines go back to the order first; if that reports failure, the header row is kept
        // and nothing is deleted.
        if (!this.ReturnLinesToOrder(this.deliveryId, this.deliveryNumberBox.Text))
        {
            return;
        }

        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        command.CommandText = "DELETE FROM deliveries WHERE id = @id";
        Database.AddParameter(command, "@id", this.deliveryId);
        // A fresh connection is opened just for the header delete and closed right after.
        connection.Open();
        command.ExecuteNonQuery();
        connection.Close();
    }

    /// <summary>Shows the stock location in front of the document numbers.</summary>
    private void ShowLocation(int location)
    {
        // string.Concat turns the number into its text, so 3 becomes "3"; both boxes always get
        // the same location.
        this.orderLocationBox.Text = string.Concat(location);
        this.deliveryLocationBox.Text = string.Concat(location);
    }

    /// <summary>Opens the customer chooser on the combo's entries; none chosen or the current one.</summary>
    private void ShowCustomerChooser(bool none)
    {
        // The chooser gets the combo's own ids and entries, so customerIds must stay aligned index
        // for index with customerCombo.Items.
        this.customerChooser.SetEntries(this.customerIds, this.customerCombo.Items);
        // -1 preselects nothing; otherwise the current customerId is preselected.
        this.customerChooser.SelectedId = none ? -1 : this.customerId;
        this.customerChooser.Enabled = true;
        // The combo shows no customer while the chooser is open; OnCustomerChosen selects one
        // again by index.
        this.customerCombo.SelectedIndex = -1;
        this.customerChooserPanel.Visible = true;
        this.customerChooserPanel.BringToFront();
    }

    /// <summary>Shrinks the overlay to the customer strip above the grid.</summary>
    private void ShrinkOverlay(object sender, EventArgs e)
    {
        // The overlay keeps its top-left corner and ends at the header panel's left edge and the
        // grid's top, so a header at x 300 and a grid at y 120 give a 300 by 120 overlay.
        this.overlayPanel.SetBounds(0, 0, this.headerPanel.Left, this.lineGrid.Top);
    }

    /// <summary>Shows the refresh button with the caption just given to it.</summary>
    private void ShowRefreshButton()
    {
        this.refreshButton.Visible = true;
    }
    #endregion

    #region Editing
    /// <summary>
    /// Only the first change switches edit mode on; changes made while isRefreshing is true are
    /// ignored.
    /// </summary>
    private void OnFieldChanged(object sender, EventArgs e)
    {
        if (!this.isRefreshing && !this.IsEditing())
        {
            this.SetEditMode(true);
        }
    }

    /// <summary>
    /// Opening a cell editor counts as an edit before any value changes, and unlike OnFieldChanged
    /// this ignores isRefreshing.
    /// </summary>
    private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        if (!this.IsEditing())
        {
            this.SetEditMode(true);
        }
    }

    /// <summary>
    /// Each width change is passed on with this panel, the grid and the resized column.
    /// </summary>
    private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
    {
        Database.KeepColumnWidth(this, (DataGridView)sender, e.Column);
    }

    private void OnExtraChargeLeave(object sender, EventArgs e)
    {
        // The charge text is reformatted on leaving, using a format taken from the string table.
        this.extraChargeBox.Text = Database.FormatValue(this.extraChargeBox.Text, StringTable.Get(-350182327));
    }

    private void OnNextOrderNumberClick(object sender, EventArgs e)
    {
        // The number is padded to at least four digits: 7 becomes 0007, while 12345 stays as it
        // is.
        this.orderNumberBox.Text = string.Concat(this.GetNextOrderNumber()).PadLeft(4, '0');
    }

    private void OnNextInvoiceNumberClick(object sender, EventArgs e)
    {
        // Same padding as the order number, so 23 becomes 0023.
        this.invoiceNumberBox.Text = string.Concat(this.GetNextInvoiceNumber()).PadLeft(4, '0');
    }

    private void OnNumberKeyPress(object sender, KeyPressEventArgs e)
    {
        // Setting Handled drops the key, so only digits and control keys such as Backspace reach
        // the box.
        e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
    }

    private void OnNumberLeave(object sender, EventArgs e)
    {
        // The invoice number box is read whichever control raised the event; a positive value is
        // padded, so 12 becomes 0012, and zero or below leaves the text as typed.
        int number = (int)Database.ParseNumber(this.invoiceNumberBox.Text);
        if (number > 0)
        {
            this.invoiceNumberBox.Text = string.Concat(number).PadLeft(4, '0');
        }
    }

    /// <summary>One date for all lines, or a date per line.</summary>
    private void OnOneDateClick(object sender, EventArgs e)
    {
        // The flag is toggled first, so the branches below follow the new state.
        this.oneDateMenuItem.Checked = !this.oneDateMenuItem.Checked;
        // Unchecked: the shared date panel hides, the order number panel moves into its place and
        // the per-line date column 11 shows. Checked reverses this and puts the number panel 5
        // pixels right of the date panel.
        if (!this.oneDateMenuItem.Checked) { this.oneDatePanel.Visible = false; this.orderNumberPanel.Left = this.oneDatePanel.Left; this.lineGrid.Columns[11].Visible = true; }
        else { this.oneDatePanel.Visible = true; this.orderNumberPanel.Left = this.oneDatePanel.Right + 5; this.lineGrid.Columns[11].Visible = false; }
        // Switching the layout counts as an edit either way.
        this.SetEditMode(true);
    }

    private void OnSortMenuClick(object sender, EventArgs e)
    {
        // Rows are sorted ascending by column 5 and then renumbered, so the row numbers follow the
        // new order.
        this.lineGrid.Sort(this.lineGrid.Columns[5], ListSortDirection.Ascending);
        this.RenumberRows();
        this.SetEditMode(true);
    }

    /// <summary>Adds a line with no item, which the loaders show with the placeholder texts.</summary>
    private void OnInsertClick(object sender, EventArgs e)
    {
        this.lineGrid.Rows.Add();
        int row = this.lineGrid.RowCount - 1;
        // Line id 0 in column 1 marks the row as unsaved; the delete test relies on such a row
        // being removed rather than hidden.
        this.lineGrid[1, row].Value = 0;
        this.lineGrid[2, row].Value = 0;
        // Only this row's cell in column 4 becomes a button cell; the column keeps its own cell
        // type.
        this.lineGrid[4, row] = new DataGridViewButtonCell();
        this.lineGrid[4, row].Value = StringTable.Get(-350182514);
        this.lineGrid[5, row].Value = StringTable.Get(-350191458);
        this.lineGrid[6, row].Value = StringTable.Get(-350179328);
        // The current cell moves to column 5 of the new row, ready to be filled in.
        this.lineGrid.CurrentCell = this.lineGrid[5, row];
        this.RenumberRows();
        // Called directly with null arguments, which it does not use.
        this.OnFieldChanged(null, null);
    }

    /// <summary>Reloads the saved document, dropping the edits.</summary>
    private void OnReloadClick(object sender, EventArgs e)
    {
        // Mode 2 reloads the record and leaves edit mode; other modes reload the order and keep
        // their current edit mode.
        if (this.mode == 2)
        {
            this.LoadRecord();
            this.SetEditMode(false);
        }
        else
        {
            this.LoadOrder();
        }
        // Totals are recomputed after either reload.
        this.RecalculateTotals();
    }

    /// <summary>Fixes the quantities to deliver as they are prefilled.</summary>
    private void OnLockClick(object sender, EventArgs e)
    {
        // Column 10 becomes read-only on a white background and the button is disabled, so the
        // lock cannot be undone from here.
        this.lineGrid.Columns[10].ReadOnly = true;
        this.lineGrid.Columns[10].DefaultCellStyle.BackColor = Color.White;
        this.lockButton.Enabled = false;
    }

    private void OnMemoClick(object sender, EventArgs e)
    {
        this.memoBox.Visible = true;
        this.hideMemoButton.Visible = true;
        // Both are brought to the front so no sibling control hides them.
        this.memoBox.BringToFront();
        this.hideMemoButton.BringToFront();
    }

    private void OnHideMemoClick(object sender, EventArgs e)
    {
        this.memoBox.Visible = false;
        this.hideMemoButton.Visible = false;
    }

    private void OnLineDateCloseUp(object sender, EventArgs e)
    {
        // A row must be current. Only dates in the years 2001 to 2048 are written to column 11 of
        // that row; any other pick is dropped, but the picker hides either way.
        DateTime picked = this.lineDatePicker.Value.Date;
        if (picked.Year > 2000 && picked.Year < 2049)
        {
            this.lineGrid[11, this.lineGrid.CurrentRow.Index].Value = picked;
        }

        this.lineDatePicker.Visible = false;
    }

    private void OnLineDateLeave(object sender, EventArgs e)
    {
        this.lineDatePicker.Visible = false;
    }
    #endregion

    #region Panels and menus
    /// <summary>The chosen customer becomes the order's customer.</summary>
    private void OnCustomerChosen(object sender, EventArgs e)
    {
        // The chooser hides even when nothing was chosen.
        this.customerChooserPanel.Visible = false;
        // Only ids above 0 count, so a chosen -1 leaves the combo cleared.
        if (this.customerChooser.SelectedId > 0)
        {
            // The combo index is found through customerIds: id 12 in [-1, 11, 12] selects entry 2,
            // and OnCustomerSelected then applies it as if it had been picked in the combo.
            this.customerCombo.SelectedIndex = this.customerIds.IndexOf(this.customerChooser.SelectedId);
            this.OnCustomerSelected(null, null);
        }
    }

    private void OnClearFiltersClick(object sender, EventArgs e)
    {
        this.codeFilterBox.Text = string.Empty;
        this.nameFilterBox.Text = string.Empty;
        // The category combo must have at least one entry, since index 0 is selected.
        this.categoryCombo.SelectedIndex = 0;
        this.RunSearch(null, null);
    }

    private void OnLogoClick(object sender, EventArgs e)
    {
        // Acts as if addLineButton had been clicked.
        this.OnShowSearchPanel(this.addLineButton, e);
    }

    private void OnOptionsClick(object sender, EventArgs e)
    {
        // The menu opens just below the options button, aligned with its left edge.
        this.optionsMenu.Show(this.optionsButton, new Point(0, this.optionsButton.Height));
    }

    private void OnCloseMenuClick(object sender, EventArgs e)
    {
        // Closing asks first; the confirm or cancel handler hides this panel again.
        this.closeConfirmPanel.Visible = true;
        this.closeConfirmPanel.BringToFront();
    }

    /// <summary>The confirmed action closes the document.</summary>
    private void OnCloseConfirmClick(object sender, EventArgs e)
    {
        this.closeConfirmPanel.Visible = false;
        this.ClosePanel(sender, e);
    }

    private void OnCloseCancelClick(object sender, EventArgs e)
    {
        this.closeConfirmPanel.Visible = false;
    }

    private void OnInvoiceDetailsVisibleChanged(object sender, EventArgs e)
    {
        // The hint follows the button's visibility, so it shows and hides with it.
        this.hintLabel.Visible = this.invoiceDetailsButton.Visible;
    }

    /// <summary>Opens the invoice details of the delivery.</summary>
    private void OnInvoiceDetailsClick(object sender, EventArgs e)
    {
        // A delivery level below 2 shows the needed level at the button and opens nothing.
        if (Database.Rights.DeliveryLevel < 2)
        {
            Database.ShowLevelNeeded(this.invoiceDetailsButton.Parent, 2, this.invoiceDetailsButton.Location);
            return;
        }

        this.invoicePanel.Visible = true;
        this.cancelDetailsButton.Visible = true;
        this.saveDetailsButton.Visible = true;
        this.invoicePanel.BringToFront();
        // The save button is raised after the panel so it stays above it.
        this.saveDetailsButton.BringToFront();
    }

    private void OnCancelDetailsClick(object sender, EventArgs e)
    {
        this.invoicePanel.Visible = false;
        this.cancelDetailsButton.Visible = false;
        this.saveDetailsButton.Visible = false;
    }

    private void OnSaveDetailsClick(object sender, EventArgs e)
    {
        // Details are written before the panel closes; if UpdateInvoiceDetails throws, the panel
        // stays open.
        this.UpdateInvoiceDetails();
        this.OnCancelDetailsClick(sender, e);
    }
    #endregion

    #region Sub-entries
    private void OnAddEntryClick(object sender, EventArgs e)
    {
        // The new sub-entry gets the line id from column 1 of the current row, and the entry list
        // is then reloaded for that line.
        int lineId = (int)Database.ParseNumber(string.Concat(this.lineGrid[1, this.lineGrid.CurrentRow.Index].Value));
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        command.CommandText = "INSERT INTO sub_entries (line_id) VALUES (@line)";
        Database.AddParameter(command, "@line", lineId);
        connection.Open();
        command.ExecuteNonQuery();
        connection.Close();
        this.LoadEntries(lineId);
    }

    private void OnEntryMenuOpening(object sender, CancelEventArgs e)
    {
        // The menu does not open while no entry row is current, so its items are not offered
        // without one.
        e.Cancel = this.entryGrid.CurrentRow == null;
    }

    /// <summary>Searches the items for the line's code.</summary>
    private void OnSearchMenuClick(object sender, EventArgs e)
    {
        // The current line's code from column 5 becomes the code filter before the search panel
        // opens.
        this.codeFilterBox.Text = string.Concat(this.lineGrid[5, this.lineGrid.CurrentRow.Index].Value);
        this.OnShowSearchPanel(this.addLineButton, e);
    }
    #endregion

    #region Printing
    /// <summary>
    /// Draws the header, the visible lines from printRow on and, on the last page, the totals.
    /// printPage counts the pages; both counters start again when the document is done.
    /// </summary>
    private void OnPrintPage(object sender, PrintPageEventArgs e)
    {
        Graphics graphics = e.Graphics;
        Font font = this.Font;
        // Each printed line takes the font height plus 4, so a font 15 units high gives 19 units
        // per line.
        float lineHeight = font.GetHeight(graphics) + 4;
        float left = e.MarginBounds.Left;
        float y = e.MarginBounds.Top;
        // The counter goes up before drawing, so the first page prints as (1).
        this.printPage++;

        graphics.DrawString(this.modeLabel.Text + "  " + this.orderNumberBox.Text + "  " + this.deliveryNumberBox.Text + "  (" + this.printPage + ")", font, Brushes.Black, left, y);
        y += lineHeight;
        graphics.DrawString(this.customerCombo.Text + "  " + this.customerBox.Text + "  " + this.documentDatePicker.Text + "  " + this.deliveryDatePicker.Text, font, Brushes.Black, left, y);
        // Two line heights leave an empty line before the table.
        y += lineHeight * 2;

        // Visible columns except column 4 are printed, in screen order (DisplayIndex) rather than
        // index order.
        List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
        foreach (DataGridViewColumn column in this.lineGrid.Columns)
        {
            if (column.Visible && column.Index != 4) { columns.Add(column); }
        }
        columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));

        // Row -1 prints the column headers.
        this.PrintCells(graphics, font, left, y, e.MarginBounds.Right, columns, -1);
        y += lineHeight;
        // printRow is a field, so each page resumes where the last one stopped. A row is drawn
        // only while it fits above the bottom margin, and hidden rows are skipped without using
        // space.
        for (; this.printRow < this.lineGrid.RowCount && y + lineHeight <= e.MarginBounds.Bottom; this.printRow++)
        {
            if (this.lineGrid.Rows[this.printRow].Visible)
            {
                this.PrintCells(graphics, font, left, y, e.MarginBounds.Right, columns, this.printRow);
                y += lineHeight;
            }
        }

        // While rows remain, HasMorePages stays true, and the print system calls this handler
        // again for the next page.
        e.HasMorePages = this.printRow < this.lineGrid.RowCount;
        if (!e.HasMorePages)
        {
            // The totals go one empty line below the last row, and only on the last page.
            graphics.DrawString(this.subtotalBox.Text + "  " + this.rateAmountBox.Text + "  " + this.grandTotalBox.Text, font, Brushes.Black, left, y + lineHeight);
            // Both counters reset so the next print starts at page 1 and row 0.
            this.printPage = 0;
            this.printRow = 0;
        }
    }

    /// <summary>One printed row of the grid's columns; row -1 prints the headers.</summary>
    private void PrintCells(Graphics graphics, Font font, float x, float y, float right, List<DataGridViewColumn> columns, int row)
    {
        foreach (DataGridViewColumn column in columns)
        {
            // A column that would cross the right margin ends the row, so wide tables are cut off
            // at the right rather than wrapped.
            if (x + column.Width > right) { return; }
            // FormattedValue gives the text as the grid displays it.
            string text = row < 0 ? column.HeaderText : Convert.ToString(this.lineGrid[column.Index, row].FormattedValue);
            // Each cell is drawn into a box one column wide and font height plus 2 high, so only
            // one line of text shows.
            graphics.DrawString(text, font, Brushes.Black, new RectangleF(x, y, column.Width, font.GetHeight(graphics) + 2));
            x += column.Width;
        }
    }
    #endregion
}
