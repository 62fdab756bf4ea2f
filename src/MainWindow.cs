using System.Windows.Forms;

/// <summary>
/// The program's main window: a strip with a button for each open document (byh[1..byb]), the
/// document area and a status line where the panels' notices appear.
/// </summary>
public sealed class MainWindow : Form
{
    public int byb;
    public Button[] byh = new Button[2];
    internal readonly ToolStripStatusLabel statusText = new ToolStripStatusLabel();
    internal readonly FlowLayoutPanel documentStrip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };

    public MainWindow(string documentName)
    {
        this.Text = "Orders";
        this.ClientSize = new System.Drawing.Size(960, 640);
        StatusStrip status = new StatusStrip();
        status.Items.Add(this.statusText);
        this.Controls.Add(this.documentStrip);
        this.Controls.Add(status);
        this.byh[1] = new Button { Text = documentName, AutoSize = true };
        this.documentStrip.Controls.Add(this.byh[1]);
        this.byb = 1;
    }

    /// <summary>An item's stock or data changed.</summary>
    public void bzw(int item)
    {
        this.statusText.Text = "Item " + item + " changed";
    }

    /// <summary>Opens what a sub-entry refers to.</summary>
    public void bzx(int entry, int item, int quantity, string name)
    {
        this.statusText.Text = "Entry " + entry + ": " + quantity + " of item " + item + " (" + name + ")";
    }

    public void bzy(int order)
    {
        this.statusText.Text = "Order " + order + " added";
    }

    public void bzz(int order)
    {
        this.statusText.Text = "Order " + order + " updated";
    }

    public void caa(int delivery)
    {
        this.statusText.Text = "Delivery " + delivery + " added";
    }

    public void cab(int delivery)
    {
        this.statusText.Text = "Delivery " + delivery + " updated";
    }

    public void cac(int entry)
    {
        this.statusText.Text = "Entry " + entry + " changed";
    }
}
