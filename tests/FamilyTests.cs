using UnityEngine;
using Xunit;

// Level 7: Police p, Criminal c, Thief1 w1, Thief2 w2, Moneybag1 c1w1, Moneybag2 c2w1,
// Moneybag3 c1w2, Thief3 c2w2. Level 10: Thief1 Mo, Thief2 Do, Moneybag2 Ca, Moneybag3 El.
public class FamilyTests
{
    static BoatScene Level7()
    {
        Host.Load(7);
        return new BoatScene("Police", "Criminal", "Thief1", "Thief2", "Thief3", "Moneybag1", "Moneybag2", "Moneybag3");
    }

    static BoatScene Level10()
    {
        Host.Load(10);
        return new BoatScene("Thief1", "Thief2", "Moneybag2", "Moneybag3");
    }

    static void AssertGameOver(BoatScene scene)
    {
        Assert.Contains("GameOver", scene.gameOver.triggers);
        Assert.False(GlobelValue.TimePause);
    }

    [Fact]
    public void Level7FamilyCrossesWithTheCriminalAlwaysGuarded()
    {
        BoatScene scene = Level7();
        scene.Play("Police+Criminal", "Police", "Police+Moneybag1", "Police+Criminal", "Thief1+Moneybag2", "Thief1",
            "Thief1+Thief2", "Thief2", "Police+Criminal", "Thief1", "Thief1+Thief2", "Thief2", "Thief2+Moneybag3",
            "Police+Criminal", "Police+Thief3", "Police", "Police+Criminal");
        Assert.Contains("LevelClear", scene.levelClear.triggers);
        Assert.DoesNotContain("GameOver", scene.gameOver.triggers);
        Assert.Empty(GlobelValue.westcoastobject);
        Assert.Equal(8, GlobelValue.eastcoastobject.Count);
    }

    [Fact]
    public void Level7PoliceAloneLeavesTheCriminalWithTheFamily()
    {
        BoatScene scene = Level7();
        scene.Play("Police");
        AssertGameOver(scene);
    }

    [Fact]
    public void Level7BoardingAndSteppingOffKeepsTheBankLists()
    {
        BoatScene scene = Level7();
        scene.Board("Thief1");
        scene.Unload(1);
        scene.Board("Police");
        scene.Unload(1);
        Assert.Equal(new object[] { "p", "c", "w1", "w2", "c1w1", "c2w1", "c1w2", "c2w2" }, GlobelValue.westcoastobject.ToArray());
        scene.Play("Police");
        AssertGameOver(scene);
    }

    // The last crossing leaves the criminal with c1w1 alone on the West bank.
    [Fact]
    public void Level7CriminalLeftWithASonStopsTheClock()
    {
        BoatScene scene = Level7();
        scene.Play("Police+Criminal", "Police", "Police+Moneybag3", "Police+Criminal", "Thief2+Thief3", "Thief2",
            "Thief1+Thief2", "Thief1", "Police+Criminal", "Thief2", "Thief1+Thief2", "Police+Criminal");
        Assert.Empty(scene.gameOver.triggers);
        scene.Play("Police+Moneybag2");
        AssertGameOver(scene);
    }

    [Fact]
    public void Level10ClearsWithCaAndElFirst()
    {
        BoatScene scene = Level10();
        scene.Play("Moneybag2+Moneybag3", "", "Thief1+Thief2");
        Assert.Contains("LevelClear", scene.levelClear.triggers);
        Assert.DoesNotContain("GameOver", scene.gameOver.triggers);
        Assert.Equal(new object[] { "Ca", "El", "Mo", "Do" }, GlobelValue.eastcoastobject.ToArray());
    }

    // Mo alone leaves Ca with Do; Ca and Mo (in seat 2) leave Do with El; Mo and Do (in seat 2)
    // leave Ca with El, which is safe.
    [Theory]
    [InlineData("Thief1", true)]
    [InlineData("Moneybag2+Thief1", true)]
    [InlineData("Thief1+Thief2", false)]
    public void Level10FirstCrossingIsJudgedOnWhoStaysBehind(string riders, bool lost)
    {
        BoatScene scene = Level10();
        scene.Play(riders);
        Assert.Equal(lost, scene.gameOver.triggers.Contains("GameOver"));
    }
}
