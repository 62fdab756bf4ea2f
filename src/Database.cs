using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MySqlConnector;

/// <summary>
/// The program's data and settings layer: connections, SQL literals, number parsing, settings
/// from App.config, the user's levels, the main window and the small UI notices.
/// </summary>
public static class Database
{
    #region Settings
    public static int DefaultLocation = (int)ParseNumber(Setting("DefaultLocation"));
    public static string PriceFormat = Setting("PriceFormat");
    public static bool SeparateDeliveryNumbers = Setting("SeparateDeliveryNumbers") == "true";
    public static bool LockQuantitiesAutomatically = Setting("LockQuantitiesAutomatically") == "true";
    public static Color PanelColor = ColorTranslator.FromHtml(Setting("PanelColor"));
    public static Color GridHeaderColor = ColorTranslator.FromHtml(Setting("GridHeaderColor"));
    public static int DefaultOwner = (int)ParseNumber(Setting("DefaultOwner"));
    public static UserRights Rights = new UserRights();

    public static MainWindow Window;
    public static Button DocumentButton;

    private static string Setting(string name)
    {
        return ConfigurationManager.AppSettings[name] ?? string.Empty;
    }

    /// <summary>The default rate and its caption; false when no rate is set.</summary>
    public static bool GetDefaultRate(out double rate, out string caption)
    {
        rate = ParseNumber(Setting("DefaultRate"));
        caption = Setting("DefaultRateCaption");
        return Setting("DefaultRate") != string.Empty;
    }

    /// <summary>The default extra charge, its caption and whether the rate applies to it.</summary>
    public static bool GetExtraCharge(out double charge, out string caption, out bool rated)
    {
        charge = ParseNumber(Setting("ExtraCharge"));
        caption = Setting("ExtraChargeCaption");
        rated = Setting("ExtraChargeRated") == "true";
        return Setting("ExtraCharge") != string.Empty;
    }
    #endregion

    #region Connection
    public static DbConnection NewConnection()
    {
        return new MySqlConnection(ConfigurationManager.ConnectionStrings["OrderEntry"].ConnectionString);
    }

    public static DbCommand NewCommand(DbConnection connection)
    {
        return connection.CreateCommand();
    }

    public static void AddParameter(DbCommand command, string name, object value)
    {
        DbParameter parameter = command.CreateParameter();
        parameter.ParameterName = name;
        parameter.Value = value;
        command.Parameters.Add(parameter);
    }
    #endregion

