// Stand-in host: the game, its options menu and On.* hooks, BepInEx and Unity.
using System;
using System.Collections.Generic;

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    /// <summary>
    /// Empty in this stub, unlike BepInEx, where BaseUnityPlugin derives from Unity's MonoBehaviour
    /// and provides members such as Logger and Config.
    /// </summary>
    public class BaseUnityPlugin { }
}

namespace UnityEngine
{
    /// <summary>
    /// The x and y arguments are ignored here, unlike Unity's Vector2, which stores them in its x
    /// and y fields.
    /// </summary>
    public struct Vector2 { public Vector2(float x, float y) { } }
}

public class RainWorld
{
    public void OnModsInit() { On.RainWorld.OnModsInit?.Invoke(s => { }, this); }
}

public class MainLoopProcess
{
    public int framesPerSecond;
    public float myTimeStacker;
    public virtual void RawUpdate(float dt) { On.MainLoopProcess.RawUpdate?.Invoke((s, d) => { }, this, dt); }
}

public class RainWorldGame : MainLoopProcess
{
    public override void RawUpdate(float dt) { (On.RainWorldGame.RawUpdate ?? ((o, s, d) => o(s, d)))((s, d) => base.RawUpdate(d), this, dt); }
}

namespace Menu
{
    public class Menu : MainLoopProcess
    {
        public void Update() { On.Menu.Menu.Update?.Invoke(s => { }, this); }
    }
}

namespace On
{
    public static class RainWorld
    {
        public delegate void orig_OnModsInit(global::RainWorld self);
        public static Action<orig_OnModsInit, global::RainWorld> OnModsInit;
    }

    public static class MainLoopProcess
    {
        public delegate void orig_RawUpdate(global::MainLoopProcess self, float dt);
        public static Action<orig_RawUpdate, global::MainLoopProcess, float> RawUpdate;
    }

    public static class RainWorldGame
    {
        public delegate void orig_RawUpdate(global::RainWorldGame self, float dt);
        public static Action<orig_RawUpdate, global::RainWorldGame, float> RawUpdate;
    }
}

namespace On.Menu
{
    public static class Menu
    {
        public delegate void orig_Update(global::Menu.Menu self);
        public static Action<orig_Update, global::Menu.Menu> Update;
    }
}

namespace Menu.Remix.MixedUI
{
    public static class MachineConnector
    {
        public static Dictionary<string, OptionInterface> registered = new Dictionary<string, OptionInterface>();
        public static void SetRegisteredOI(string modID, OptionInterface oi) { registered[modID] = oi; }
    }

    public class OptionInterface
    {
        public OptionConfig config = new OptionConfig();
        public OpTab[] Tabs;
        public virtual void Initialize() { }
    }

    public class OptionConfig
    {
        public Configurable<T> Bind<T>(string key, T defaultValue, ConfigAcceptableRange<T> range) => new Configurable<T> { Value = defaultValue, range = range };
    }

    public class Configurable<T> { public T Value; public ConfigAcceptableRange<T> range; }
    public class ConfigAcceptableRange<T>
    {
        public T min, max;
        public ConfigAcceptableRange(T min, T max) { this.min = min; this.max = max; }
    }

    public class UIelement { }
    public class OpLabel : UIelement
    {
        public string text;
        public OpLabel(float x, float y, string text) { this.text = text; }
    }

    public class OpUpdown : UIelement
    {
        public Configurable<int> cfg;
        public OpUpdown(Configurable<int> cfg, UnityEngine.Vector2 pos, float sizeX) { this.cfg = cfg; }
        public void Enter(int value) { cfg.Value = Math.Max(cfg.range.min, Math.Min(cfg.range.max, value)); }
    }

    public class OpTab
    {
        public UIelement[] items;
        public OpTab(OptionInterface owner, string name) { }
        public void AddItems(params UIelement[] items) { this.items = items; }
    }
}
