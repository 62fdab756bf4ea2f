/// <summary>Type of EntryPanel's currentEntry field, which the panel declares and never uses.</summary>
public sealed class EntryRecord
{
}
