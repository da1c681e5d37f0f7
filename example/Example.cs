#!/usr/bin/env dotnet
#:include ../src/*.cs
#:include ../stubs/*.cs
using BrataRo;
using UnityEngine;

// Given "x y z score" it saves them; each run prints what loads.
var player = new GameObject("Player");
if (args.Length == 4)
{
    player.transform.position = new(float.Parse(args[0]), float.Parse(args[1]), float.Parse(args[2]));
    SaveSystem.SavePosition(player);
    SaveSystem.SaveScore(int.Parse(args[3]));
    SaveSystem.Save();
}
Console.WriteLine($"{SaveSystem.LoadPosition(player)} score {SaveSystem.LoadScore()}");
