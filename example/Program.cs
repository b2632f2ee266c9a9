// The host's part, what the Unity player does: it starts at scene 0 and reads typed input, one
// command a line, until the input ends or the game quits.
using System;
using UnityEngine;

Host.Start();
string line;
while (!Player.Quitting && (line = Console.ReadLine()) != null)
    Host.Command(line);
