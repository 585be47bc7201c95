using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The objects a farm scene holds (level 1, or the scene "Level1" without the wolf), with their
/// inspector fields set as the scene sets them. Each tap is followed by one frame.
/// </summary>
public class FarmScene
{
    public readonly Dictionary<string, Movtoboat> animals = new Dictionary<string, Movtoboat>();
    public readonly boatmove west;
    public readonly boatmove east;
    public readonly MovoutofBoat unload;
    public readonly Animator eating;
    public readonly Animator gameOver;
    public readonly Animator levelClear;

    public FarmScene(params string[] names)
    {
        Dictionary<string, Animator> anims = new Dictionary<string, Animator>();
        foreach (string name in names)
        {
            Animator anim = Host.Add<Animator>(name);
            Movtoboat tap = anim.gameObject.AddComponent<Movtoboat>();
            tap.name = name;
            tap.objanim = anim;
            animals[name] = tap;
            anims[name] = anim;
        }
        eating = Host.Add<Animator>("Eating");
        gameOver = Host.Add<Animator>("GameOver");
        levelClear = Host.Add<Animator>("LevelClear");
        Animator dark = Host.Add<Animator>("Dark");
        Animator boat = Host.Add<Animator>("Boat");
        Animator buttons = Host.Add<Animator>("BoatButtons");
        west = Bank("West", anims, boat, buttons, dark);
        east = Bank("East", anims, boat, buttons, dark);

        unload = Host.Add<MovoutofBoat>("Unload");
        unload.Sheepanim = anims.GetValueOrDefault("Sheep");
        unload.Cabbageanim = anims.GetValueOrDefault("Cabbage");
        unload.Wolfanim = anims.GetValueOrDefault("Wolf");
        unload.Dog = anims.GetValueOrDefault("Dog");

        GameSript game = Host.Add<GameSript>("Game");
        game.totalobject = names.Length;
        game.WinTotal = names.Length;
        game.lvlclear = levelClear;
        game.Dark = dark;

        Host.Clock(gameOver, dark);
        Host.Add<LoadScipt>("Menu");
        Host.Start();
    }

    boatmove Bank(string coast, Dictionary<string, Animator> anims, Animator boat, Animator buttons, Animator dark)
    {
        boatmove bank = Host.Add<boatmove>(coast + "BoatButton");
        bank.coast = coast;
        bank.boatanim = boat;
        bank.but = buttons;
        bank.Dark = dark;
        bank.GameOveranim = gameOver;
        bank.GameEating = eating;
        bank.Sheep = anims.GetValueOrDefault("Sheep");
        bank.Wolf = anims.GetValueOrDefault("Wolf");
        bank.Cabage = anims.GetValueOrDefault("Cabbage");
        bank.Dog = anims.GetValueOrDefault("Dog");
        bank.ob1 = bank.Cabage?.gameObject;
        bank.ob2 = bank.Sheep?.gameObject;
        bank.ob3 = bank.Wolf?.gameObject;
        bank.ob4 = bank.Dog?.gameObject;
        return bank;
    }

    /// <summary>
    /// Takes the animal across from the boat's bank (or the boat alone, with null): the tap on the
    /// animal, the boat button of that bank, then the unload tap on the far bank.
    /// </summary>
    public void Cross(string animal)
    {
        bool fromWest = GlobelValue.coastname == "West";
        if (animal != null)
        {
            Host.Tap(fromWest ? (System.Action)animals[animal].Movetoboate : animals[animal].Movetoboatw);
        }
        Host.Tap(fromWest ? (System.Action)west.Boatmovetoeast : east.Boatmovetowest);
        if (animal != null)
        {
            Host.Tap(fromWest ? (System.Action)unload.MoveOutofboate : unload.MoveOutofboatw);
        }
    }
}
