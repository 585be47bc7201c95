/*
 * Xunit tests for level 13, where eight characters reach East by way of an island. IslandScene
 * wires the character tap buttons, BoatMovement, the two return seats of MoveoutObject,
 * Recalobject and GameSript, and Play turns trip codes into taps. The full route must clear with
 * all eight on East and the East view shown. An emptied seat's return button must hide, and a lone
 * m1 trip to the island must end the game.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Level 13: object1..object8 stand for w1, m1, w2, m2, w3, m3, w4, m4; the boat's banks are
// 0 West, 1 the island, 2 East.
public class IslandTests
{
    class IslandScene
    {
        /// <summary>
        /// taps[i] is the button for object i+1, which Play indexes with the 1-based rider number.
        /// </summary>
        public readonly MovetoBoatN[] taps = new MovetoBoatN[8];
        public readonly BoatMovement boat;
        public readonly MoveoutObject unload;
        public readonly Animator gameOver;
        public readonly Animator levelClear;

        public IslandScene()
        {
            Host.Load(13);
            GameObject seat1 = Host.Object("ReturnSeat1");
            GameObject seat2 = Host.Object("ReturnSeat2");
            gameOver = Host.Add<Animator>("GameOver");
            levelClear = Host.Add<Animator>("LevelClear");
            Animator dark = Host.Add<Animator>("Dark");
            boat = Host.Add<BoatMovement>("BoatButtons");
            boat.ob1 = Host.Add<Animator>("Boat");
            boat.ob2 = Host.Add<Animator>("Camera");
            boat.buta = boat.gameObject.AddComponent<Animator>();
            boat.Dark = dark;
            boat.GameOveranim = gameOver;
            boat.Westob = Host.Object("WestView");
            boat.Centerob = Host.Object("IslandView");
            boat.Eastob = Host.Object("EastView");
            // All six bank buttons are one shared object, so the tests never tell them apart.
            boat.rebutn1 = boat.rebutn2 = boat.rebutn3 = boat.rebutn4 = boat.rebutn5 = boat.rebutn6 = Host.Object("BankButtons");
            unload = Host.Add<MoveoutObject>("Unload");
            // seat1 and seat2 are also every MovetoBoatN's retbut1 and retbut2, so boarding and
            // unloading show and hide one shared pair of return buttons.
            unload.itself = seat1;
            unload.itself2 = seat2;
            Animator[] characters = new Animator[8];
            GameObject[] buttons = new GameObject[8];
            for (int i = 0; i < 8; i++)
            {
                string name = "object" + (i + 1);
                characters[i] = Host.Add<Animator>(name, name);
                taps[i] = Host.Add<MovetoBoatN>(name + "Button");
                taps[i].obname = name;
                taps[i].ob = characters[i];
                // obb is the tap component's own object, and the same object is handed to unload
                // as obb1..obb8 and to recall as ob1..ob8.
                taps[i].obb = buttons[i] = taps[i].gameObject;
                taps[i].retbut1 = seat1;
                taps[i].retbut2 = seat2;
            }
            boat.ob3 = characters[0]; boat.ob4 = characters[1]; boat.ob5 = characters[2]; boat.ob6 = characters[3];
            boat.ob7 = characters[4]; boat.ob8 = characters[5]; boat.ob9 = characters[6]; boat.ob10 = characters[7];
            unload.obb1 = buttons[0]; unload.obb2 = buttons[1]; unload.obb3 = buttons[2]; unload.obb4 = buttons[3];
            unload.obb5 = buttons[4]; unload.obb6 = buttons[5]; unload.obb7 = buttons[6]; unload.obb8 = buttons[7];
            Recalobject recall = Host.Add<Recalobject>("Recall");
            recall.West = boat.Westob;
            recall.ob1 = buttons[0]; recall.ob2 = buttons[1]; recall.ob3 = buttons[2]; recall.ob4 = buttons[3];
            recall.ob5 = buttons[4]; recall.ob6 = buttons[5]; recall.ob7 = buttons[6]; recall.ob8 = buttons[7];
            GameSript game = Host.Add<GameSript>("Game");
            // Both totals are 8, and the clear is expected with all eight characters on East.
            game.totalobject = 8;
            game.WinTotal = 8;
            game.lvlclear = levelClear;
            game.Dark = dark;
            Host.Start();
            Host.Frame();
        }

        /// <summary>
        /// Each trip: "1+2>" taps object1 and object2 onto the boat, takes it one bank east ('<'
        /// one bank west) and unloads both seats there.
        /// </summary>
        public void Play(params string[] trips)
        {
            foreach (string trip in trips)
            {
                // Everything but the last character is split on '+'. So "3+5>" taps object3 then
                // object5, and "6<" taps object6 alone.
                foreach (string rider in trip.Substring(0, trip.Length - 1).Split('+'))
                {
                    Host.Tap(taps[int.Parse(rider) - 1].MoveonBoat);
                }
                // The cast gives both method groups of the conditional one delegate type. A
                // trailing '>' taps MovetoLeft, and any other character taps MovetoRight.
                Host.Tap(trip.EndsWith(">") ? (System.Action)boat.MovetoLeft : boat.MovetoRight);
                // Both seats are unloaded on every trip, even a one-rider trip whose second seat
                // is empty.
                Host.Tap(unload.objectmoveoutL);
                Host.Tap(unload.objectmoveoutR);
            }
            // The twelve frames run once after all trips, not after each one.
            Host.Frames(12);
        }
    }

    [Fact]
    public void Level13CouplesCrossByWayOfTheIsland()
    {
        IslandScene scene = new IslandScene();
        Assert.True(scene.boat.Westob.activeSelf);
        // Twenty-six trips that shuttle through the island, and no state along the way may trigger
        // GameOver.
        scene.Play("1+2>", "2<", "3+5>", "1<", "4+6>", "3+4>", "4<", "4+6>", "6<", "6<", "1+7>", "1<", "6+8>",
            "6+8>", "3<", "3+5>", "8<", "8<", "2+8>", "2<", "1+2>", "2+8>", "3<", "1+3>", "1<", "1+7>");
        Assert.Contains("LevelClear", scene.levelClear.triggers);
        Assert.Empty(scene.gameOver.triggers);
        Assert.Equal(8, GlobelValue.eastcoastobject.Count);
        Assert.True(scene.boat.Eastob.activeSelf);
        Assert.False(scene.boat.Westob.activeSelf);
    }

    [Fact]
    public void Level13ReturnButtonIsHiddenOnceItsSeatIsEmpty()
    {
        IslandScene scene = new IslandScene();
        // Only one character boards, so seat 2 is never filled and stays hidden.
        Host.Tap(scene.taps[0].MoveonBoat);
        Assert.True(scene.unload.itself.activeSelf);
        Host.Tap(scene.unload.objectmoveoutL);
        Host.Frame();
        Assert.False(scene.unload.itself.activeSelf);
        Assert.False(scene.unload.itself2.activeSelf);
    }

    [Fact]
    public void Level13M1AloneToTheIslandLeavesW1WithOtherMen()
    {
        IslandScene scene = new IslandScene();
        // Sending m1 alone leaves w1 on West with the other men, and the island view stays shown
        // after the loss.
        scene.Play("2>");
        Assert.Contains("GameOver", scene.gameOver.triggers);
        Assert.False(GlobelValue.TimePause);
        Assert.True(scene.boat.Centerob.activeSelf);
    }
}
