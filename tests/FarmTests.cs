/*
 * Xunit tests that drive farm levels through FarmScene. A winning crossing order must fire
 * LevelClear, never fire GameOver and save three stars under ToTStar plus the level number. A
 * losing first crossing must fire one eating trigger and GameOver, and leave TimePause false.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// GlobelValue and PlayerPrefs are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FarmTests
{
    /// <summary>
    /// Crosses once per entry, with null meaning an empty boat, then advances one frame before the
    /// caller asserts.
    /// </summary>
    static void Play(FarmScene farm, params string[] crossings)
    {
        foreach (string animal in crossings)
        {
            farm.Cross(animal);
        }
        Host.Frame();
    }

    [Fact]
    public void Level1WinningOrderClearsAndSavesStars()
    {
        Host.Load(1);
        FarmScene farm = new FarmScene("Sheep", "Cabbage", "Wolf", "Dog");
        Play(farm, "Wolf", null, "Sheep", "Wolf", "Dog", null, "Cabbage", null, "Wolf");
        Assert.Contains("LevelClear", farm.levelClear.triggers);
        Assert.DoesNotContain("GameOver", farm.gameOver.triggers);
        Assert.Equal(3f, PlayerPrefs.GetFloat("ToTStar1"));
    }

    [Fact]
    public void Level1SheepFirstLeavesWolfWithDog()
    {
        Host.Load(1);
        FarmScene farm = new FarmScene("Sheep", "Cabbage", "Wolf", "Dog");
        Play(farm, "Sheep");
        Assert.Equal(new[] { "WWtoDW" }, farm.eating.triggers);
        Assert.Contains("GameOver", farm.gameOver.triggers);
        Assert.False(GlobelValue.TimePause);
        // The animals are checked only after ten more frames, so hiding them is expected to lag
        // behind the GameOver trigger.
        Host.Frames(10);
        Assert.False(farm.animals["Dog"].gameObject.activeSelf);
        Assert.False(farm.animals["Wolf"].gameObject.activeSelf);
    }

    [Fact]
    public void SceneLevel1WinningOrderClears()
    {
        // Build index 15 under the scene name Level1 is a three-animal farm, and its stars go
        // under ToTStar15 rather than ToTStar1.
        Host.Load(15, "Level1");
        FarmScene farm = new FarmScene("Sheep", "Cabbage", "Dog");
        Play(farm, "Sheep", null, "Cabbage", "Sheep", "Dog", null, "Sheep");
        Assert.Contains("LevelClear", farm.levelClear.triggers);
        Assert.DoesNotContain("GameOver", farm.gameOver.triggers);
        Assert.Equal(3f, PlayerPrefs.GetFloat("ToTStar15"));
    }

    [Fact]
    public void SceneLevel1DogFirstLeavesSheepWithCabbage()
    {
        Host.Load(15, "Level1");
        FarmScene farm = new FarmScene("Sheep", "Cabbage", "Dog");
        Play(farm, "Dog");
        Assert.Equal(new[] { "SWtoCW" }, farm.eating.triggers);
        Assert.Contains("GameOver", farm.gameOver.triggers);
        Assert.False(GlobelValue.TimePause);
    }
}
