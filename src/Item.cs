/// <summary>
/// A reward item, such as one in a level's gift package.
/// </summary>
public class Item
{
}
