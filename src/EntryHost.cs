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
    public void bqg(int delivery)
    {
        Database.chy("Delivery " + delivery + " deleted");
    }

    /// <summary>The panel is leaving: its document button goes from the main window.</summary>
    public void bqe()
    {
        Database.cge.documentStrip.Controls.Remove(Database.cge.byh[Database.cge.byb]);
        Database.cge.byb--;
    }
}
