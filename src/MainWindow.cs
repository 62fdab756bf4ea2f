using System.Windows.Forms;

/// <summary>
/// The program's main window: a strip with a button for each open document (DocumentButtons[1..DocumentCount]), the
/// document area and a status line where the panels' notices appear.
/// </summary>
public sealed class MainWindow : Form
{
    public int DocumentCount;
    public Button[] DocumentButtons = new Button[2];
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
        this.DocumentButtons[1] = new Button { Text = documentName, AutoSize = true };
        this.documentStrip.Controls.Add(this.DocumentButtons[1]);
        this.DocumentCount = 1;
    }

    /// <summary>An item's stock or data changed.</summary>
    public void ItemChanged(int item)
    {
        this.statusText.Text = "Item " + item + " changed";
    }

    /// <summary>Opens what a sub-entry refers to.</summary>
    public void OpenEntry(int entry, int item, int quantity, string name)
    {
        this.statusText.Text = "Entry " + entry + ": " + quantity + " of item " + item + " (" + name + ")";
    }

    public void OrderAdded(int order)
    {
        this.statusText.Text = "Order " + order + " added";
    }

    public void OrderUpdated(int order)
    {
        this.statusText.Text = "Order " + order + " updated";
    }

    public void DeliveryAdded(int delivery)
    {
        this.statusText.Text = "Delivery " + delivery + " added";
    }

    public void DeliveryUpdated(int delivery)
    {
        this.statusText.Text = "Delivery " + delivery + " updated";
    }

    public void EntryChanged(int entry)
    {
        this.statusText.Text = "Entry " + entry + " changed";
    }
}
