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
    private void ts(object sender, EventArgs e)
    {
        Database.SetStatus(this.initialStatus);
        if (this.Parent.Name == StringTable.Get(-350180431))
        {
            ((EntryHost)this.Parent).PanelLeaving();
            this.Parent.Controls.Remove(this);
        }
    }

    /// <summary>Next number of the separate delivery numbering, at least 1, on an open connection.</summary>
    private int sq(DbConnection connection)
    {
        int number = 0;
        DbCommand command = Database.NewCommand(connection);
        command.CommandText = "SELECT MAX(number) FROM deliveries";
        try { number = Database.ScalarToInt(command.ExecuteScalar()); } catch { }
        if (number < 1) { number = 0; }

        return number + 1;
    }

    /// <summary>Deletes delivery existingId: its lines are reversed and deleted, then its header.</summary>
    private void ddt()
    {
        if (!this.PostTransferLines(this.existingId, this.fullNumberBox.Text))
        {
            return;
        }

        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        command.CommandText = "DELETE FROM deliveries WHERE id = @id";
        Database.AddParameter(command, "@id", this.existingId);
        connection.Open();
        command.ExecuteNonQuery();
        connection.Close();
    }

    /// <summary>Shows the stock location in front of the document numbers.</summary>
    private void ddp(int location)
    {
        this.auxBox.Text = string.Concat(location);
        this.filterNameBox.Text = string.Concat(location);
    }

    /// <summary>Opens the customer chooser on the combo's entries; none chosen or the current one.</summary>
    private void sr(bool none)
    {
        this.ownerEditor.SetEntries(this.customerIds, this.customerCombo.Items);
        this.ownerEditor.SelectedId = none ? -1 : this.customerId;
        this.ownerEditor.Enabled = true;
        this.customerCombo.SelectedIndex = -1;
        this.backPanel.Visible = true;
        this.backPanel.BringToFront();
    }

    /// <summary>Shrinks the overlay to the customer strip above the grid.</summary>
    private void ui(object sender, EventArgs e)
    {
        this.overlayPanel.SetBounds(0, 0, this.toolbarPanel.Left, this.entryGrid.Top);
    }

    /// <summary>Shows the refresh button with the caption just given to it.</summary>
    private void tf()
    {
        this.refreshButton.Visible = true;
    }
    #endregion

    #region Editing
    private void OnFieldChanged(object sender, EventArgs e)
    {
        if (!this.isRefreshing && !this.IsEditing())
        {
            this.SetEditMode(true);
        }
    }

    private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        if (!this.IsEditing())
        {
            this.SetEditMode(true);
        }
    }

    private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
    {
        Database.KeepColumnWidth(this, (DataGridView)sender, e.Column);
    }

    private void OnCodeLeave(object sender, EventArgs e)
    {
        this.codeBox.Text = Database.FormatValue(this.codeBox.Text, StringTable.Get(-350182327));
    }

    private void OnBrowseNumberClick(object sender, EventArgs e)
    {
        this.documentNumberBox.Text = string.Concat(this.GetNextOrderNumber()).PadLeft(4, '0');
    }

    private void OnLookupClick(object sender, EventArgs e)
    {
        this.documentNumberBox2.Text = string.Concat(this.GetNextInvoiceNumber()).PadLeft(4, '0');
    }

    private void OnNumberKeyPress(object sender, KeyPressEventArgs e)
    {
        e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
    }

    private void OnNumberLeave(object sender, EventArgs e)
    {
        int number = (int)Database.ParseNumber(this.documentNumberBox2.Text);
        if (number > 0)
        {
            this.documentNumberBox2.Text = string.Concat(number).PadLeft(4, '0');
        }
    }

    /// <summary>One date for all lines, or a date per line.</summary>
    private void OnAutoNumberClick(object sender, EventArgs e)
    {
        this.autoNumberMenu.Checked = !this.autoNumberMenu.Checked;
        if (!this.autoNumberMenu.Checked) { this.filterPanel.Visible = false; this.bottomPanel.Left = this.filterPanel.Left; this.entryGrid.Columns[11].Visible = true; }
        else { this.filterPanel.Visible = true; this.bottomPanel.Left = this.filterPanel.Right + 5; this.entryGrid.Columns[11].Visible = false; }
        this.SetEditMode(true);
    }

    private void OnSortMenuClick(object sender, EventArgs e)
    {
        this.entryGrid.Sort(this.entryGrid.Columns[5], ListSortDirection.Ascending);
        this.RenumberRows();
        this.SetEditMode(true);
    }

    /// <summary>Adds a line with no item, which the loaders show with the placeholder texts.</summary>
    private void OnInsertClick(object sender, EventArgs e)
    {
        this.entryGrid.Rows.Add();
        int row = this.entryGrid.RowCount - 1;
        this.entryGrid[1, row].Value = 0;
        this.entryGrid[2, row].Value = 0;
        this.entryGrid[4, row] = new DataGridViewButtonCell();
        this.entryGrid[4, row].Value = StringTable.Get(-350182514);
        this.entryGrid[5, row].Value = StringTable.Get(-350191458);
        this.entryGrid[6, row].Value = StringTable.Get(-350179328);
        this.entryGrid.CurrentCell = this.entryGrid[5, row];
        this.RenumberRows();
        this.OnFieldChanged(null, null);
    }

    /// <summary>Reloads the saved document, dropping the edits.</summary>
    private void OnPrintRowClick(object sender, EventArgs e)
    {
        if (this.mode == 2)
        {
            this.LoadRecord();
            this.SetEditMode(false);
        }
        else
        {
            this.LoadOrder();
        }
        this.RecalculateTotals();
    }

    /// <summary>Fixes the quantities to deliver as they are prefilled.</summary>
    private void OnLockClick(object sender, EventArgs e)
    {
        this.entryGrid.Columns[10].ReadOnly = true;
        this.entryGrid.Columns[10].DefaultCellStyle.BackColor = Color.White;
        this.lockButton.Enabled = false;
    }

    private void OnConfirmClick(object sender, EventArgs e)
    {
        this.memoBox.Visible = true;
        this.clearNameButton.Visible = true;
        this.memoBox.BringToFront();
        this.clearNameButton.BringToFront();
    }

    private void OnClearNameClick(object sender, EventArgs e)
    {
        this.memoBox.Visible = false;
        this.clearNameButton.Visible = false;
    }

    private void OnCellDateCloseUp(object sender, EventArgs e)
    {
        DateTime picked = this.cellDatePicker.Value.Date;
        if (picked.Year > 2000 && picked.Year < 2049)
        {
            this.entryGrid[11, this.entryGrid.CurrentRow.Index].Value = picked;
        }

        this.cellDatePicker.Visible = false;
    }

    private void OnCellDateLeave(object sender, EventArgs e)
    {
        this.cellDatePicker.Visible = false;
    }
    #endregion

    #region Panels and menus
    /// <summary>The chosen customer becomes the order's customer.</summary>
    private void OnBackClick(object sender, EventArgs e)
    {
        this.backPanel.Visible = false;
        if (this.ownerEditor.SelectedId > 0)
        {
            this.customerCombo.SelectedIndex = this.customerIds.IndexOf(this.ownerEditor.SelectedId);
            this.OnOrderSelected(null, null);
        }
    }

    private void OnFilterClick(object sender, EventArgs e)
    {
        this.codeFilterBox.Text = string.Empty;
        this.nameFilterBox.Text = string.Empty;
        this.categoryCombo.SelectedIndex = 0;
        this.RunSearch(null, null);
    }

    private void OnLogoClick(object sender, EventArgs e)
    {
        this.OnShowSearchPanel(this.addLineButton, e);
    }

    private void OnExportClick(object sender, EventArgs e)
    {
        this.rowContextMenu.Show(this.exportButton, new Point(0, this.exportButton.Height));
    }

    private void OnActionMenuClick(object sender, EventArgs e)
    {
        this.actionPanel.Visible = true;
        this.actionPanel.BringToFront();
    }

    /// <summary>The confirmed action closes the document.</summary>
    private void OnFirstClick(object sender, EventArgs e)
    {
        this.actionPanel.Visible = false;
        this.ts(sender, e);
    }

    private void OnLastClick(object sender, EventArgs e)
    {
        this.actionPanel.Visible = false;
    }

    private void OnAdjustVisibleChanged(object sender, EventArgs e)
    {
        this.hintLabel.Visible = this.adjustButton.Visible;
    }

    /// <summary>Opens the invoice details of the delivery.</summary>
    private void OnAdjustClick(object sender, EventArgs e)
    {
        if (Database.Rights.DeliveryLevel < 2)
        {
            Database.ShowLevelNeeded(this.adjustButton.Parent, 2, this.adjustButton.Location);
            return;
        }

        this.detailPanel2.Visible = true;
        this.cancelLineButton.Visible = true;
        this.saveLineButton.Visible = true;
        this.detailPanel2.BringToFront();
        this.saveLineButton.BringToFront();
    }

    private void OnCancelTransferClick(object sender, EventArgs e)
    {
        this.detailPanel2.Visible = false;
        this.cancelLineButton.Visible = false;
        this.saveLineButton.Visible = false;
    }

    private void OnTransferClick(object sender, EventArgs e)
    {
        this.UpdateDetails();
        this.OnCancelTransferClick(sender, e);
    }
    #endregion

    #region Sub-entries
    private void OnAddFromListClick(object sender, EventArgs e)
    {
        int lineId = (int)Database.ParseNumber(string.Concat(this.entryGrid[1, this.entryGrid.CurrentRow.Index].Value));
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        command.CommandText = "INSERT INTO sub_entries (line_id) VALUES (@line)";
        Database.AddParameter(command, "@line", lineId);
        connection.Open();
        command.ExecuteNonQuery();
        connection.Close();
        this.LoadLines(lineId);
    }

    private void OnLineMenuOpening(object sender, CancelEventArgs e)
    {
        e.Cancel = this.itemGrid.CurrentRow == null;
    }

    /// <summary>Searches the items for the line's code.</summary>
    private void OnSearchMenuClick(object sender, EventArgs e)
    {
        this.codeFilterBox.Text = string.Concat(this.entryGrid[5, this.entryGrid.CurrentRow.Index].Value);
        this.OnShowSearchPanel(this.addLineButton, e);
    }
    #endregion

    #region Printing
    /// <summary>
    /// Draws the header, the visible lines from lastClickY on and, on the last page, the totals.
    /// lastClickX counts the pages; both counters start again when the document is done.
    /// </summary>
    private void OnPrintPage(object sender, PrintPageEventArgs e)
    {
        Graphics graphics = e.Graphics;
        Font font = this.Font;
        float lineHeight = font.GetHeight(graphics) + 4;
        float left = e.MarginBounds.Left;
        float y = e.MarginBounds.Top;
        this.lastClickX++;

        graphics.DrawString(this.modeLabel.Text + "  " + this.documentNumberBox.Text + "  " + this.fullNumberBox.Text + "  (" + this.lastClickX + ")", font, Brushes.Black, left, y);
        y += lineHeight;
        graphics.DrawString(this.customerCombo.Text + "  " + this.customerBox.Text + "  " + this.documentDatePicker.Text + "  " + this.startDatePicker.Text, font, Brushes.Black, left, y);
        y += lineHeight * 2;

        List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
        foreach (DataGridViewColumn column in this.entryGrid.Columns)
        {
            if (column.Visible && column.Index != 4) { columns.Add(column); }
        }
        columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));

        this.PrintCells(graphics, font, left, y, e.MarginBounds.Right, columns, -1);
        y += lineHeight;
        for (; this.lastClickY < this.entryGrid.RowCount && y + lineHeight <= e.MarginBounds.Bottom; this.lastClickY++)
        {
            if (this.entryGrid.Rows[this.lastClickY].Visible)
            {
                this.PrintCells(graphics, font, left, y, e.MarginBounds.Right, columns, this.lastClickY);
                y += lineHeight;
            }
        }

        e.HasMorePages = this.lastClickY < this.entryGrid.RowCount;
        if (!e.HasMorePages)
        {
            graphics.DrawString(this.subtotalBox.Text + "  " + this.discountBox.Text + "  " + this.grandTotalBox.Text, font, Brushes.Black, left, y + lineHeight);
            this.lastClickX = 0;
            this.lastClickY = 0;
        }
    }

    /// <summary>One printed row of the grid's columns; row -1 prints the headers.</summary>
    private void PrintCells(Graphics graphics, Font font, float x, float y, float right, List<DataGridViewColumn> columns, int row)
    {
        foreach (DataGridViewColumn column in columns)
        {
            if (x + column.Width > right) { return; }
            string text = row < 0 ? column.HeaderText : Convert.ToString(this.entryGrid[column.Index, row].FormattedValue);
            graphics.DrawString(text, font, Brushes.Black, new RectangleF(x, y, column.Width, font.GetHeight(graphics) + 2));
            x += column.Width;
        }
    }
    #endregion
}
