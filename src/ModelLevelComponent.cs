/*
 * Builds a summary of one level from its full level message and a star count, and holds static
 * sprite names and prices for exchanging physical points. The constructor copies the id, icon,
 * physical cost and gift rewards from the message, asks it for the target text at the given star
 * count, and keeps the whole message in Full_Message. It reads ModelLevelCompleteManager.instance,
 * so that singleton must exist before any summary is built.
 */
using System.Collections.Generic;
/// <summary>
    /// 关卡基本信息
    /// </summary>
public class ModelLevelSimpleMessage
{
    public int id;
    public string iconSpriteName;
    public int starNumber;
    public string target;
    public int physicalConsumption;
    public List<Item> Gift_Package_Reward;

    public bool isOpen;
    public ModelLevelMessage Full_Message;

    public ModelLevelSimpleMessage(ModelLevelMessage message,int starNum)
    {
        id = message.levelID;
        iconSpriteName = message.iconSpriteName;
        starNumber = starNum;
        target = message.getTargetDescription(starNum);
        physicalConsumption = message.physicalConsumption;
        Gift_Package_Reward = message.getGiftPackageReward();
        Full_Message = message;
        // Set once at construction and not refreshed: if the next challenge level is 5, levels
        // with id up to 5 are open and level 6 is not.
        isOpen = ModelLevelCompleteManager.instance.NextChallengeLevel() >= id;
    }
}

public class ConstType
{
    //星星类型

    public static string LIANG_STAR = "gq_liangxingxing";
    public static string AN_STAR = "gq_anxingxing";
    public static string HEI_STAR = "gq_heixingxing";

    /// <summary>
    /// 剩余时间
    /// </summary>
    public static string PERMANENT_PHYSICAL = "无限";

    public static string WIN_SPRTENAME = "guanqiajiesuan_18";

    public static string LOSE_SPRITENAME = "guanqiajiesuan_1";

    //vipspritename
    public static string VIP_LINGQU_NAME = "gq_viplingqutext";
    public static string VIP_YILINGQU_NAME = "gq_vipyilingqutext";

    public static string c_lose_spriteName = "allstar_end_";

    /// <summary>
    /// 体力兑换金币一次价格
    /// </summary>
    public static int physical_coin_price = 2500;

    /// <summary>
    /// 体力兑换金币次数
    /// </summary>
    public static int physical_coin_number = 10;

    /// <summary>
    /// 体力兑换钻石价格
    /// </summary>
    public static int physical_diamond_price = 70;

}
