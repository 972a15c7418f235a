/// <summary>
/// The level UI implementation; the game's UI hands it in through ModelLevelUIController.
/// </summary>
public interface ModelLevelInterface
{
}
