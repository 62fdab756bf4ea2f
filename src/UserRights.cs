using System.Configuration;

/// <summary>
/// The signed-in user's levels, 0 none, 1 view, 2 edit: czf orders, cze line sub-entries, czg
/// deliveries. Sign-in is not part of this program; the levels come from the settings.
/// </summary>
public sealed class UserRights
{
    public int czf = Level("OrderLevel");
    public int cze = Level("SubEntryLevel");
    public int czg = Level("DeliveryLevel");

    private static int Level(string name)
    {
        return (int)Database.dgb(ConfigurationManager.AppSettings[name]);
    }
}
