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
    private void OnOrderSelected(object s, EventArgs f)
    {
        if (customerCombo.SelectedIndex < 0)
        {
            return;
        }

        int lt = customerIds[customerCombo.SelectedIndex];

        if (lt > 0)
        {
            LoadHeader(lt);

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
        int e = 0;
        DbConnection k = Database.NewConnection();
        DbCommand l = Database.NewCommand(k); k.Open();
        l.CommandText = StringTable.Get(-350180737);
        try { e = Database.ScalarToInt(l.ExecuteScalar()); } catch { }
        if (e < 1) { e = 0; }

        e++;

        k.Close();
        return e;
    }

    private int GetNextInvoiceNumber()
    {
        int e = 0;
        DbConnection k = Database.NewConnection();
        DbCommand l = Database.NewCommand(k); k.Open();
        l.CommandText = StringTable.Get(-350180823);
        try { e = Database.ScalarToInt(l.ExecuteScalar()); } catch { }
        if (e < 1) { e = 0; }

        e++;

        k.Close();
        return e;
    }

    /// <summary>
    /// Next item number inside the given order, under the same rule: at least 1 whatever the query
    /// returns.
    /// </summary>
    private int GetNextItemSequence(int pedido)
    {
        int e = 0;
        DbConnection k = Database.NewConnection();
        DbCommand l = Database.NewCommand(k); k.Open();
        l.CommandText = StringTable.Get(-350179878) + pedido;
        try { e = Database.ScalarToInt(l.ExecuteScalar()); } catch { }
        if (e < 1) { e = 0; }

        e++;

        k.Close();
        return e;
    }

    /// <summary>
    /// Sets customerId before querying. The combo is filled only when it is empty, so a customer
    /// that is already listed is not added twice.
    /// </summary>
    private void LoadHeader(int pedido)
    {
        customerId = pedido;

        string s = string.Empty;
        DbConnection k = Database.NewConnection();
        DbCommand l = Database.NewCommand(k);
        l.CommandText = StringTable.Get(-350179942) + customerId;
        k.Open();
        DbDataReader r = l.ExecuteReader();
        if (r.Read())
        {
            if (customerCombo.Items.Count == 0)
            { customerCombo.Items.Add(string.Concat(r[StringTable.Get(-350184967)])); customerIds.Clear(); customerIds.Add(pedido); customerCombo.SelectedIndex = 0; }

            quantityBox.Text = string.Empty;

            // The address is built from up to six columns and blank parts are skipped; the same
            // fixed separator stands between the parts, and none is left at the end.
            s = string.Concat(r[StringTable.Get(-350185078)]); if (s != string.Empty) { quantityBox.Text = s + StringTable.Get(-350180023); }
            s = string.Concat(r[StringTable.Get(-350185087)]); if (s != string.Empty) { quantityBox.Text += s + StringTable.Get(-350180023); }
            s = string.Concat(r[StringTable.Get(-350185060)]); if (s != string.Empty) { quantityBox.Text += s + StringTable.Get(-350180023); }
            s = string.Concat(r[StringTable.Get(-350185045)]); if (s != string.Empty) { quantityBox.Text += s + StringTable.Get(-350180023); }
            s = string.Concat(r[StringTable.Get(-350185050)]); if (s != string.Empty) { quantityBox.Text += s + StringTable.Get(-350180023); }
            s = string.Concat(r[StringTable.Get(-350185027)]); if (s != string.Empty) { quantityBox.Text += s; }
            else if (quantityBox.Text != string.Empty) { quantityBox.Text = quantityBox.Text.Substring(0, quantityBox.Text.Length - StringTable.Get(-350180023).Length); }
        }
        k.Close();
    }

    /// <summary>
    /// Builds the 12-column layout before adding rows, because the row code writes to columns 0 to
    /// 10 by index. Always returns true.
    /// </summary>
    private bool LoadLines(int pedido)
    {
        Database.SetBusy(true);
        bool v = false;
        int i = 0;
        DateTime q;
        int n = 0;
        DbConnection k = Database.NewConnection();
        DbCommand l = Database.NewCommand(k);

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

        k.Open();
        l.CommandText = StringTable.Get(-350180146) + pedido + StringTable.Get(-350180211);
        DbDataReader r = l.ExecuteReader();

        double a = 0;
        double c = 0;
        double b = 0;
        double x = 0;
        while (r.Read())
        {
            itemGrid.Rows.Add();
            // Column 2 is changed to a button cell on each row, since the column itself is a plain
            // text column.
            itemGrid[2, n] = new DataGridViewButtonCell(); itemGrid[2, n].Value = StringTable.Get(-350182514);
            itemGrid[0, n].Value = string.Concat(r[StringTable.Get(-350180026)]);
            itemGrid[3, n].Value = string.Concat(r[StringTable.Get(-350180181)]);
            a = Database.ParseNumber(string.Concat(r[StringTable.Get(-350180165)]));
            c = Database.ParseNumber(string.Concat(r[StringTable.Get(-350180278)]));
            x = Database.ParseNumber(string.Concat(r[StringTable.Get(-350180261)]));
            itemGrid[6, n].Value = string.Empty;
            itemGrid[7, n].Value = Database.FormatValue(x, StringTable.Get(-350180247));
            itemGrid[8, n].Value = Database.FormatValue(c, StringTable.Get(-350180247));

            if (DateTime.TryParse(string.Concat(r[StringTable.Get(-350180229)]), out q)) { if (q.Year > 2000 && q.Year < 2049) { itemGrid[5, n].Value = q; } }

            itemGrid[4, n].Value = Database.FormatValue(a, StringTable.Get(-350180247));
            i = (int)Database.ParseNumber(string.Concat(r[StringTable.Get(-350180035)]));
            // The status code decides which cells can be edited: 1 leaves only column 3 editable,
            // 2 locks both 3 and 4 and shows the remaining amount, 3 locks the whole row, and any
            // other value unlocks both.
            switch (i)
            {
                case (1):
                    itemGrid[9, n].Value = StringTable.Get(-350180341);
                    itemGrid[4, n].ReadOnly = true;
                    itemGrid[3, n].ReadOnly = false;
                    break;
                case (2):
                    itemGrid[9, n].Value = StringTable.Get(-350180092);
                    itemGrid[4, n].ReadOnly = true;
                    itemGrid[3, n].ReadOnly = true;
                    // Remaining = first amount minus the sum of the other two. Example: 100 - (30
                    // + 20) = 50.
                    b = (a - (c + x));
                    itemGrid[6, n].Value = Database.FormatValue(b, StringTable.Get(-350180247));
                    break;
                case (3):
                    itemGrid[9, n].Value = StringTable.Get(-350190958); itemGrid.Rows[n].ReadOnly = true;
                    break;
                default:
                    itemGrid[9, n].Value = string.Empty;
                    itemGrid[4, n].ReadOnly = false;
                    itemGrid[3, n].ReadOnly = false;
                    break;
            }

            itemGrid[10, n].Value = string.Concat(i);
            // Column 7 is shown only when at least one line has a nonzero value in it.
            if (x != 0) { v = true; }
            n++;
        }

        k.Close();

        gridPanel.Location = contextMenuPoint;
        gridPanel.Visible = true;
        itemGrid.Columns[7].Visible = v;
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
    private void SetEditMode(bool tt)
    {
        if (tt)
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
        DateTime q;
        int p = 0; int ap = 0;
        double a = 0; double b = 0; double d = 0;
        int n = 0;

        string s = string.Empty;

        bool ct = false;

        entryGrid.Rows.Clear();
        DbConnection k = Database.NewConnection();
        DbCommand l = Database.NewCommand(k);
        k.Open();

        if (Database.SeparateDeliveryNumbers && mode == 4)
        { overlayTextBox.Text = string.Concat(sq(k)).PadLeft(5, '0'); }

        l.CommandText = StringTable.Get(-350180325) + existingId + StringTable.Get(-350179836) + recordId;
        if (mode == 5) { l.CommandText += StringTable.Get(-350178817); }

        DbDataReader r = l.ExecuteReader();

        int i = 0;

        while (r.Read())
        {
            // Header fields are read from the first row only; every row, the first included, still
            // adds a grid line below.
            if (ap == 0)  /* 1a leitura */
            {
                if (existingId > 0) { i = (int)Database.ParseNumber(string.Concat(r[StringTable.Get(-350178905)])); }
                else { i = GetNextItemSequence(recordId); }

                // A sequence of zero with no order number yet stops loading: the message is shown,
                // the connection is closed, ts runs, and the method returns.
                if (i == 0 && (OrderNumber == string.Empty))
                { MessageBox.Show(StringTable.Get(-350178889)); k.Close(); ts(null, null); return; }

                // The order number joins the record id, padded to 4 digits, and the item sequence,
                // padded to 3. Example: record 42 with sequence 7 gives "0042" + separator +
                // "007".
                OrderNumber = string.Concat(recordId).PadLeft(4, '0') + StringTable.Get(-350179067) + (string.Concat(i).PadLeft(3, '0'));
                if (mode == 5) { overlayTextBox.Text = string.Concat(r[StringTable.Get(-350179043)]).PadLeft(5, '0'); }
                fullNumberBox.Text = OrderNumber;
                customerBox.Text = string.Concat(r[StringTable.Get(-350179026)]);
                documentNumberBox.Text = string.Concat(recordId);

                s = string.Concat(r[StringTable.Get(-350179015)]);
                if (s != string.Empty) { documentDatePicker.Text = s; }

                try { startDatePicker.Value = Convert.ToDateTime(string.Concat(r[StringTable.Get(-350179122)])); }
                catch { startDatePicker.Value = DateTime.Now; }

                LoadTotals();

                if (existingId == 0)
                {
                    descriptionBox.Text = Database.FormatValue(r[StringTable.Get(-350179111)], StringTable.Get(-350182222));
                    // With no existing id, the first item takes its code from the row; later items
                    // get a fixed default value.
                    if (i == 1) { codeBox.Text = Database.FormatValue(r[StringTable.Get(-350179095)], StringTable.Get(-350182327)); }
                    else { codeBox.Text = Database.FormatValue(StringTable.Get(-350180932), StringTable.Get(-350182327)); }
                }
                else
                {
                    descriptionBox.Text = Database.FormatValue(r[StringTable.Get(-350179079)], StringTable.Get(-350182222));
                    codeBox.Text = Database.FormatValue(r[StringTable.Get(-350179189)], StringTable.Get(-350182327));
                }

                // Any flag value other than the two fixed strings turns the check box on. Nothing
                // here turns it off, so an earlier checked state stays.
                if (string.Concat(r[StringTable.Get(-350179174)]) != StringTable.Get(-350180932) &&
                    string.Concat(r[StringTable.Get(-350179174)]).ToUpper() != StringTable.Get(-350180960)) { flagCheck.Checked = true; }

                // Runs after flagCheck is set, because the layout of the fields depends on it.
                LayoutFields();

                if ((int)Database.ParseNumber(string.Concat(r[StringTable.Get(-350179179)])) > 0)
                {
                    documentNumberBox2.Text = string.Concat((int)Database.ParseNumber(string.Concat(r[StringTable.Get(-350179179)]))).PadLeft(4, '0');
                    endDatePicker.Value = Convert.ToDateTime(string.Concat(r[StringTable.Get(-350179163)]));
                    descriptionBox.Text = Database.FormatValue(string.Concat(r[StringTable.Get(-350179079)]), StringTable.Get(-350182222));
                    codeBox.Text = Database.FormatValue(string.Concat(r[StringTable.Get(-350179189)]), StringTable.Get(-350182327));
                }
                else { documentNumberBox2.Text = string.Empty; endDatePicker.Value = DateTime.Now; }

                n = (int)Database.ParseNumber(string.Concat(r[StringTable.Get(-350182719)]));
                p = (int)Database.ParseNumber(string.Concat(r[StringTable.Get(-350179148)]));
                activeTab = (int)Database.ParseNumber(string.Concat(r[StringTable.Get(-350179258)]));

                if (DateTime.TryParse(string.Concat(r[StringTable.Get(-350179221)]), out q)) { if (q.Year > 2000 && q.Year < 2049) { effectiveDateBox.Value = q; } }
            }

            entryGrid.Rows.Add();
            entryGrid[1, ap].Value = (int)Database.ParseNumber(string.Concat(r[StringTable.Get(-350179206)]));

            // When the text column is blank, the label is built from the type column, which maps
            // three known codes onto two labels and sends anything else to the first label.
            s = string.Concat(r[StringTable.Get(-350180962)]).Trim();
            if (s == string.Empty)
            {
                s = string.Concat(r[StringTable.Get(-350182248)]).ToUpper().Trim();
                if (s == StringTable.Get(-350180971))
                { s = StringTable.Get(-350180940); }
                else if (s == StringTable.Get(-350180960))
                { s = StringTable.Get(-350181053); }
                else if (s == StringTable.Get(-350180932))
                { s = StringTable.Get(-350181053); }
                else
                { s = StringTable.Get(-350180940); }
            }

            entryGrid[3, ap].Value = s;

            entryGrid[4, ap] = new DataGridViewButtonCell(); entryGrid[4, ap].Value = StringTable.Get(-350182514);

            entryGrid[2, ap].Value = (int)Database.ParseNumber(string.Concat(r[StringTable.Get(-350179210)]));

            // A reference id of zero gets fixed placeholder text in columns 5 and 6 in place of
            // the joined data.
            if ((int)Database.ParseNumber(string.Concat(r[StringTable.Get(-350185805)])) == 0)
            { entryGrid[5, ap].Value = StringTable.Get(-350191458); entryGrid[6, ap].Value = StringTable.Get(-350179328); }
            else
            {
                entryGrid[5, ap].Value = string.Concat(r[StringTable.Get(-350190330)]);
                s = string.Concat(r[StringTable.Get(-350181026)]).Trim();
                // A nonblank extra value is added to column 5 between two fixed strings.
                if (s != string.Empty) { entryGrid[5, ap].Value = entryGrid[5, ap].Value + StringTable.Get(-350179269) + s + StringTable.Get(-350189288); }
                entryGrid[6, ap].Value = string.Concat(r[StringTable.Get(-350190314)]);
            }

            entryGrid[7, ap].Value = Database.FormatValue(string.Concat(r[StringTable.Get(-350178357)]), Database.PriceFormat);
            a = Database.ParseNumber(string.Concat(r[StringTable.Get(-350178342)]));
            b = Database.ParseNumber(string.Concat(r[StringTable.Get(-350178325)]));
            d = Database.ParseNumber(string.Concat(r[StringTable.Get(-350178312)]));

            // The balance shown is the second amount minus the third, so a line with b = 50 and d
            // = 20 shows 30; any positive result sets hasBalance, which only this method and
            // LoadRecord ever set to true.
            b -= d;
            if (b > 0) { hasBalance = true; }

            entryGrid[8, ap].Value = Database.FormatValue(a, StringTable.Get(-350178422));
            entryGrid[9, ap].Value = Database.FormatValue(b, StringTable.Get(-350178422));
            // Only when mode is 4 is the third amount recomputed as the difference between the
            // first amount and the balance left after line 347, rounded to 5 places. Example: a =
            // 100, b = 30 gives d = 70.
            if (mode == 4) { d = Math.Round(a - b, 5); }
            entryGrid[10, ap].Value = Database.FormatValue(d, StringTable.Get(-350178422));
            // One line with a nonzero third amount is enough to make the mode 4 screen editable at
            // line 399 and to pick the lock button state at line 385.
            if (d != 0) { ct = true; }

            // Dates are shown only when the year is from 2001 to 2048; other parses leave the cell
            // empty.
            if (DateTime.TryParse(string.Concat(r[StringTable.Get(-350178428)]), out q)) { if (q.Year > 2000 && q.Year < 2049) { entryGrid[11, ap].Value = q; } }

            ap++;
        }

        if (!r.IsClosed) { r.Close(); }

        l.CommandText = StringTable.Get(-350178409) + existingId;
        r = l.ExecuteReader();
        if (r.Read())
        { memoBox.Text = string.Concat(r[StringTable.Get(-350185220)]); }

        k.Close();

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
            if (ct)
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
            ct = false;
        }

        reasonLabel.Visible = true;

        // Edit mode turns on only in mode 4 with at least one nonzero third amount; in every other
        // case the screen stays in browse state.
        if (ct && mode == 4) { SetEditMode(true); } else { SetEditMode(false); }

        // n comes from the first row only, so with no rows the header lookup runs with id 0.
        LoadHeader(n);

        customerBox.Enabled = false;
        documentDatePicker.Enabled = false;
        effectiveDateBox.Enabled = false;

        Database.ApplyColumnWidths(this, entryGrid);

        // The tab read from the row is kept only when it is from 1 to 6; otherwise it falls back
        // to 1. This replaces the value set while reading the first row.
        if (p > 0 && p < 7) { activeTab = p; }
        else { activeTab = 1; }

        // Rows are sorted by column 1, and then column 0 is renumbered 1..N so the shown position
        // follows the sorted order.
        entryGrid.Sort(entryGrid.Columns[1], ListSortDirection.Ascending);

        ap = 0;
        for (; ap < entryGrid.RowCount; ++ap)
        { entryGrid[0, ap].Value = ap + 1; }

    }

    private void LoadRecord()
    {
        string s = string.Empty;
        int n = 0;
        double a = 0; double b = 0;
        int p = 0;

        // A record id below 1 skips loading and shows the fixed message in s.
        if (recordId < 1)
        { s = StringTable.Get(-350177978); }
        else
        {
            entryGrid.Rows.Clear();
            DbConnection k = Database.NewConnection();
            DbCommand l = Database.NewCommand(k);
            k.Open();

            l.CommandText = StringTable.Get(-350178043) + recordId;
            DbDataReader r = l.ExecuteReader();

            DateTime q; bool v = false;

            if (r.Read())
            {
                customerId = (int)Database.ParseNumber(string.Concat(r[StringTable.Get(-350182719)]));
                customerBox.Text = string.Concat(r[StringTable.Get(-350179026)]);
                autoNumberMenu.Checked = true;

                entryGrid.Columns[11].Visible = false;
                if (DateTime.TryParse(string.Concat(r[StringTable.Get(-350179221)]), out q) && q.Year > 2000 && q.Year < 2049) { effectiveDateBox.Value = q; notesBox.Visible = false; }
                else { effectiveDateBox.Value = DateTime.Today; notesBox.Visible = true; }

                if (DateTime.TryParse(string.Concat(r[StringTable.Get(-350179015)]), out q) && q.Year > 2000 && q.Year < 2049) { documentDatePicker.Value = q; } else { documentDatePicker.Value = DateTime.Today; }

                codeBox.Text = Database.FormatValue(string.Concat(r[StringTable.Get(-350179095)]), StringTable.Get(-350182327));
                descriptionBox.Text = Database.FormatValue(string.Concat(r[StringTable.Get(-350179111)]), StringTable.Get(-350182222));

                if (string.Concat(r[StringTable.Get(-350179174)]) != StringTable.Get(-350180932) &&
                   string.Concat(r[StringTable.Get(-350179174)]).ToUpper() != StringTable.Get(-350180960)) { flagCheck.Checked = true; }
                else { flagCheck.Checked = false; }

                LayoutFields();

                p = (int)Database.ParseNumber(string.Concat(r[StringTable.Get(-350179148)]));
                lastQuery = string.Concat(r[StringTable.Get(-350185213)]);
            }

            r.Close();

            l.CommandText = StringTable.Get(-350178248) + recordId + StringTable.Get(-350177500);

            r = l.ExecuteReader();

            string t = string.Empty;

            while (r.Read())
            {
                entryGrid.Rows.Add();
                entryGrid[0, n].Value = n + 1;
                entryGrid[1, n].Value = (int)Database.ParseNumber(string.Concat(r[StringTable.Get(-350179206)]));

                t = string.Concat(r[StringTable.Get(-350180962)]).Trim();
                if (t == string.Empty)
                {
                    t = string.Concat(r[StringTable.Get(-350182248)]).ToUpper().Trim();
                    if (t == StringTable.Get(-350180971))
                    { t = StringTable.Get(-350180940); }
                    else if (t == StringTable.Get(-350180960))
                    { t = StringTable.Get(-350181053); }
                    else if (t == StringTable.Get(-350180932))
                    { t = StringTable.Get(-350181053); }
                    else
                    { t = StringTable.Get(-350180940); }
                }

                entryGrid[3, n].Value = t;

                entryGrid[4, n] = new DataGridViewButtonCell(); entryGrid[4, n].Value = StringTable.Get(-350182514);

                entryGrid[2, n].Value = (int)Database.ParseNumber(string.Concat(r[StringTable.Get(-350179210)]));

                if ((int)Database.ParseNumber(string.Concat(r[StringTable.Get(-350185805)])) == 0)
                { entryGrid[5, n].Value = StringTable.Get(-350191458); entryGrid[6, n].Value = StringTable.Get(-350179328); }
                else
                {
                    entryGrid[5, n].Value = string.Concat(r[StringTable.Get(-350190330)]);
                    t = string.Concat(r[StringTable.Get(-350181026)]).Trim();
                    if (t != string.Empty) { entryGrid[5, n].Value = entryGrid[5, n].Value + StringTable.Get(-350179269) + t + StringTable.Get(-350189288); }
                    entryGrid[6, n].Value = string.Concat(r[StringTable.Get(-350190314)]);
                }

                entryGrid[7, n].Value = Database.FormatValue(string.Concat(r[StringTable.Get(-350178357)]), Database.PriceFormat);

                a = Database.ParseNumber(string.Concat(r[StringTable.Get(-350178342)]));
                b = Database.ParseNumber(string.Concat(r[StringTable.Get(-350178325)]));
                if (b != 0) { hasBalance = true; }

                entryGrid[8, n].Value = Database.FormatValue(a, StringTable.Get(-350178422));
                entryGrid[9, n].Value = Database.FormatValue(b, StringTable.Get(-350178422));
                // The third column is the first amount minus the balance. Example: 100 - 40 = 60.
                entryGrid[10, n].Value = Database.FormatValue(a - b, StringTable.Get(-350178422)) ?? string.Empty;

                if (string.Concat(r[StringTable.Get(-350182248)]).ToUpper() == StringTable.Get(-350180971))
                { entryGrid[13, n].Value = StringTable.Get(-350180761); }


                // v becomes true when any row's date differs from the row before it; dates are
                // compared as short-date strings.
                if (DateTime.TryParse(string.Concat(r[StringTable.Get(-350178428)]), out q)) { if (q.Year > 2000 && q.Year < 2049) { entryGrid[11, n].Value = q.ToShortDateString(); if (n > 0) { if (string.Concat(entryGrid[11, n].Value) != string.Concat(entryGrid[11, n - 1].Value)) { v = true; } } } }

                n++;
            }

            k.Close();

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
            if (v) { filterPanel.Visible = false; bottomPanel.Left = filterPanel.Left; autoNumberMenu.Checked = false; entryGrid.Columns[11].Visible = true; }
            else { filterPanel.Visible = true; bottomPanel.Left = filterPanel.Right + 5; autoNumberMenu.Checked = true; entryGrid.Columns[11].Visible = false; }

            modeLabel.Text = StringTable.Get(-350177709) + customerBox.Text;

            Database.ApplyColumnWidths(this, entryGrid);

            if (p > 0 && p < 7) { activeTab = p; }
            else { activeTab = 1; }

            sortMenuItem.Visible = true;
            return;
        }

        MessageBox.Show(s);
    }

    /// <summary>
    /// Swaps two rows of fields depending on flagCheck; the balance label always sits 5 pixels
    /// below the description box.
    /// </summary>
    private void LayoutFields()
    {
        int u = Database.ScalePixels(28);
        if (flagCheck.Checked)
        {
            altBox.Top = 2; codeBox.Top = 2;
            descriptionBox.Top = u; currencyBox.Top = u; discountBox.Top = u;
        }
        else
        {
            descriptionBox.Top = 2; currencyBox.Top = 2; discountBox.Top = 2;
            altBox.Top = u; codeBox.Top = u;
        }

        balanceLabel.Top = descriptionBox.Top + 5;
    }

    #endregion
}
