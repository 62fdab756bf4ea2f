using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Shows a list of id/name entries and lets the user pick one. SelectedId is -1 while none is
/// chosen; Text is the chosen name.
/// </summary>
public sealed class OwnerEditor : UserControl
{
    public delegate void SelectionHandler(object sender, EventArgs e);

    public event SelectionHandler SelectionChanged;

    public bool AutoSelect;

    private readonly ComboBox list = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
    private readonly List<int> ids = new List<int>();

    public OwnerEditor()
    {
        this.Controls.Add(this.list);
        this.list.SelectionChangeCommitted += (sender, e) => this.SelectionChanged?.Invoke(this, e);
    }

    /// <summary>True shows the list's drop-down button; false a plain list box.</summary>
    public bool ShowDropDownButton
    {
        get { return this.list.DropDownStyle == ComboBoxStyle.DropDownList; }
        set { this.list.DropDownStyle = value ? ComboBoxStyle.DropDownList : ComboBoxStyle.Simple; }
    }

    public int SelectedId
    {
        get { return this.list.SelectedIndex < 0 ? -1 : this.ids[this.list.SelectedIndex]; }
        set { this.list.SelectedIndex = this.ids.IndexOf(value); }
    }

    public override string Text
    {
        get { return this.list.Text; }
        set { this.list.Text = value; }
    }

    /// <summary>Lists the entries; with AutoSelect a single entry is chosen at once.</summary>
    public void SetEntries(IList<int> entryIds, IList names)
    {
        this.list.Items.Clear();
        this.ids.Clear();
        for (int index = 0; index < entryIds.Count; index++)
        {
            this.ids.Add(entryIds[index]);
            this.list.Items.Add(names[index]);
        }
        if (this.AutoSelect && this.ids.Count == 1)
        {
            this.list.SelectedIndex = 0;
        }
    }
}
