using System;
using UnityEngine;

// The start: builds the scene named on the command line (Room or Bath), runs its first frame, then
// runs one typed command a line until the input ends or the game quits.
Scenes.Load(args.Length > 0 ? args[0] : "Room");
Engine.Step();
string line;
while (!Engine.Quit && (line = Console.ReadLine()) != null)
	Host.Run(line);
