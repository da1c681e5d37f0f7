#!/usr/bin/env dotnet
#:include ../src/*.cs
#:include ../stubs/*.cs
using BrataRo;
using UnityEngine;

Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
var failed = 0;
void Check(bool passed, string job) => Console.WriteLine((passed ? "pass: " : $"FAIL {++failed}: ") + job);

var player = new GameObject("Player");
var start = new Vector3(1, 2, 3);
player.transform.position = start;
Check(SaveSystem.LoadPosition(player) == start, "unsaved position");
SaveSystem.SavePosition(player);
player.transform.position = default;
Check(SaveSystem.LoadPosition(player) == start, "saved position");
SaveSystem.SaveScore(40);
Check(SaveSystem.LoadScore() == 40, "saved score");
SaveSystem.Save();
Check(File.Exists("PlayerPrefs.txt"), "Save writes file");
Console.WriteLine($"{4 - failed} passed, {failed} failed");
return failed;
