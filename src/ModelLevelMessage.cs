using System;
using System.Collections.Generic;

/// <summary>
/// One level's full data, filled by whoever creates it.
/// </summary>
public class ModelLevelMessage
{
    public int levelID;
    public string iconSpriteName;
    public string Unit;
    public int levelType;
    public int physicalConsumption;
    public int limitTime;

    /// <summary>
    /// Target value for 1, 2 and 3 stars, in order.
    /// </summary>
    public int[] starTargets;
    public List<Item> giftPackageReward;

    public int getLimitTime()
    {
        return limitTime;
    }

    /// <summary>
    /// Goal text of the next star above starNum, or of the top star once starNum has reached it.
    /// </summary>
    public string getTargetDescription(int starNum)
    {
        return starTargets[Math.Min(starNum, starTargets.Length - 1)] + Unit;
    }

    public List<Item> getGiftPackageReward()
    {
        return giftPackageReward;
    }
}
