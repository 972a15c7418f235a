/// <summary>
/// Holds one static ModelLevelInterface shared by all callers; it is null until something assigns
/// it.
/// </summary>
public class ModelLevelUIController
{
    private static ModelLevelInterface modelLevelImpl;
    public static ModelLevelInterface ModelLevelImpl
    {
        get
        {
            return modelLevelImpl;
        }
        set
        {
            modelLevelImpl = value;
        }
    }
}
