/*
 * Defines a Remix options interface with one integer setting, shown on a single tab as an up-down
 * control beside a "Speed" label. Other code reads the static instance and setting to set game
 * speed.
 */
using UnityEngine;
using Menu.Remix.MixedUI;

namespace DoubleSpeedRainGame
{
    public class Menu : OptionInterface
    {
        public static Menu instance = new Menu();

        /// <summary>
        /// Static initializers run in textual order, so instance, and its config, already exist
        /// when Bind runs.
        /// </summary>
        public static Configurable<int> timerControl = instance.config.Bind<int>("timerControl", 40, new ConfigAcceptableRange<int>(1, 10000));
        
        public Menu() : base() { }

        public override void Initialize()
        {
            base.Initialize();
            Tabs = new OpTab[]
            {
                new OpTab(this, "tabname")
            };
                Tabs[0].AddItems(
                new UIelement[]
                {
                new OpUpdown(timerControl, new Vector2(20f, 540f), 50f),
                new OpLabel(15f, 580f, "Speed")
                }
                );
        }
    }
}
