/*
 * Records a failed challenge: the achieved result number plus icon, unit, level type and time
 * limit copied from a level message.
 */
namespace MissionSystem
{
    public class ChallengeFailedResultMessage
    {
        public int targetPoint;
        public string spriteName;
        public string Unit;
        public int gameType;
        public int time;

        public ChallengeFailedResultMessage(ModelLevelMessage message, int resultNum)
        {
            // The passed-in result, not the message, supplies targetPoint.
            targetPoint = resultNum;
            spriteName = message.iconSpriteName;
            Unit = message.Unit;
            gameType = message.levelType;
            time = message.getLimitTime();
        }
    }
}
