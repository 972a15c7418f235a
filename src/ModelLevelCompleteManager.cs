using System.Collections.Generic;
using MissionSystem;

/// <summary>
/// The player's level progress, one manager shared by the game.
/// </summary>
public class ModelLevelCompleteManager
{
    public static ModelLevelCompleteManager instance = new ModelLevelCompleteManager();

    /// <summary>
    /// Progress records, filled by the caller from saved "id,unlocked,stars,best" lines.
    /// </summary>
    public List<ModelLevelCompleteMessage> completeMessages = new List<ModelLevelCompleteMessage>();

    /// <summary>
    /// Highest LevelID among the unlocked records, 0 when there is none.
    /// </summary>
    public int NextChallengeLevel()
    {
        int next = 0;
        foreach (ModelLevelCompleteMessage message in completeMessages)
        {
            if (message.CanChallenge && message.LevelID > next)
                next = message.LevelID;
        }
        return next;
    }
}
