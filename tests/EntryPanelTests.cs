/*
 * xUnit tests that open panels through Program.CreateMainWindow, as the program does, and reach
 * EntryPanel's private members by reflection. They cover loading, choosing customers, line
 * amounts, deleting and saving lines, permissions, edit mode, layout, printing, closing and
 * delivery numbering. Several tests work on the database reached through Database.NewConnection
 * and share static state such as Database.Rights, so parallel runs are turned off for the whole
 * assembly.
 */
using System;
using System.Data.Common;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Opens panels the way Program does and reaches their private members.</summary>
internal static class Panels
{
    public static EntryPanel Open(params string[] args)
    {
        MainWindow window = Program.CreateMainWindow(args);
        // Single fails unless the window holds exactly one EntryHost, and the panel is that host's
        // first child.
        return (EntryPanel)window.Controls.OfType<EntryHost>().Single().Controls[0];
    }

    /// <summary>A panel whose grid has its columns, with rows of (line id, ordered, delivered).</summary>
    public static EntryPanel WithRows(string mode, params double[][] rows)
    {
        // Every such panel opens with record id 42.
        EntryPanel panel = Open(mode, "42");
        // The columns are created first, so the indexed cells below exist.
        Call(panel, "ConfigureGridColumns");
        foreach (double[] row in rows)
        {
            int index = panel.lineGrid.Rows.Add();
            // Each array gives a line id, the ordered quantity and the delivered quantity, written
            // to columns 1, 8 and 9.
            panel.lineGrid[1, index].Value = row[0];
            panel.lineGrid[8, index].Value = row[1];
            panel.lineGrid[9, index].Value = row[2];
        }
        // Renumbering fills the row numbers that the delete and save tests check.
        Call(panel, "RenumberRows");
        return panel;
    }

    public static object Call(EntryPanel panel, string name, params object[] args)
    {
        try
        {
            // Finds a private or public instance method by name; the arguments must match its
            // parameters.
            return typeof(EntryPanel).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(panel, args);
        }
        catch (TargetInvocationException e)
        {
            // The inner exception is rethrown so Assert.Throws sees the method's own exception
            // type instead of TargetInvocationException.
            throw e.InnerException;
        }
    }

    public static FieldInfo Field(string name)
    {
        // Only private instance fields are found; an unknown name gives null, which then fails at
        // GetValue or SetValue.
        return typeof(EntryPanel).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
    }
}

public class EntryPanelTests
{
    [Fact]
    public void Start_ComposesWindowHostAndPanel_AndStopsAtTheFirstHiddenStatement()
    {
        EntryPanel panel = Panels.Open("2", "42");
        Form window = panel.FindForm();
        Assert.Equal(StringTable.Get(-350180431), panel.Parent.Name);
        Assert.Equal(2, panel.GetMode());
        Assert.Equal(42, panel.GetRecordId());

        // Showing the window starts the panel: the overlay covers the whole panel and the load
        // timer runs.
        window.Show();
        Assert.True(panel.overlayPanel.Visible);
        Assert.Equal(panel.Size, panel.overlayPanel.Size);
        Assert.True(panel.loadTimer.Enabled);

        // Pumping messages for about two seconds (100 × 20 ms) lets the timer fire; the load fails
        // with a MySqlException whose message holds the string-table text followed by 42.
        MySqlException error = Assert.Throws<MySqlException>(() =>
        {
            for (int tick = 0; tick < 100; tick++) { Application.DoEvents(); Thread.Sleep(20); }
        });
        Assert.Contains(StringTable.Get(-350178043) + "42", error.Message);
        window.Dispose();
    }

    [Fact]
    public void CustomerChooser_ChosenIdBecomesTheCustomer()
    {
        EntryPanel panel = Panels.Open("1");
        panel.FindForm().Show();
        // The timer is stopped so no load runs while the combo is filled by hand.
        panel.loadTimer.Enabled = false;
        panel.customerCombo.Items.AddRange(new object[] { "choose", "Alpha", "Beta" });
        ((System.Collections.Generic.List<int>)Panels.Field("customerIds").GetValue(panel)).AddRange(new[] { -1, 11, 12 });
        panel.customerCombo.SelectedIndex = 0;

        // With index 0 (id -1) selected, the chooser opens with nothing chosen.
        Panels.Call(panel, "OnCustomerSelected", null, EventArgs.Empty);
        Assert.True(panel.customerChooserPanel.Visible);
        Assert.Equal(-1, panel.customerChooser.SelectedId);

        panel.customerChooser.SelectedId = 12;
        // Choosing 12 selects combo index 2 and sets customerId before the database work that
        // follows throws.
        Assert.Throws<MySqlException>(() => Panels.Call(panel, "OnCustomerChosen", null, EventArgs.Empty));
        Assert.False(panel.customerChooserPanel.Visible);
        Assert.Equal(2, panel.customerCombo.SelectedIndex);
        Assert.Equal(12, Panels.Field("customerId").GetValue(panel));
        panel.FindForm().Dispose();
    }

