/*
 * Reads saved progress lines from the command-line arguments into the shared manager's record
 * list, sorts them and prints each one. It then prints a summary line for each configured level
 * and one failed-challenge result. The level summaries below read the records added here to decide
 * whether a level is open.
 */
using System;
using System.Collections.Generic;
using MissionSystem;

// The game's part: saved progress lines "id,unlocked,stars,best" come in as arguments.
List<ModelLevelCompleteMessage> records = ModelLevelCompleteManager.instance.completeMessages;
// Each argument must hold four comma-separated fields. A short line or a non-number throws and
// ends the program.
foreach (string line in args)
    records.Add(new ModelLevelCompleteMessage(line));
// Sorting orders the records by LevelID, so the printout runs from the lowest level up.
records.Sort();
foreach (ModelLevelCompleteMessage record in records)
    Console.WriteLine(record.showMessage() + "\t" + record.ToString());

// Where the game's level configuration would hand its levels in.
ModelLevelMessage[] levels =
{
    new ModelLevelMessage { levelID = 1, iconSpriteName = "gq_level_1", Unit = "分", levelType = 0, physicalConsumption = 5,
        limitTime = 60, starTargets = new[] { 300, 600, 900 }, giftPackageReward = new List<Item> { new Item() } },
    new ModelLevelMessage { levelID = 2, iconSpriteName = "gq_level_2", Unit = "分", levelType = 0, physicalConsumption = 5,
        limitTime = 90, starTargets = new[] { 500, 1000, 1500 }, giftPackageReward = new List<Item> { new Item(), new Item() } },
    new ModelLevelMessage { levelID = 3, iconSpriteName = "gq_level_3", Unit = "个", levelType = 1, physicalConsumption = 8,
        limitTime = 120, starTargets = new[] { 20, 40, 60 }, giftPackageReward = new List<Item>() },
};

foreach (ModelLevelMessage level in levels)
{
    // Find returns null for a level with no saved record, and the next line turns that into zero
    // stars.
    ModelLevelCompleteMessage record = records.Find(r => r.LevelID == level.levelID);
    ModelLevelSimpleMessage summary = new ModelLevelSimpleMessage(level, record == null ? 0 : record.StarNum);
    Console.WriteLine("level " + summary.id + "  icon " + summary.iconSpriteName + "  stars " + summary.starNumber
        + "  goal " + summary.target + "  stamina " + summary.physicalConsumption
        + "  rewards " + summary.Gift_Package_Reward.Count + "  " + (summary.isOpen ? "open" : "locked"));
}

ModelLevelMessage failed = levels[2];
// Level 3's last star target is 60, so the result reports target 60 and time 120.
ChallengeFailedResultMessage result = new ChallengeFailedResultMessage(failed, failed.starTargets[failed.starTargets.Length - 1]);
Console.WriteLine("challenge failed: target " + result.targetPoint + "  sprite " + result.spriteName + "  unit " + result.Unit
    + "  game type " + result.gameType + "  time " + result.time);
