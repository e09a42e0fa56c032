using System;

//Starts the game, then reads the player's presses from standard input, one a line.
Scene scene = new Scene();
// ReadLine gives null at end of input, which ends the loop.
scene.Start();
Console.WriteLine("Press 1 to 5 for a letter button, check or clear.");
Console.WriteLine(scene.Screen());

string line;
while ((line = Console.ReadLine()) != null)
{
    scene.Press(line.Trim());
    Console.WriteLine(scene.Screen());
}
