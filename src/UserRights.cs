using System.Configuration;

/// <summary>
/// The signed-in user's levels, 0 none, 1 view, 2 edit: orders, line sub-entries and
/// deliveries. Sign-in is not part of this program; the levels come from the settings.
/// </summary>
public sealed class UserRights
{
    public int OrderLevel = Level("OrderLevel");
    public int SubEntryLevel = Level("SubEntryLevel");
    public int DeliveryLevel = Level("DeliveryLevel");

    private static int Level(string name)
    {
        return (int)Database.ParseNumber(ConfigurationManager.AppSettings[name]);
    }
}
