/*
 * Xunit tests for the three-helicopter fuel levels 11 and 12. HeliScene builds and wires the
 * helicopters, the give and receive toggles, FuelTRansfer and GameScript2, and Play turns short
 * move codes into taps. A winning sequence must fire LevelClear with no GameOver and leave each
 * helicopter's step count where expected. Running a tank dry away from base must fire GameOver
 * with TimePause false, and the fuel labels must show the drained tank.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HeliTests
{
    /// <summary>The objects a helicopter level holds, wired as its scene wires them.</summary>
    class HeliScene
    {
        /// <summary>
        /// Index i holds helicopter i+1 and its toggles, so the move codes use 1-based digits.
        /// </summary>
        public readonly HeliMov[] helis = new HeliMov[3];
        public readonly Toggle[] givers = new Toggle[3];
        public readonly Toggle[] receivers = new Toggle[3];
        public readonly FuelTRansfer fuel;
        public readonly Animator gameOver;
        public readonly Animator levelClear;

        public HeliScene(int level, int winTotal)
        {
            Host.Load(level);
            gameOver = Host.Add<Animator>("GameOver");
            levelClear = Host.Add<Animator>("LevelClear");
            Animator dark = Host.Add<Animator>("Dark");
            for (int i = 0; i < 3; i++)
            {
                helis[i] = Host.Add<HeliMov>("Helicopter" + (i + 1));
                helis[i].Heliname = "Helicopter" + (i + 1);
                helis[i].Helianim = helis[i].gameObject.AddComponent<Animator>();
                helis[i].Lock1 = Host.Object("Lock1");
                helis[i].Lock2 = Host.Object("Lock2");
                helis[i].winflag = Host.Object("WinFlag");
                givers[i] = Host.Add<Toggle>("Give" + (i + 1));
                receivers[i] = Host.Add<Toggle>("Receive" + (i + 1));
            }
            fuel = Host.Add<FuelTRansfer>("Fuel");
            // t1 to t3 are the giver toggles and t4 to t6 the receivers, each in helicopter order.
            fuel.t1 = givers[0]; fuel.t2 = givers[1]; fuel.t3 = givers[2];
            fuel.t4 = receivers[0]; fuel.t5 = receivers[1]; fuel.t6 = receivers[2];
            fuel.fuel1 = Host.Add<Text>("Fuel1");
            fuel.fuel2 = Host.Add<Text>("Fuel2");
            fuel.fuel3 = Host.Add<Text>("Fuel3");
            fuel.Dark = dark;
            fuel.GameOveranim = gameOver;
            GameScript2 game = Host.Add<GameScript2>("Game");
            game.WinTotal = winTotal;
            game.Dark = dark;
            game.lvlclear = levelClear;
            Host.Start();
            Host.Frame();
        }

        /// <summary>
        /// Each move: "E1" flies helicopter 1 a step east, "W1" a step west, "G12" picks 1 as the
        /// giver and 2 as the receiver on the toggles and taps transfer.
        /// </summary>
        public void Play(params string[] moves)
        {
            foreach (string move in moves)
            {
                // The second character picks the helicopter. For example, "G13" gives heli 0, and
                // move[2] then gives receiver index 2.
                int heli = move[1] - '1';
                if (move[0] == 'E')
                {
                    Host.Tap(helis[heli].MoveLeft);
                }
                else if (move[0] == 'W')
                {
                    Host.Tap(helis[heli].MoveRight);
                }
                else
                {
                    // Any first character other than E or W is treated as a transfer. Exactly one
                    // giver and one receiver end up on, and a code like "G11" would turn on both
                    // toggles of the same helicopter.
                    for (int i = 0; i < 3; i++)
                    {
                        givers[i].isOn = i == heli;
                        receivers[i].isOn = i == move[2] - '1';
                    }
                    Host.Frame();
                    Host.Tap(fuel.transferfuel);
                }
            }
        }
    }

    /// <summary>
    /// Winning level 11 route for WinTotal 4. The tests expect it to end with every helicopter back
    /// at step 0 and Lock2 shown.
    /// </summary>
    static readonly string[] level11Win =
    {
        "E1", "E2", "G12", "G12", "E2", "E3", "G13", "G13", "W1", "E3", "G23", "G23", "E3", "E3",
        "W3", "W3", "G23", "G23", "W2", "W2", "W3", "W3",
    };

    [Fact]
    public void Level11BringsOnePersonBackWithAllThreeHome()
    {
        HeliScene scene = new HeliScene(11, 4);
        scene.Play(level11Win);
        Assert.Contains("LevelClear", scene.levelClear.triggers);
        Assert.Empty(scene.gameOver.triggers);
        Assert.Equal(new[] { 0, 0, 0 }, new[] { GlobelValue.Hel1stepno, GlobelValue.Hel2stepno, GlobelValue.Hel3stepno });
        Assert.True(scene.helis[2].Lock2.activeSelf);
    }

    [Fact]
    public void Level11RescueIsCountedOnceWhenBroughtHome()
    {
        HeliScene scene = new HeliScene(11, 4);
        scene.Play(level11Win);
        // Flying helicopter 3 out and back after the win must not raise WestCoast past 4, so a
        // return home counts a rescue once.
        scene.Play("E3", "W3");
        Assert.Equal(4, GlobelValue.WestCoast);
    }

    [Fact]
    public void Level11EmptyTankAwayFromBaseEndsTheGame()
    {
        HeliScene scene = new HeliScene(11, 4);
        // Four east steps of helicopter 1 alone show Lock1 but no GameOver. The fifth step, back
        // west, ends the game with fuel1 at 0 while the others still hold 200.
        scene.Play("E1", "E1", "E1", "E1");
        Assert.Empty(scene.gameOver.triggers);
        Assert.True(scene.helis[0].Lock1.activeSelf);
        scene.Play("W1");
        Assert.Contains("GameOver", scene.gameOver.triggers);
        Assert.False(GlobelValue.TimePause);
        Assert.Equal(new[] { "0", "200", "200" }, new[] { scene.fuel.fuel1.text, scene.fuel.fuel2.text, scene.fuel.fuel3.text });
    }

    [Fact]
    public void Level12BringsAllThreeAcross()
    {
        HeliScene scene = new HeliScene(12, 3);
        // WinTotal is 3 here. G21 refuels helicopter 1 from helicopter 2 mid-route, and all three
        // finish at step 4.
        scene.Play("E1", "E2", "G12", "G12", "E2", "E3", "G13", "W1", "E1", "E1", "G21", "E1", "E1",
            "E2", "E2", "E3", "E3", "E3");
        Assert.Contains("LevelClear", scene.levelClear.triggers);
        Assert.Empty(scene.gameOver.triggers);
        Assert.Equal(new[] { 4, 4, 4 }, new[] { GlobelValue.Hel1stepno, GlobelValue.Hel2stepno, GlobelValue.Hel3stepno });
    }

    [Fact]
    public void Level12ThreeStepsWithoutATransferEmptyTheTank()
    {
        HeliScene scene = new HeliScene(12, 3);
        // With no transfer, three steps take fuel2 from 300 to 0 while fuel1 and fuel3 stay at
        // 300.
        scene.Play("E2", "E2", "E2");
        Assert.Contains("GameOver", scene.gameOver.triggers);
        Assert.Equal(new[] { "300", "0", "300" }, new[] { scene.fuel.fuel1.text, scene.fuel.fuel2.text, scene.fuel.fuel3.text });
    }
}
