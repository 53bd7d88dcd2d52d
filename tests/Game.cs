using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Text.RegularExpressions;

namespace Tests
{
    /// <summary>
    /// One game as the console player runs it, in its own load context so that the game's static
    /// state starts fresh. Commands go to the player; their output comes back.
    /// </summary>
    public sealed class Game : IDisposable
    {
        readonly Context context = new Context();
        readonly StringWriter output = new StringWriter();
        readonly dynamic player;
        public readonly string PrefsFile;
        readonly bool ownsPrefs;

        public Game(string prefsFile = null, int seed = 1)
        {
            ownsPrefs = prefsFile == null;
            PrefsFile = prefsFile ?? Path.Combine(Path.GetTempPath(), "wordgame-" + Guid.NewGuid() + ".json");
            Type type = context.LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "Player.dll")).GetType("Player.ConsolePlayer");
            player = Activator.CreateInstance(type, output, PrefsFile, seed);
        }

        /// <summary>A game whose saved PlayerPrefs already hold these whole numbers.</summary>
        public static Game Saved(params (string key, int value)[] ints)
        {
            string file = Path.Combine(Path.GetTempPath(), "wordgame-" + Guid.NewGuid() + ".json");
            File.WriteAllText(file, "{\"ints\":{" + string.Join(",", ints.Select(i => "\"" + i.key + "\":" + i.value)) + "},\"strings\":{}}");
            return new Game(file) { deletePrefs = true };
        }

        bool deletePrefs;

        /// <summary>Runs the commands and returns what they printed.</summary>
        public string Run(params string[] commands)
        {
            int start = output.GetStringBuilder().Length;
            foreach (string command in commands) player.Execute(command);
            return output.ToString().Substring(start);
        }

        public string Show() { return Run("show"); }

        public string Log { get { return output.ToString(); } }

        public bool Running { get { return player.Running; } }

        /// <summary>Calls a static member of a stand-in, as only a test may (for example to approve a purchase).</summary>
        public object Static(string type, string member, params object[] args)
        {
            Type t = context.Assemblies.Select(a => a.GetType(type)).First(x => x != null);
            MethodInfo method = t.GetMethod(member);
            if (method != null) return method.Invoke(null, args);
            FieldInfo field = t.GetField(member);
            if (args.Length > 0) field.SetValue(null, args[0]);
            return field.GetValue(null);
        }

        /// <summary>Opens level n from the main menu through its classroom door.</summary>
        public string StartLevel(int level)
        {
            return Run("wait 3", "click Play", "wait 4", "click Grade : " + ((level - 1) / 50 + 1), "click " + level, "wait 3");
        }

        /// <summary>Grid letters still to capture: letter to (column, row).</summary>
        public List<(char letter, int column, int row)> Letters()
        {
            return Regex.Matches(Show(), @"letter (\S) at column (-?\d+), row (-?\d+)(?! \(captured\))\r?$", RegexOptions.Multiline)
                .Select(m => (m.Groups[1].Value[0], int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value))).ToList();
        }

        /// <summary>The word of the level being played, as its title shows it.</summary>
        public string Word()
        {
            return Regex.Match(Show(), @"text IntroWord: '(\w+)'|text Title: (\w+)").Groups.Cast<Group>().Skip(1).First(g => g.Success).Value;
        }

        public int EraserColumn()
        {
            return int.Parse(Regex.Match(Show(), @"eraser at column (-?\d+)").Groups[1].Value);
        }

        /// <summary>Waits until the eraser stands under the column, then fires and lets the bullet fly.</summary>
        public string FireAt(int column)
        {
            for (int i = 0; i < 2000 && EraserColumn() != column; i++) Run("wait 0.02");
            return Run("click Fire", "wait 0.6");
        }

        /// <summary>Fires at each letter of the word in order.</summary>
        public string CaptureWord(string word)
        {
            string log = "";
            foreach (char c in word.ToUpper())
                log += FireAt(Letters().First(l => l.letter == c).column);
            return log;
        }

        public void Dispose()
        {
            if (Running) Run("quit");
            if (ownsPrefs || deletePrefs) File.Delete(PrefsFile);
        }

        class Context : AssemblyLoadContext
        {
            public Context() : base(true) { }

            protected override Assembly Load(AssemblyName name)
            {
                string path = Path.Combine(AppContext.BaseDirectory, name.Name + ".dll");
                return (name.Name == "Player" || name.Name == "Game" || name.Name == "Stubs") && File.Exists(path) ? LoadFromAssemblyPath(path) : null;
            }
        }
    }
}