    [Fact]
    public void CellValueChanged_AmountIsQuantityTimesPrice_OrToDeliverTimesPriceInDeliveries()
    {
        EntryPanel order = Panels.WithRows("1", new double[] { 0, 0, 0 });
        // The price 2.5 times the quantity 3 gives 7.50 in column 12 for an order.
        order.lineGrid[7, 0].Value = "2.5";
        order.lineGrid[8, 0].Value = "3";
        Assert.Equal("7.50", order.lineGrid[12, 0].Value);

        // For a delivery row (line id 5, ordered 10), the amount uses column 10: 4 to deliver
        // times 2 gives 8.00, not the ordered quantity.
        EntryPanel delivery = Panels.WithRows("4", new double[] { 5, 10, 0 });
        delivery.lineGrid[10, 0].Value = "4";
        delivery.lineGrid[7, 0].Value = "2";
        Assert.Equal("8.00", delivery.lineGrid[12, 0].Value);
    }

    [Fact]
    public void Numbers_BlankOrBadTextCountsAsZero()
    {
        EntryPanel order = Panels.WithRows("2", new double[] { 0, 0, 0 });
        // Unreadable price text is rewritten as 0.00, and a blank quantity counts as 0.
        order.lineGrid[7, 0].Value = "abc";
        order.lineGrid[8, 0].Value = string.Empty;
        Assert.Equal("0.00", order.lineGrid[7, 0].Value);
        Assert.Equal("0.00", order.lineGrid[12, 0].Value);
    }

    [Fact]
    public void DeleteLine_RemovesUnsavedRow_HidesSavedRow_RenumbersVisibleRows()
    {
        // Line ids 5, 0 and 7; the middle row has never been saved.
        EntryPanel panel = Panels.WithRows("2", new double[] { 5, 1, 0 }, new double[] { 0, 1, 0 }, new double[] { 7, 1, 0 });
        // Edit mode is switched off first, so the enabled save button at the end shows that
        // deleting switched it on.
        Panels.Call(panel, "SetEditMode", false);

        panel.lineGrid.CurrentCell = panel.lineGrid[5, 1];
        // The unsaved row is removed, and the former third row is renumbered 2.
        Panels.Call(panel, "OnDeleteLineClick", null, EventArgs.Empty);
        Assert.Equal(2, panel.lineGrid.RowCount);
        Assert.Equal(2, panel.lineGrid[0, 1].Value);

        panel.lineGrid.CurrentCell = panel.lineGrid[5, 0];
        // The saved row with id 5 is only hidden and keeps its number, while the remaining visible
        // row becomes 1.
        Panels.Call(panel, "OnDeleteLineClick", null, EventArgs.Empty);
        Assert.False(panel.lineGrid.Rows[0].Visible);
        Assert.Equal(1, panel.lineGrid[0, 0].Value);
        Assert.Equal(1, panel.lineGrid[0, 1].Value);
        Assert.True(panel.saveButton.Enabled);
    }

    [Fact]
    public void SaveOrder_RefusesNoCustomer_RefillsLowNumber_NamesOverDeliveredRow()
    {
        // Row 2 delivers 3 against 2 ordered. No customer is set, so the first save returns the
        // missing-customer message.
        EntryPanel panel = Panels.WithRows("2", new double[] { 1, 4, 4 }, new double[] { 2, 2, 3 });
        Assert.Equal(StringTable.Get(-350177670), Panels.Call(panel, "SaveOrder"));

        Panels.Field("customerId").SetValue(panel, 3);
        // An order number of 0 is refused with a message quoting it, and the box is refilled with
        // the next number, 0001 on this database.
        panel.orderNumberBox.Text = "0";
        Assert.Equal(StringTable.Get(-350177755) + "0" + StringTable.Get(-350176823) + StringTable.Get(-350176811), Panels.Call(panel, "SaveOrder"));
        Assert.Equal("0001", panel.orderNumberBox.Text);

        // Once both checks pass, the over-delivered row is named by its number, 2.
        Assert.Equal(StringTable.Get(-350176911) + "2" + StringTable.Get(-350176973), Panels.Call(panel, "SaveOrder"));
    }

