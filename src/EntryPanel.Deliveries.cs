/*
 * Saves the delivery shown in lineGrid and the header boxes, and offers printing, preview and a
 * later header rewrite. SaveDelivery first checks every row so no quantity exceeds what is still
 * open, and asks for confirmation when no row has a quantity. It then writes the header and one
 * statement per row on a single transaction. Outside detail mode it also adjusts stock, line and
 * order figures, then commits. After a successful save it stores documentId in deliveryId and sets
 * mode to 5. Only then can UpdateInvoiceDetails rewrite that header, on its own connection without
 * a transaction.
 */
using System;
using System.Data.Common;
using System.Drawing.Printing;
using System.Windows.Forms;

public sealed partial class EntryPanel : UserControl
{
    /// <summary>
    /// Returns true only after a successful commit. Returns false when a row is over-delivered, the
    /// user declines the empty-quantity prompt, the line posting fails or any statement throws.
    /// detailMode is captured once from invoicePanel.Visible, so every later branch follows the
    /// panel's state at entry.
    /// </summary>
    private bool SaveDelivery()
    {
        bool detailMode = invoicePanel.Visible;
        bool orderClosed = false;
        double stockBalance = 0;
        int row = 0;
        double ordered = 0;
        double delivered = 0;
        double quantity = 0;
        double remaining = 0;
        bool anyQuantity = false;

        // stockLocation is used in the header and in the stock queries, so it is forced into the
        // range 1..6 first.
        if (stockLocation < 1 || stockLocation > 6)
        {
            stockLocation = 1;
        }

        row = 0;
        for (; row < lineGrid.RowCount; row++)
        {
            ordered = Database.ParseNumber(Database.FormatValue(lineGrid[8, row].Value + string.Empty, StringTable.Get(-350178422)));
            delivered = Database.ParseNumber(Database.FormatValue(lineGrid[9, row].Value + string.Empty, StringTable.Get(-350178422)));
            quantity = Database.ParseNumber(Database.FormatValue(lineGrid[10, row].Value + string.Empty, StringTable.Get(-350178422)));
            // Columns 8, 9 and 10 give ordered, delivered and this quantity. Example: ordered 10,
            // delivered 4, quantity 7 gives -1, so the row is reported by its 1-based number and
            // nothing is saved. Rounding to 5 places lets a difference like -0.000001 round to
            // zero and pass.
            remaining = Math.Round(ordered - (delivered + quantity), 5);
            if (remaining < 0)
            {
                MessageBox.Show(StringTable.Get(-350172337) + (row + 1) + StringTable.Get(-350172293));
                return false;
            }
            if (quantity > 0)
            {
                anyQuantity = true;
            }
        }

        // A new document (deliveryId below 1) and an existing one use different prompts. Either
        // way, answering anything but Yes aborts when no row has a positive quantity.
        if (deliveryId < 1)
        {
            if (!anyQuantity && MessageBox.Show(StringTable.Get(-350172375), string.Empty, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return false;
            }
        }
        else
        {
            if (!anyQuantity && MessageBox.Show(StringTable.Get(-350172533), string.Empty, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return false;
            }
        }

        // The sequence is the text after the first dash, so "12-3" gives 3. Without a dash IndexOf
        // returns -1 and the whole text is parsed.
        int dashIndex = deliveryNumberBox.Text.IndexOf('-');
        int sequence = (int)Database.ParseNumber(deliveryNumberBox.Text.Substring(dashIndex + 1));
        int documentId = -1;
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        int lineId = 0;
        int itemId = 0;
        string numberClause = string.Empty;
        string numberValue = string.Empty;
        double price = 0;
        int flag = 0;

        // flag goes only into the update statement for an existing document, not into the insert
        // path.
        if (rateOnChargeCheck.Checked)
        {
            flag = 1;
        }

        bool allDone = true;
        int documentNumber = 0;

        if (invoicePanel.Visible)
        {
            // An empty or non-numeric box makes Convert.ToInt32 throw, which is swallowed and
            // leaves documentNumber at 0. A replacement number is then taken and shown padded, for
            // example 7 as "0007". The box is filled before the transaction opens, so a rollback
            // does not clear it.
            try
            {
                documentNumber = Convert.ToInt32(invoiceNumberBox.Text);
            }
            catch
            {
            }
            if (documentNumber < 1)
            {
                documentNumber = GetNextInvoiceNumber();
                invoiceNumberBox.Text = documentNumber.ToString().PadLeft(4, '0');
            }
        }

        connection.Open();
        // Every later statement runs through this command and thus on this transaction, so the
        // catch block can undo all of them together.
        command.Transaction = connection.BeginTransaction();

        try
        {
            if (deliveryId < 1)
            {
                command.CommandText = StringTable.Get(-350171776) + Database.SqlDate(deliveryDatePicker) + StringTable.Get(-350187839) + recordId + StringTable.Get(-350187839) + Database.SqlText(StringTable.Get(-350171858)) + StringTable.Get(-350187839) + Database.SqlNumber(rateAmountBox.Text) + StringTable.Get(-350187839) + Database.SqlNumber(extraChargeBox.Text) + StringTable.Get(-350176556) + Database.SqlNumber(rateBox.Text) + StringTable.Get(-350187839) + sequence + StringTable.Get(-350171841) + stockLocation + StringTable.Get(-350176542);
                command.ExecuteNonQuery();
                command.CommandText = StringTable.Get(-350186907);
                // The scalar query's result becomes documentId for the header and all line
                // statements. A value below 1 throws into the catch, which rolls back the
                // statement just run.
                documentId = Database.ScalarToInt(command.ExecuteScalar());
                if (documentId < 1)
                {
                    throw new InvalidOperationException(StringTable.Get(-350186995) + documentId + StringTable.Get(-350171959));
                }
                Database.Window.DeliveryAdded(documentId);
            }
            else
            {
                documentId = deliveryId;

                // For an existing document outside detail mode, lines are posted first, on this
                // transaction, so a later failure rolls them back with everything else.
                if (!detailMode && !ReturnLinesToOrder(deliveryId, deliveryNumberBox.Text, command))
                {
                    command.Transaction.Rollback();
                    connection.Close();
                    MessageBox.Show(StringTable.Get(-350172651));
                    return false;
                }

                // documentNumber is only set when the invoice panel is visible. Otherwise it stays
                // 0 and both parts are empty, leaving the number out of the update.
                if (documentNumber > 0)
                {
                    numberClause = StringTable.Get(-350172032);
                    numberValue = documentNumber + StringTable.Get(-350172009);
                }

                command.CommandText = StringTable.Get(-350171988) + Database.SqlDate(deliveryDatePicker) + StringTable.Get(-350172091) + Database.SqlDate(invoiceDatePicker) + StringTable.Get(-350172055) + Database.SqlNumber(rateAmountBox.Text) + StringTable.Get(-350172035) + Database.SqlNumber(extraChargeBox.Text) + StringTable.Get(-350172159) + flag + StringTable.Get(-350172009) + numberClause + numberValue + StringTable.Get(-350172114) + Database.SqlNumber(rateBox.Text) + StringTable.Get(-350172097) + stockLocation + StringTable.Get(-350171195) + documentId;
                command.ExecuteNonQuery();
                Database.Window.DeliveryUpdated(documentId);

                // In detail mode an extra statement keyed by documentId runs before the per-row
                // statements.
                if (detailMode)
                {
                    command.CommandText = StringTable.Get(-350172283) + documentId;
                    command.ExecuteNonQuery();
                }
            }

            // The year 2049 is a sentinel. A line date counts only if its row is still open, it
            // parses, its year is 2001 to 2048 and it is earlier than the current minimum.
            // Example: open rows dated 2024-03-05 and 2024-02-01 yield 2024-02-01.
            DateTime earliestDate = new DateTime(2049, 1, 1);
            DateTime lineDate;

            row = 0;
            for (; row < lineGrid.RowCount; row++)
            {
                stockBalance = Database.ParseNumber(lineGrid[1, row].Value + string.Empty);
                ordered = Database.ParseNumber(lineGrid[8, row].Value + string.Empty);
                delivered = Database.ParseNumber(lineGrid[9, row].Value + string.Empty);
                quantity = Database.ParseNumber(lineGrid[10, row].Value + string.Empty);
                // Rounded as in the validation pass. A negative result is clamped to 0 so that the
                // line counts as complete.
                remaining = Math.Round(ordered - (delivered + quantity), 5);
                if (remaining < 0)
                {
                    remaining = 0;
                }
                if (remaining > 0)
                {
                    allDone = false;
                }
                lineId = (int)Database.ParseNumber(lineGrid[1, row].Value + string.Empty);
                itemId = (int)Database.ParseNumber(lineGrid[2, row].Value + string.Empty);
                price = Database.ParseNumber(lineGrid[7, row].Value + string.Empty);
                // This statement runs for every row, in both modes and even when quantity is 0.
                command.CommandText = StringTable.Get(-350171156) + documentId + StringTable.Get(-350187839) + Database.SqlNumber(quantity) + StringTable.Get(-350187839) + itemId + StringTable.Get(-350187839) + lineId + StringTable.Get(-350187839) + Database.SqlNumber(price) + StringTable.Get(-350176542);
                command.ExecuteNonQuery();

                if (!detailMode)
                {
                    // The balance is read per stockLocation and itemId, then written back minus
                    // quantity. If that update affects no row, a second statement runs with the
                    // negated quantity. Example: balance 20, quantity 5 writes 15.
                    if (quantity > 0)
                    {
                        command.CommandText = StringTable.Get(-350171303) + stockLocation + StringTable.Get(-350171373) + itemId;
                        stockBalance = Database.ParseNumber(command.ExecuteScalar() + string.Empty);
                        command.CommandText = StringTable.Get(-350171335) + Database.SqlNumber(stockBalance - quantity) + StringTable.Get(-350171410) + stockLocation + StringTable.Get(-350171373) + itemId;
                        if (command.ExecuteNonQuery() < 1)
                        {
                            command.CommandText = StringTable.Get(-350171512) + itemId + StringTable.Get(-350187839) + stockLocation + StringTable.Get(-350171536) + Database.SqlNumber(0 - quantity) + StringTable.Get(-350171633);
                            command.ExecuteNonQuery();
                        }

                        Database.Window.ItemChanged(itemId);

                        command.CommandText = StringTable.Get(-350171623) + Database.SqlNumber(quantity) + StringTable.Get(-350176159) + lineId;
                        command.ExecuteNonQuery();

                        // stockBalance here still holds the balance read before the subtraction.
                        command.CommandText = StringTable.Get(-350170663) + itemId + StringTable.Get(-350187839) + Database.SqlDate(deliveryDatePicker) + StringTable.Get(-350170813) + Database.EscapeQuotes(deliveryNumberBox.Text) + StringTable.Get(-350186154) + Database.SqlNumber(quantity) + StringTable.Get(-350187606) + Database.EscapeQuotes(customerBox.Text) + StringTable.Get(-350186154) + Database.SqlNumber(stockBalance) + StringTable.Get(-350187839) + stockLocation + StringTable.Get(-350176542);
                        command.ExecuteNonQuery();
                    }

                    // A fully covered line and a partly open one get different statements. The
                    // open case passes the remaining amount.
                    if (remaining == 0)
                    {
                        command.CommandText = StringTable.Get(-350170797) + lineId;
                    }
                    else
                    {
                        command.CommandText = StringTable.Get(-350170838) + Database.SqlNumber(remaining) + StringTable.Get(-350173546) + lineId;
                    }
                    command.ExecuteNonQuery();

                    if (remaining > 0 && DateTime.TryParse(lineGrid[11, row].Value + string.Empty, out lineDate) && lineDate.Year > 2000 && lineDate.Year < 2049 && lineDate < earliestDate)
                    {
                        earliestDate = lineDate;
                    }
                }
            }

            // When no open row supplied a usable date, 2000-01-01 is used for the statement after
            // the loop.
            if (earliestDate.Year == 2049)
            {
                earliestDate = new DateTime(2000, 1, 1);
            }

            if (!detailMode)
            {
                // This statement and the memo write run once for the document.
                command.CommandText = StringTable.Get(-350170938) + documentId;
                command.ExecuteNonQuery();

                if (memoBox.Text.Trim() != string.Empty)
                {
                    command.CommandText = StringTable.Get(-350170977) + documentId + StringTable.Get(-350187606) + Database.EscapeQuotes(memoBox.Text.Trim()) + StringTable.Get(-350187709);
                    command.ExecuteNonQuery();
                }

                // allDone is true only if no row had remaining above 0. In that case two
                // statements run on recordId and the notice is shown after commit. Otherwise the
                // earliest open date is written.
                if (allDone)
                {
                    command.CommandText = StringTable.Get(-350171026) + recordId;
                    command.ExecuteNonQuery();
                    command.CommandText = StringTable.Get(-350171090) + recordId;
                    command.ExecuteNonQuery();
                    orderClosed = true;
                }
                else
                {
                    command.CommandText = StringTable.Get(-350170142) + Database.SqlDate(earliestDate) + StringTable.Get(-350170215) + recordId;
                    command.ExecuteNonQuery();
                }
            }

            command.Transaction.Commit();
            // These are set only after the commit, so a later SaveDelivery updates this document
            // instead of inserting another.
            mode = 5;
            deliveryId = documentId;
        }
        catch (Exception ex)
        {
            // Rolls back everything done on the transaction, including posted lines. The exception
            // text goes into the message.
            command.Transaction.Rollback();
            connection.Close();
            MessageBox.Show(StringTable.Get(-350170186) + ex.Message + StringTable.Get(-350170356));
            return false;
        }

        connection.Close();
        Database.EndSavingNotice(500);
        // The details button is shown only once a save has committed.
        invoiceDetailsButton.Visible = true;
        if (orderClosed)
        {
            ShowRecordNotice(recordId);
        }

        return true;
    }

    /// <summary>
    /// Reads one column from every returned row into a single string after the connection closes.
    /// The message appears only if that string is non-empty; its text is not part of the message.
    /// </summary>
    private void ShowRecordNotice(int orderId)
    {
        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        connection.Open();
        string text = string.Empty;

        command.CommandText = StringTable.Get(-350170306) + orderId + StringTable.Get(-350170399);
        DbDataReader reader = command.ExecuteReader();
        while (reader.Read())
        {
            text = text + reader[StringTable.Get(-350180181)];
        }

        connection.Close();
        connection.Dispose();

        if (text != string.Empty)
        {
            MessageBox.Show(StringTable.Get(-350170472), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void PrintReport(object sender, EventArgs args)
    {
        // printRow and printPage are reset to 0 before each print run. Printing happens only if
        // the dialog returns OK.
        printRow = 0;
        printPage = 0;
        printDialog.Document = printDocument;
        if (printDialog.ShowDialog() == DialogResult.OK)
        {
            printDocument.Print();
        }
    }

    private void PreviewReport(object sender, EventArgs args)
    {
        // Same reset as PrintReport, but the preview opens without a printer dialog.
        printRow = 0;
        printPage = 0;
        printPreview.Document = printDocument;
        printPreview.ShowDialog();
    }

    /// <summary>
    /// Rewrites the header of an already saved document. It runs only when the invoice panel is
    /// visible and mode is 4 or 5.
    /// </summary>
    private void UpdateInvoiceDetails()
    {
        if (!invoicePanel.Visible)
        {
            return;
        }

        if (mode != 4 && mode != 5)
        {
            return;
        }

        int number = 0;
        try
        {
            // Like SaveDelivery, an unparsable box leaves number at 0.
            number = Convert.ToInt32(invoiceNumberBox.Text);
        }
        catch
        {
        }
        // As in SaveDelivery, a blank or unparsable number is replaced by the next allocated one,
        // padded to four digits.
        if (number < 1)
        {
            number = GetNextInvoiceNumber();
            invoiceNumberBox.Text = number.ToString().PadLeft(4, '0');
        }

        DbConnection connection = Database.NewConnection();
        DbCommand command = Database.NewCommand(connection);
        connection.Open();

        // A single statement keyed on deliveryId, run without a transaction. The date, rate,
        // charge and number come straight from the current boxes.
        command.CommandText = StringTable.Get(-350170571) + Database.SqlDate(invoiceDatePicker) + StringTable.Get(-350172055) + Database.SqlNumber(rateAmountBox.Text) + StringTable.Get(-350172035) + Database.SqlNumber(extraChargeBox.Text) + StringTable.Get(-350169630) + number + StringTable.Get(-350169609) + Database.SqlNumber(rateBox.Text) + StringTable.Get(-350171195) + deliveryId;
        command.ExecuteNonQuery();

        connection.Close();
    }
}
