/*
 * Sets a grid's 3D border, cell selection, steel-blue selection colour and bold headers, and
 * optionally shades every other row.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>The program's grid style.</summary>
public static class GridFormatter
{
    /// <summary>Applies the style; alternate shades every other row.</summary>
    public static void Apply(DataGridView grid, bool alternate)
    {
        grid.BorderStyle = BorderStyle.Fixed3D;
        grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        grid.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
        grid.ColumnHeadersDefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
        // Without alternate, the alternating row colour is left as it was.
        if (alternate)
        {
            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
        }
    }
}
