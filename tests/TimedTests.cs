/*
 * Xunit tests for the timed levels 6, 8 and 9, where each crossing spends time and timeLeft shows
 * what remains. A correct order must clear with the expected time left. One crossing too many must
 * fire GameOver, leave TimePause false and show 0.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TimedTests
{
    static BoatScene Load(int level, params string[] names)
    {
        Host.Load(level);
        return new BoatScene(names);
    }

    static void AssertCleared(BoatScene scene, string timeLeft)
    {
        Assert.Contains("LevelClear", scene.levelClear.triggers);
        Assert.DoesNotContain("GameOver", scene.gameOver.triggers);
        Assert.Equal(timeLeft, scene.timeLeft.text);
    }

    static void AssertOutOfTime(BoatScene scene)
    {
        Assert.Contains("GameOver", scene.gameOver.triggers);
        Assert.False(GlobelValue.TimePause);
        Assert.Equal("0", scene.timeLeft.text);
    }

    [Fact]
    public void Level6CrossesInExactlySeventeen()
    {
        BoatScene scene = Load(6, "Thief1", "Thief2", "Moneybag1", "Moneybag2");
        // Five crossings in this order spend exactly the 17 that level 6 allows, leaving 0.
        scene.Play("Thief1+Moneybag1", "Moneybag1", "Thief2+Moneybag2", "Thief1", "Thief1+Moneybag1");
        AssertCleared(scene, "0");
        Assert.Equal(17f, GlobelValue.consumerTimer);
    }

    [Fact]
    public void Level6SlowestThiefOverAndBackRunsOutOfTime()
    {
        BoatScene scene = Load(6, "Thief1", "Thief2", "Moneybag1", "Moneybag2");
        // One trip by Thief2 fits the limit, but the trip back exceeds it.
        scene.Play("Thief2");
        Assert.Empty(scene.gameOver.triggers);
        scene.Play("Thief2");
        AssertOutOfTime(scene);
    }

    [Fact]
    public void Level8ClearsInNineCrossingsWithMoneybag3RowingBackAlone()
    {
        BoatScene scene = Load(8, "Thief1", "Thief2", "Moneybag1", "Moneybag2", "Moneybag3");
        scene.Play("Moneybag1+Moneybag2", "Moneybag1");
        // Board, Sail and Unload split a crossing so Thief2 and Moneybag3 go over together. After
        // seat 1 is unloaded, Moneybag3 rows back alone and is unloaded from seat 2.
        scene.Board("Thief2", "Moneybag3");
        scene.Sail();
        scene.Unload(1);
        scene.Sail();
        scene.Unload(2);
        scene.Play("Moneybag1+Moneybag3", "Moneybag1", "Thief1", "Moneybag2", "Moneybag1+Moneybag2");
        AssertCleared(scene, "0");
    }

    [Fact]
    public void Level8NineCrossingsWithoutEveryoneAcrossRunOutOfTime()
    {
        BoatScene scene = Load(8, "Thief1", "Thief2", "Moneybag1", "Moneybag2", "Moneybag3");
        // Eight shuttles of Moneybag1 stay within the limit, and the ninth crossing runs out
        // because the level is not finished.
        scene.Play(Enumerable.Repeat("Moneybag1", 8).ToArray());
        Assert.Empty(scene.gameOver.triggers);
        scene.Play("Moneybag1");
        AssertOutOfTime(scene);
    }

    [Fact]
    public void Level8BoatDoesNotSailEmptyAfterMoneybag3IsUnloaded()
    {
        BoatScene scene = Load(8, "Thief1", "Thief2", "Moneybag1", "Moneybag2", "Moneybag3");
        scene.Play("Thief2+Moneybag3");
        // Once Thief2 and Moneybag3 are unloaded the boat is empty, so Sail leaves it on East and
        // totalTime stays at 16.
        scene.Sail();
        Assert.Equal("East", GlobelValue.coastname);
        Assert.Equal(16, GlobelValue.totalTime);
    }

    [Fact]
    public void Level9CrossesWithOneToSpare()
    {
        BoatScene scene = Load(9, "Moneybag1", "Thief1", "Moneybag2", "Thief2", "Moneybag3");
        // Seven crossings finish with 1 to spare, which is shown as "1".
        scene.Play("Thief1+Moneybag1", "Moneybag1", "Thief2+Moneybag3", "Thief1", "Thief1+Moneybag1", "Moneybag1", "Moneybag2+Moneybag1");
        AssertCleared(scene, "1");
    }

    [Fact]
    public void Level9SlowestBagThreeTimesRunsOutOfTime()
    {
        BoatScene scene = Load(9, "Moneybag1", "Thief1", "Moneybag2", "Thief2", "Moneybag3");
        // Two Moneybag3 crossings fit the limit, and the third does not.
        scene.Play("Moneybag3", "Moneybag3");
        Assert.Empty(scene.gameOver.triggers);
        scene.Play("Moneybag3");
        AssertOutOfTime(scene);
    }
}
