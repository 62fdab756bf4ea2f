using System.Windows.Forms;

/// <summary>The document area of the main window that holds an EntryPanel.</summary>
public sealed class EntryHost : Panel
{
    public EntryHost()
    {
        this.Name = StringTable.Get(-350180431);
        this.Dock = DockStyle.Fill;
    }

    /// <summary>The delivery was deleted.</summary>
    public void DeliveryDeleted(int delivery)
    {
        Database.SetStatus("Delivery " + delivery + " deleted");
    }

    /// <summary>The panel is leaving: its document button goes from the main window.</summary>
    public void PanelLeaving()
    {
        Database.Window.documentStrip.Controls.Remove(Database.Window.DocumentButtons[Database.Window.DocumentCount]);
        Database.Window.DocumentCount--;
    }
}
