// The start: runs the game on the engine stand-in, one command a line from standard input.
// An optional argument names a file that keeps PlayerPrefs between runs.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        Commands.Start(args.Length > 0 ? args[0] : null);
        Console.WriteLine(Commands.State());
        string line;
        while (!Application.quit && (line = Console.ReadLine()) != null)
            Console.WriteLine(Commands.Run(line));
    }
}
