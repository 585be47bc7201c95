/*
 * Xunit tests for the two-seat boat levels 2 to 5. Each level's winning order must clear with West
 * left empty, and the first crossing that breaks a level's rule must end the game. Two boarding
 * rules are also checked: bags cannot row on level 2, and a seat-2 passenger cannot also take seat
 * 1.
 */
using UnityEngine;
using Xunit;

public class TwoSeatTests
{
    /// <summary>
    /// The six names used by levels 2, 3 and 5 and by the rule-break theory, while level 4's win
    /// uses five names in its own order.
    /// </summary>
    static readonly string[] thievesAndBags = { "Thief1", "Thief2", "Thief3", "Moneybag1", "Moneybag2", "Moneybag3" };

    static BoatScene Load(int level, params string[] names)
    {
        Host.Load(level);
        return new BoatScene(names);
    }

    static void AssertCleared(BoatScene scene)
    {
        Assert.Contains("LevelClear", scene.levelClear.triggers);
        Assert.DoesNotContain("GameOver", scene.gameOver.triggers);
        Assert.Empty(GlobelValue.westcoastobject);
    }

    [Fact]
    public void Level2ThievesNeverOutweighedClears()
    {
        BoatScene scene = Load(2, thievesAndBags);
        // Thirteen crossings, and no West or East state along the way may break level 2's rule.
        scene.Play("Thief1+Moneybag1", "Thief1", "Thief3+Moneybag2", "Thief3", "Thief1+Thief2", "Thief1+Moneybag1",
            "Thief3+Moneybag3", "Thief2+Moneybag2", "Thief1+Thief2", "Thief3", "Thief3+Moneybag1", "Thief2", "Thief2+Moneybag2");
        AssertCleared(scene);
        Assert.Equal(16, GlobelValue.Val3);
        Assert.Equal(16, GlobelValue.Val4);
    }

    [Fact]
    public void Level3ThievesNeverOutnumberedClears()
    {
        BoatScene scene = Load(3, thievesAndBags);
        scene.Play("Moneybag1+Moneybag2", "Moneybag1", "Moneybag1+Moneybag3", "Moneybag1", "Thief1+Thief2", "Thief1+Moneybag2",
            "Thief1+Thief3", "Moneybag3", "Moneybag1+Moneybag3", "Moneybag1", "Moneybag1+Moneybag2");
        AssertCleared(scene);
    }

    [Fact]
    public void Level4NoTwoConsecutiveCodesClears()
    {
        BoatScene scene = Load(4, "Moneybag1", "Thief1", "Moneybag2", "Thief2", "Moneybag3");
        // The empty string sails with nobody aboard. East then holds its codes in arrival order:
        // 8, 10, 12, 9, 11.
        scene.Play("Thief1+Thief2", "Thief1", "Moneybag1+Moneybag2", "Moneybag2+Thief2", "Moneybag2+Moneybag3", "", "Thief1+Thief2");
        AssertCleared(scene);
        Assert.Equal(new object[] { "8", "10", "12", "9", "11" }, GlobelValue.eastcoastobject.ToArray());
    }

    [Fact]
    public void Level5CouplesClear()
    {
        BoatScene scene = Load(5, thievesAndBags);
        scene.Play("Moneybag1+Moneybag2", "Moneybag1", "Moneybag1+Moneybag3", "Moneybag1", "Thief2+Thief3", "Thief2+Moneybag2",
            "Thief1+Thief2", "Moneybag3", "Moneybag1+Moneybag3", "Moneybag1", "Moneybag1+Moneybag2");
        AssertCleared(scene);
    }

    // Level 2: West thieves 13 against bags 16. Level 3: two thieves against three bags. Level 4:
    // the empty boat leaves 8 to 12 together. Level 5: w1 is left with m2 and m3 without m1.
    [Theory]
    [InlineData(2, "Thief1")]
    [InlineData(3, "Thief1")]
    [InlineData(4, "")]
    [InlineData(5, "Thief1")]
    public void FirstCrossingThatBreaksTheLevelsRuleEndsTheGame(int level, string riders)
    {
        BoatScene scene = Load(level, thievesAndBags);
        scene.Play(riders);
        Assert.Contains("GameOver", scene.gameOver.triggers);
        Assert.False(GlobelValue.TimePause);
    }

    [Fact]
    public void BagsDoNotRowOnLevel2()
    {
        BoatScene scene = Load(2, thievesAndBags);
        scene.Board("Moneybag1");
        // Sail does nothing with only a bag aboard on level 2, so the boat is still on West.
        scene.Sail();
        Assert.Equal("West", GlobelValue.coastname);
    }

    [Fact]
    public void ASeat2PassengerCannotTakeSeat1Too()
    {
        BoatScene scene = Load(3, thievesAndBags);
        scene.Board("Thief1", "Moneybag1");
        scene.Unload(1);
        // The repeated Board of Moneybag1 must change nothing: seat 1 stays "none" and Moneybag1
        // stays in seat 2.
        scene.Board("Moneybag1");
        Assert.Equal("none", GlobelValue.objectname);
        Assert.Equal("Moneybag1", GlobelValue.objectname2);
        Assert.Equal(5, GlobelValue.WestCoast);
        Assert.Equal(2, GlobelValue.Val2);
    }
}
