using UnityEngine;

/// <summary>
/// 掉落类已经移植到新的drop模块，这个类不再引用
/// </summary>
public class DropItem
{
    /// <summary>
    /// Fields hold only data here; no check keeps probality within 0 to 100.
    /// </summary>
    public Item item;
    /// <summary>
    /// 百分比0-100%
    /// </summary>
    public float probality;

    /// <summary>
    /// 文件名。0:普通;1:独立背景
    /// </summary>
    public string background;
}
