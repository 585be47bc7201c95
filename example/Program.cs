/*
 * Replays level 1's winning crossing order through a FarmScene and prints each tap with the bank
 * left, the bank reached and both banks' lists and counts. It ends by printing the level-clear
 * triggers and the saved stars.
 */
using System;
using System.Linq;
using UnityEngine;

// Plays level 1 (Sheep, Cabbage, Wolf, Dog) to its clear, printing each tap with the banks.
Host.Load(1);
FarmScene farm = new FarmScene("Sheep", "Cabbage", "Wolf", "Dog");
string[] crossings = { "Wolf", null, "Sheep", "Wolf", "Dog", null, "Cabbage", null, "Wolf" };
foreach (string animal in crossings)
{
    // Read before Cross so the printed line shows where the boat started.
    string from = GlobelValue.coastname;
    farm.Cross(animal);
    Console.WriteLine("{0,-8} {1} -> {2,-5} West [{3}] ({4})  East [{5}] ({6})",
        animal ?? "(empty)", from, GlobelValue.coastname,
        string.Join(", ", GlobelValue.westcoastobject.ToArray()), GlobelValue.WestCoast,
        string.Join(", ", GlobelValue.eastcoastobject.ToArray()), GlobelValue.Eastcoast);
}
Host.Frame();
Console.WriteLine("Triggers on the level-clear panel: " + string.Join(", ", farm.levelClear.triggers.Distinct()));
Console.WriteLine("Stars saved under ToTStar1: " + PlayerPrefs.GetFloat("ToTStar1"));
