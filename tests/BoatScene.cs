using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The objects a two-seat boat level (2 to 10) holds, wired as its scene wires them: each passenger
/// carries Movetoboat2 and its own Animator and is tagged with its name; one ObjectMoveLeft per
/// bank; ObjectMovOut; GameSript; the clock; TimerCal on the timed levels.
/// </summary>
public class BoatScene
{
    static readonly string[] unloadOrder = { "Thief1", "Thief2", "Thief3", "Moneybag1", "Moneybag2", "Moneybag3", "Police", "Criminal" };

    public readonly Dictionary<string, Movetoboat2> passengers = new Dictionary<string, Movetoboat2>();
    public readonly ObjectMoveLeft west;
    public readonly ObjectMoveLeft east;
    public readonly ObjectMovOut unload;
    public readonly Animator gameOver;
    public readonly Animator levelClear;
    public readonly Text timeLeft;

    public BoatScene(params string[] names)
    {
        Dictionary<string, Animator> anims = new Dictionary<string, Animator>();
        foreach (string name in names)
        {
            Animator anim = Host.Add<Animator>(name, name);
            Movetoboat2 tap = anim.gameObject.AddComponent<Movetoboat2>();
            tap.objname = name;
            tap.obj = anim;
            passengers[name] = tap;
            anims[name] = anim;
        }
        gameOver = Host.Add<Animator>("GameOver");
        levelClear = Host.Add<Animator>("LevelClear");
        Animator dark = Host.Add<Animator>("Dark");
        Animator sandClock = Host.Add<Animator>("SandClock");
        west = Bank("West", dark, sandClock);
        east = Bank("East", dark, sandClock);

        unload = Host.Add<ObjectMovOut>("Unload");
        Animator[] seats = new Animator[unloadOrder.Length];
        for (int i = 0; i < seats.Length; i++)
        {
            seats[i] = anims.GetValueOrDefault(unloadOrder[i]);
        }
        unload.obj1 = seats[0]; unload.obj2 = seats[1]; unload.obj3 = seats[2]; unload.obj4 = seats[3];
        unload.obj5 = seats[4]; unload.obj6 = seats[5]; unload.obj7 = seats[6]; unload.obj8 = seats[7];

        GameSript game = Host.Add<GameSript>("Game");
        game.totalobject = names.Length;
        game.WinTotal = names.Length;
        game.lvlclear = levelClear;
        game.Dark = dark;

        Host.Clock(gameOver, dark);
        int level = Application.loadedLevel;
        if (level == 6 || level == 8 || level == 9)
        {
            TimerCal budget = Host.Add<TimerCal>("TimeBudget");
            budget.SandClock = sandClock;
            budget.Timeleft = timeLeft = Host.Add<Text>("TimeLeft");
        }
        Host.Start();
    }

    ObjectMoveLeft Bank(string coast, Animator dark, Animator sandClock)
    {
        ObjectMoveLeft bank = Host.Add<ObjectMoveLeft>(coast + "BoatButton");
        bank.coast = coast;
        bank.Boatanim = Host.Add<Animator>("Boat");
        bank.but = Host.Add<Animator>("BoatButtons");
        bank.GameOveranim = gameOver;
        bank.Dark = dark;
        bank.SandClock = sandClock;
        return bank;
    }

    /// <summary>Taps each rider on the boat's bank, the seat order being the tap order.</summary>
    public void Board(params string[] riders)
    {
        bool fromWest = GlobelValue.coastname == "West";
        foreach (string rider in riders)
        {
            Host.Tap(fromWest ? (System.Action)passengers[rider].ObjectMovement : passengers[rider].ObjectMovement2);
        }
    }

    /// <summary>The boat button of the bank the boat is at.</summary>
    public void Sail()
    {
        Host.Tap(GlobelValue.coastname == "West" ? (System.Action)west.MoveBoattoeast : east.MoveBoattowest);
    }

    /// <summary>The unload tap of one seat (1 or 2) on the bank the boat is at.</summary>
    public void Unload(int seat)
    {
        bool atWest = GlobelValue.coastname == "West";
        if (seat == 1)
        {
            Host.Tap(atWest ? (System.Action)unload.ObjectMovementout : unload.ObjectMovementout3);
        }
        else
        {
            Host.Tap(atWest ? (System.Action)unload.ObjectMovementout2 : unload.ObjectMovementout4);
        }
    }

    /// <summary>One crossing: the riders board, the boat sails, both seats unload.</summary>
    public void Cross(params string[] riders)
    {
        Board(riders);
        Sail();
        Unload(1);
        Unload(2);
    }

    /// <summary>Each crossing's riders, joined by '+', "" for the boat alone.</summary>
    public void Play(params string[] crossings)
    {
        foreach (string crossing in crossings)
        {
            Cross(crossing.Length == 0 ? new string[0] : crossing.Split('+'));
        }
        Host.Frame();
    }
}
