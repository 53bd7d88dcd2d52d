// Part of the console player that stands in for the Unity player: reads commands (show, click,
// key, wait, quit), runs the frames on a fixed step and shows what a player would see.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    public class ConsolePlayer
    {
        /// <summary>
        /// Every frame advances the clock by exactly this step, unlike a Unity player, whose
        /// deltaTime follows real frame time.
        /// </summary>
        const float Step = 1f / 60f;
        readonly TextWriter output;
        bool running = true;

        public ConsolePlayer(TextWriter output, string prefsFile, int seed)
        {
            this.output = output;
            Engine.Out = output;
            PlayerPrefs.UseFile(prefsFile);
            UnityEngine.Random.InitState(seed);
            Resources.Root = Path.Combine(Path.GetDirectoryName(typeof(GameManager).Assembly.Location), "Resources");
            Prefabs.Register();
            Engine.RegisterScene("MainMenu", MainMenuScene.Build);
            Engine.RegisterScene("Gameplay", GameplayScene.Build);
            Engine.LoadNow("MainMenu");
            Engine.Frame(Step);
        }

        public bool Running { get { return running; } }

        /// <summary>Runs one command line; false once the game has quit.</summary>
        public bool Execute(string line)
        {
            if (!running) return false;
            string[] parts = line.Trim().Split(' ', 2);
            string argument = parts.Length > 1 ? parts[1].Trim() : "";
            switch (parts[0])
            {
                case "": break;
                case "show": Show(); break;
                case "click": Click(argument); RunFrames(1); break;
                case "key": Key(argument); break;
                case "wait": Wait(argument); break;
                case "quit": Quit(); break;
                default: output.WriteLine("unknown command: " + line); break;
            }
            return running;
        }

        void Key(string name)
        {
            KeyCode key;
            if (!Enum.TryParse(name, true, out key) || !Enum.IsDefined(key) || key == KeyCode.None) { output.WriteLine("no such key: " + name + " (keys: Escape)"); return; }
            Input.Press(key);
            RunFrames(1);
        }

        void Wait(string seconds)
        {
            float time;
            if (!float.TryParse(seconds, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out time) || time < 0) { output.WriteLine("not a number of seconds: " + seconds); return; }
            RunFrames((int)Math.Round(time / Step));
        }

        void RunFrames(int count)
        {
            for (int i = 0; i < count && running; i++)
            {
                Engine.Frame(Step);
                if (Engine.QuitRequested) Quit();
            }
        }

        void Quit()
        {
            if (!running) return;
            running = false;
            Engine.Shutdown();
            output.WriteLine("quit");
        }

        static bool Visible(GameObject go)
        {
            return go.activeInHierarchy && go.transform.lossyScale.x != 0 && go.transform.lossyScale.y != 0;
        }

        // ---- click ----

        void Click(string name)
        {
            string item = null;
            if (name.Contains('/')) { item = name.Substring(0, name.LastIndexOf('/')); name = name.Substring(name.LastIndexOf('/') + 1); }
            IEnumerable<Button> buttons = item == null
                ? Engine.AllObjects().Select(go => go.GetComponent<Button>())
                : Engine.AllObjects().Where(Visible).Select(go => go.GetComponent<Text>()).Where(t => t != null && t.enabled && t.text == item)
                    .Select(t => ItemOf(t.transform)).Where(t => t != null).SelectMany(t => t.GetComponentsInChildren<Button>());
            Button button = buttons
                .Where(b => b != null && Visible(b.gameObject) && b.enabled && b.interactable && (b.name == name || b.GetComponentsInChildren<Text>().Any(t => t.text == name)))
                .LastOrDefault();
            if (button == null) { output.WriteLine("no button to click: " + (item == null ? name : item + "/" + name)); return; }
            // The click calls the Button's listeners directly instead of going through Unity's
            // EventSystem. For that reason the enabled and interactable checks are made above
            // instead.
            button.onClick.Invoke();
        }

        /// <summary>The item that shows a text: its nearest parent holding a visible button; null if none does.</summary>
        static Transform ItemOf(Transform t)
        {
            for (; t != null; t = t.parent)
                if (t.GetComponentsInChildren<Button>().Any(b => b.enabled && Visible(b.gameObject))) return t;
            return null;
        }

        // ---- show ----

        void Show()
        {
            output.WriteLine("== " + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            foreach (GameObject root in Engine.Roots) Show(root, 0);
            foreach (AudioSource source in Engine.AllObjects().SelectMany(go => go.GetComponents<AudioSource>()))
                output.WriteLine("audio " + source.name + ": " + (source.isPlaying ? "playing " + source.clip.name : "silent") + " at volume " + source.volume);
            output.WriteLine("banner: " + (GoogleMobileAds.Api.BannerView.Showing ? "shown" : "hidden"));
            ShowGrid();
        }

        void Show(GameObject go, int depth)
        {
            if (!Visible(go)) return;
            string indent = new string(' ', depth * 2);
            bool panel = go.name.EndsWith("Panel") || go.name.EndsWith("Popup") || go.name.EndsWith("Window");
            if (panel) output.WriteLine(indent + "panel " + go.name);
            if (panel) indent += "  ";
            Text text = go.GetComponent<Text>();
            if (text != null && text.enabled && text.color.a > 0 && text.text != "") output.WriteLine(indent + "text " + go.name + ": " + text.text);
            Image image = go.GetComponent<Image>();
            if (image != null && image.enabled && image.color.a > 0 && image.sprite != null && image.fillAmount > 0) output.WriteLine(indent + "image " + go.name + ": " + image.sprite.name + (image.fillAmount < 1 ? " filled " + image.fillAmount.ToString("0.00") : ""));
            Button button = go.GetComponent<Button>();
            if (button != null && button.enabled) output.WriteLine(indent + "button " + go.name + (button.interactable ? "" : " (not interactable)"));
            for (int i = 0; i < go.transform.childCount; i++) Show(go.transform.GetChild(i).gameObject, depth + (panel ? 1 : 0));
        }

        void ShowGrid()
        {
            GameObject playArea = GameObject.Find("PlayArea");
            if (playArea == null) return;
            GridDataManager grid = Singleton<GridDataManager>.Instance;
            output.WriteLine("grid (columns 1-6 from the left, rows 1-8 from the top):");
            for (int i = 0; i < playArea.transform.childCount; i++)
            {
                Transform t = playArea.transform.GetChild(i);
                if (!t.gameObject.activeInHierarchy) continue;
                string where = " at column " + (grid.GetCurrentColInGrid(t) + 1) + ", row " + (grid.GetCurrentRowInGrid(t) + 1);
                TargetItem target = t.GetComponent<TargetItem>();
                if (target != null) output.WriteLine("  letter " + target.character + where + (target.isCollected ? " (captured)" : ""));
                else if (t.GetComponent<Staritem>() != null) output.WriteLine("  star" + where);
                else if (t.tag == "Obstacle" || t.tag == "StaticObstacle") output.WriteLine("  obstacle" + where);
                else if (t.tag == "Player") output.WriteLine("  eraser at column " + (grid.GetCurrentColInGrid(t) + 1));
            }
        }
    }
}