    #region Parsing and literals
    /// <summary>Tolerant number parse: blank or unreadable text is 0.</summary>
    public static double ParseNumber(string text)
    {
        double value;
        if (double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out value) ||
            double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out value))
        {
            return value;
        }
        return 0;
    }

    /// <summary>A scalar as an int; null, DBNull or anything that is not a number is -1.</summary>
    public static int ScalarToInt(object scalar)
    {
        int value;
        if (scalar == null || scalar is DBNull || !int.TryParse(Convert.ToString(scalar, CultureInfo.InvariantCulture), out value))
        {
            return -1;
        }
        return value;
    }

    public static string SqlNumber(double value)
    {
        return value.ToString("R", CultureInfo.InvariantCulture);
    }

    public static string SqlDate(DateTime value)
    {
        return "'" + value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
    }

    public static string SqlDate(DateTimePicker picker)
    {
        return SqlDate(picker.Value);
    }

    /// <summary>Doubles single quotes for a text put between quotes; adds none.</summary>
    public static string EscapeQuotes(string text)
    {
        return text.Replace("'", "''");
    }

    /// <summary>A text box's number as an SQL number.</summary>
    public static string SqlNumber(string text)
    {
        return SqlNumber(ParseNumber(text));
    }

    /// <summary>A text value of the delivery insert, quoted.</summary>
    public static string SqlText(string text)
    {
        return "'" + EscapeQuotes(text) + "'";
    }

    /// <summary>Scales a design pixel value to the screen's resolution.</summary>
    public static int ScalePixels(int pixels)
    {
        using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
        {
            return (int)Math.Round(pixels * graphics.DpiY / 96f);
        }
    }

    /// <summary>
    /// Display formatting; a string is read as a number first. The text is interned: Mono's grid
    /// raises CellValueChanged for an equal text that is another instance, and EntryPanel writes
    /// the formatted price back into the cell from that event.
    /// </summary>
    public static string FormatValue(object value, string format)
    {
        if (value is string)
        {
            value = ParseNumber((string)value);
        }
        IFormattable formattable = value as IFormattable;
        return string.Intern(formattable == null ? Convert.ToString(value) : formattable.ToString(format, CultureInfo.CurrentCulture));
    }
    #endregion

    #region UI
    private static Label notice;
    private static Timer noticeTimer;

    public static void SetBusy(bool busy)
    {
        Cursor.Current = busy ? Cursors.WaitCursor : Cursors.Default;
    }

    public static void SetStatus(string text)
    {
        Window.statusText.Text = text;
    }

    public static string GetStatus()
    {
        return Window.statusText.Text;
    }

    /// <summary>An item's data changed: the main window refreshes it.</summary>
    public static void RefreshItem(int item)
    {
        Window.ItemChanged(item);
    }

    /// <summary>Shows the "saving" notice at a point of a control for some seconds.</summary>
    public static void ShowSavingNotice(Control parent, int seconds, Point at)
    {
        ShowNotice(parent, "Saving...", at, seconds * 1000);
    }

    /// <summary>Ends the "saving" notice after the given milliseconds.</summary>
    public static void EndSavingNotice(int milliseconds)
    {
        if (noticeTimer != null)
        {
            noticeTimer.Stop();
            noticeTimer.Interval = Math.Max(1, milliseconds);
            noticeTimer.Start();
        }
    }

    /// <summary>Tells the user that the action needs a higher level.</summary>
    public static void ShowLevelNeeded(Control parent, byte level, Point at)
    {
        ShowNotice(parent, "Level " + level + " needed", at, 2000);
    }

    private static void ShowNotice(Control parent, string text, Point at, int milliseconds)
    {
        if (notice != null)
        {
            notice.Dispose();
        }
        notice = new Label { Text = text, AutoSize = true, BackColor = Color.LightYellow, BorderStyle = BorderStyle.FixedSingle, Location = at };
        parent.Controls.Add(notice);
        notice.BringToFront();
        noticeTimer = new Timer { Interval = milliseconds };
        Label shown = notice;
        Timer timer = noticeTimer;
        timer.Tick += (sender, e) => { timer.Dispose(); shown.Dispose(); };
        timer.Start();
    }

    private static readonly Dictionary<string, int> columnWidths = new Dictionary<string, int>();

    private static string ColumnKey(UserControl owner, DataGridView grid, int column)
    {
        return owner.Name + "/" + grid.Name + "/" + column;
    }

    /// <summary>Keeps a column's width for the grid of this control.</summary>
    public static void KeepColumnWidth(UserControl owner, DataGridView grid, DataGridViewColumn column)
    {
        columnWidths[ColumnKey(owner, grid, column.Index)] = column.Width;
    }

    /// <summary>Applies the kept column widths to the grid.</summary>
    public static void ApplyColumnWidths(UserControl owner, DataGridView grid)
    {
        int width;
        foreach (DataGridViewColumn column in grid.Columns)
        {
            if (columnWidths.TryGetValue(ColumnKey(owner, grid, column.Index), out width))
            {
                column.Width = width;
            }
        }
    }

    public static void SetCaption(Button button, int caption)
    {
        button.Text = caption.ToString();
    }

    public static void SetCaption(Button button, string caption)
    {
        button.Text = caption;
    }
    #endregion

    #region Data steps
    /// <summary>Recomputes an item's reserved stock from its open reservations.</summary>
    public static void RecomputeReserved(DbConnection connection, int item)
    {
        RecomputeReserved(NewCommand(connection), item);
    }

    public static void RecomputeReserved(DbCommand command, int item)
    {
        command.Parameters.Clear();
        command.CommandText = "UPDATE items SET reserved = (SELECT COALESCE(SUM(quantity), 0) FROM reservations WHERE item_id = @item) WHERE id = @item";
        AddParameter(command, "@item", item);
        command.ExecuteNonQuery();
        command.Parameters.Clear();
    }

    /// <summary>Status 0 to 1: the sub-entry is issued.</summary>
    public static void IssueEntry(int entry, int item)
    {
        SetEntryStatus(entry, 1, 0, item);
    }

    /// <summary>Status 1 back to 0.</summary>
    public static void CancelIssue(int entry)
    {
        SetEntryStatus(entry, 0, 0, 0);
    }

    /// <summary>Status 2 with nothing returned goes back to 1.</summary>
    public static void CancelReturn(int entry)
    {
        SetEntryStatus(entry, 1, 0, 0);
    }

    /// <summary>The returned quantity of a sub-entry goes back to its item: status 1 again. The
    /// entry's text is not needed by this step.</summary>
    public static void ReturnEntry(int entry, string text, int item, double quantity)
    {
        SetEntryStatus(entry, 1, quantity, item);
    }

    /// <summary>Sets a sub-entry's status, takes a returned quantity off it and recomputes the
    /// item's stock (item 0 touches none).</summary>
    private static void SetEntryStatus(int entry, int status, double returned, int item)
    {
        using (DbConnection connection = NewConnection())
        {
            DbCommand command = NewCommand(connection);
            command.CommandText = "UPDATE sub_entries SET status = @status, returned = returned - @returned WHERE id = @entry";
            AddParameter(command, "@status", status);
            AddParameter(command, "@returned", returned);
            AddParameter(command, "@entry", entry);
            connection.Open();
            command.ExecuteNonQuery();
            RecomputeReserved(command, item);
        }
    }
    #endregion
}
