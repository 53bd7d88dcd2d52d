// The console player's start: stands in for the Unity player. Options: --prefs FILE (where
// PlayerPrefs are kept, PlayerPrefs.json in the current folder by default), --seed N.
using System;

namespace Player
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string prefs = "PlayerPrefs.json";
            int seed = 1;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--prefs") prefs = args[i + 1];
                else if (args[i] == "--seed") seed = int.Parse(args[i + 1]);
            }
            ConsolePlayer player = new ConsolePlayer(Console.Out, prefs, seed);
            string line;
            while (player.Running && (line = Console.ReadLine()) != null)
                player.Execute(line);
            player.Execute("quit");
            return 0;
        }
    }
}
