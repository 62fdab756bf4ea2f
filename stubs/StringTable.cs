// Stand-in for the program's string table. The real table holds every literal of the code (SQL,
// column names, captions, messages, formats) in a hidden form; by the owner's rule it is not
// decoded or replaced with plain text. The lookup answers the id's digits, so each id stays
// distinct and the code's comparisons keep their meaning; statements built from them fail at the
// server.
using System.Globalization;

public static class StringTable
{
    public static string Get(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
