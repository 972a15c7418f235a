/*
 * Checks how progress records parse, print, sort and reject bad lines. It also checks that level
 * summaries take their open flag from the shared manager and their goal text from the star
 * targets, and what a failed-challenge result copies. Level gives every test the targets 300, 600
 * and 900 with unit 分.
 */
using System;
using System.Collections.Generic;
using MissionSystem;
using Xunit;

public class ModelLevelTests
{
    static ModelLevelMessage Level(int id)
    {
        return new ModelLevelMessage
        {
            levelID = id, iconSpriteName = "icon" + id, Unit = "分", levelType = 1, physicalConsumption = 5,
            limitTime = 60, starTargets = new[] { 300, 600, 900 }, giftPackageReward = new List<Item> { new Item() }
        };
    }

    [Fact]
    public void RecordReadsBackFromItsLine()
    {
        ModelLevelCompleteMessage record = new ModelLevelCompleteMessage("3,1,2,450");
        Assert.Equal("3,1,2,450", record.ToString());
        Assert.Equal("关卡ID：3\t是否开启：True\t已获得星星数：2\t最好成绩：450", record.showMessage());
        // An unlock field of 2 is expected to read back as 0, while the star and best fields pass
        // through.
        Assert.Equal("4,0,0,0", new ModelLevelCompleteMessage("4,2,0,0").ToString());
    }

    [Fact]
    public void RecordRejectsBadLines()
    {
        // Three fields are one too few, and a non-numeric star count fails number parsing.
        Assert.Throws<IndexOutOfRangeException>(() => new ModelLevelCompleteMessage("3,1,2"));
        Assert.Throws<FormatException>(() => new ModelLevelCompleteMessage("3,1,x,450"));
    }

    [Fact]
    public void RecordsSortByLevel()
    {
        List<ModelLevelCompleteMessage> records = new List<ModelLevelCompleteMessage>
        {
            new ModelLevelCompleteMessage("3,0,0,0"), new ModelLevelCompleteMessage("1,1,3,900"), new ModelLevelCompleteMessage("2,1,1,300")
        };
        records.Sort();
        Assert.Equal(new[] { 1, 2, 3 }, records.ConvertAll(r => r.LevelID));

        List<object> mixed = new List<object> { new ModelLevelCompleteMessage(1, true), "1,1,0,0" };
        // List.Sort wraps the ArgumentException from comparing a record with a string in an
        // InvalidOperationException, so the message sits on the inner exception.
        Exception error = Assert.Throws<InvalidOperationException>(() => mixed.Sort()).InnerException;
        Assert.Equal("obj", Assert.IsType<ArgumentException>(error).Message);
    }

    [Fact]
    public void SummaryIsOpenUpToTheHighestUnlockedLevel()
    {
        List<ModelLevelCompleteMessage> records = ModelLevelCompleteManager.instance.completeMessages;
        // The manager is one static instance, so the test empties its records before and after
        // use. With no records the highest unlocked level is 0, and level 1 stays closed.
        records.Clear();
        Assert.False(new ModelLevelSimpleMessage(Level(1), 0).isOpen);

        records.AddRange(new[] { new ModelLevelCompleteMessage("2,1,0,0"), new ModelLevelCompleteMessage("1,1,3,900"), new ModelLevelCompleteMessage("3,0,0,0") });
        ModelLevelMessage level = Level(2);
        ModelLevelSimpleMessage summary = new ModelLevelSimpleMessage(level, 0);
        ModelLevelSimpleMessage beyond = new ModelLevelSimpleMessage(Level(3), 0);
        // The later asserts still pass after this clear, so isOpen is fixed when the summary is
        // built. Level 2 is the highest unlocked record, and record 3's unlock flag is 0.
        records.Clear();

        Assert.True(summary.isOpen);
        Assert.Equal("icon2", summary.iconSpriteName);
        Assert.Equal("300分", summary.target);
        Assert.Equal(5, summary.physicalConsumption);
        Assert.Same(level.giftPackageReward, summary.Gift_Package_Reward);
        Assert.Same(level, summary.Full_Message);
        Assert.False(beyond.isOpen);
    }

    [Fact]
    public void GoalTextStopsAtTheTopStar()
    {
        // Two stars gives Math.Min(2, 2) = 2 and three gives Math.Min(3, 2) = 2, so both show 900.
        Assert.Equal("900分", new ModelLevelSimpleMessage(Level(1), 2).target);
        Assert.Equal("900分", new ModelLevelSimpleMessage(Level(1), 3).target);
    }

    [Fact]
    public void FailedChallengeShowsTargetAndLevel()
    {
        ChallengeFailedResultMessage result = new ChallengeFailedResultMessage(Level(2), 900);
        Assert.Equal(900, result.targetPoint);
        Assert.Equal("icon2", result.spriteName);
        Assert.Equal("分", result.Unit);
        Assert.Equal(1, result.gameType);
        Assert.Equal(60, result.time);
    }
}