    [Fact]
    public void ApplyPermissions_FollowTheLevels()
    {
        // The default rights give order level 2, which allows editing.
        Assert.Equal(2, Database.Rights.OrderLevel);
        EntryPanel editor = Panels.Open("2", "42");
        Panels.Call(editor, "ApplyPermissions");
        Assert.False(editor.customerBox.ReadOnly);
        Assert.False(editor.lineGrid.ReadOnly);

        try
        {
            // Level 1 makes the customer field, lines and sub-entries read-only and disables the
            // entry action.
            Database.Rights.OrderLevel = 1;
            Database.Rights.SubEntryLevel = 1;
            EntryPanel viewer = Panels.Open("2", "42");
            Panels.Call(viewer, "ApplyPermissions");
            Assert.True(viewer.customerBox.ReadOnly);
            Assert.True(viewer.lineGrid.ReadOnly);
            Assert.True(viewer.entryGrid.ReadOnly);
            Assert.False(viewer.entryActionMenuItem.Enabled);

            Database.Rights.OrderLevel = 2;
            // A delivery panel (mode 5) with order level 2 but delivery level 1 keeps the customer
            // editable, while the delivery date and the lines are locked.
            Database.Rights.DeliveryLevel = 1;
            EntryPanel delivery = Panels.Open("5", "42", "7");
            Panels.Call(delivery, "ApplyPermissions");
            Assert.False(delivery.customerBox.ReadOnly);
            Assert.False(delivery.deliveryDatePicker.Enabled);
            Assert.True(delivery.lineGrid.ReadOnly);
        }
        finally
        {
            // Fresh rights are restored even when an assert fails, since later tests read
            // Database.Rights.
            Database.Rights = new UserRights();
        }
    }

    [Fact]
    public void EditMode_IsReadFromTheSaveButton()
    {
        EntryPanel panel = Panels.Open("2", "42");
        // Edit mode is read back from the save button: while editing, saving is offered and
        // printing is not.
        Panels.Call(panel, "SetEditMode", true);
        Assert.True((bool)Panels.Call(panel, "IsEditing"));
        Assert.True(panel.saveMenuItem.Enabled);
        Assert.False(panel.printButton.Enabled);

        Panels.Call(panel, "SetEditMode", false);
        Assert.False((bool)Panels.Call(panel, "IsEditing"));
        Assert.False(panel.saveMenuItem.Enabled);
        Assert.True(panel.printButton.Enabled);
    }

    [Fact]
    public void LayoutFields_SwapsTheRowsWithTheFlag()
    {
        EntryPanel panel = Panels.Open("2", "42");
        // Checked puts the extra charge caption in the first row at top 2 and the rate in the
        // second row at the scaled 28; unchecked swaps them, and the balance label stays at 7.
        panel.rateOnChargeCheck.Checked = true;
        Panels.Call(panel, "LayoutFields");
        Assert.Equal(2, panel.extraChargeCaptionBox.Top);
        Assert.Equal(Database.ScalePixels(28), panel.rateBox.Top);

        panel.rateOnChargeCheck.Checked = false;
        Panels.Call(panel, "LayoutFields");
        Assert.Equal(2, panel.rateBox.Top);
        Assert.Equal(Database.ScalePixels(28), panel.extraChargeCaptionBox.Top);
        Assert.Equal(7, panel.balanceLabel.Top);
    }

    [Fact]
    public void Print_SpreadsVisibleRowsOverPages_AndResetsItsCounters()
    {
        // 150 rows, more than one printed page holds.
        double[][] rows = Enumerable.Range(1, 150).Select(line => new double[] { line, 1, 0 }).ToArray();
        EntryPanel panel = Panels.WithRows("2", rows);
        // The preview controller renders pages in memory, so no printer is needed.
        PreviewPrintController preview = new PreviewPrintController();
        panel.printDocument.PrintController = preview;

        panel.printDocument.Print();
        Assert.True(preview.GetPreviewPageInfo().Length > 1);
        // After the last page both counters are back to 0.
        Assert.Equal(0, Panels.Field("printPage").GetValue(panel));
        Assert.Equal(0, Panels.Field("printRow").GetValue(panel));
    }

    [Fact]
    public void ClosingThePanel_RestoresStatus_TellsHost_RemovesPanel()
    {
        EntryPanel panel = Panels.Open("4", "42");
        MainWindow window = Database.Window;
        Control host = panel.Parent;
        // A status set after opening must not survive closing.
        Database.SetStatus("busy");

        Panels.Call(panel, "ClosePanel", null, EventArgs.Empty);
        Assert.Equal(string.Empty, Database.GetStatus());
        Assert.Empty(host.Controls);
        // The host must also have brought the window's document count down to 0.
        Assert.Equal(0, window.DocumentCount);
    }

    [Fact]
    public void NextDeliveryNumber_IsOneOnNoDeliveries_ElseTheHighestPlusOne()
    {
        EntryPanel panel = Panels.Open("4", "42");
        using (DbConnection connection = Database.NewConnection())
        {
            connection.Open();
            DbCommand command = Database.NewCommand(connection);
            // With the table emptied, MAX finds no row and the next number is 1.
            command.CommandText = "DELETE FROM deliveries";
            command.ExecuteNonQuery();
            Assert.Equal(1, Panels.Call(panel, "GetNextDeliveryNumber", connection));

            // A single delivery numbered 7 gives 8; the table is emptied again afterwards.
            command.CommandText = "INSERT INTO deliveries (number) VALUES (7)";
            command.ExecuteNonQuery();
            Assert.Equal(8, Panels.Call(panel, "GetNextDeliveryNumber", connection));
            command.CommandText = "DELETE FROM deliveries";
            command.ExecuteNonQuery();
        }
    }
}
