/*
 * Hooks Rain World's startup and update loops so game speed follows the configured value. At mod
 * init it registers the options menu. Every update it sets framesPerSecond for gameplay and menus
 * to the setting, and adds dt scaled by the setting to the main loop's time stacker. Each hook
 * calls orig first, so these changes land after the game's own update.
 */
using BepInEx;
using System;
using System.Security.Permissions;
using UnityEngine;
using Menu;
using Menu.Remix;
using Menu.Remix.MixedUI;


namespace DoubleSpeedRainGame
{
    [BepInPlugin("Dalteno.SpeedUp", "Game Speed Tweaker", "1.0")]
    public class Plugin : BaseUnityPlugin
    {
        private const string MOD_ID = "Dalteno.SpeedUp";
        public void OnEnable()
            {
                On.RainWorld.OnModsInit += RainWorld_OnModsInit;
                On.RainWorldGame.RawUpdate += RainWorldGame_RawUpdate;
                On.Menu.Menu.Update += Menu_Update;
                On.MainLoopProcess.RawUpdate += MainLoopProcess_RawUpdate;
            }

            void RainWorld_OnModsInit(On.RainWorld.orig_OnModsInit orig, RainWorld self)
            {
                orig(self);
                try
                {
                    // Any exception is swallowed, so a failed registration leaves the game running
                    // without the options tab.
                    MachineConnector.SetRegisteredOI(MOD_ID, Menu.instance);
                }
                catch (Exception) { }
            }

        private void MainLoopProcess_RawUpdate(On.MainLoopProcess.orig_RawUpdate orig, MainLoopProcess self, float dt)
        {
            orig(self, dt);
            // For example, dt 0.02 with a setting of 40 adds 0.8 on top of whatever orig already
            // added.
            self.myTimeStacker += dt * Menu.timerControl.Value;
        }

        private void Menu_Update(On.Menu.Menu.orig_Update orig, global::Menu.Menu self)
        {
            orig(self);
            self.framesPerSecond = Menu.timerControl.Value;
        }

        private void RainWorldGame_RawUpdate(On.RainWorldGame.orig_RawUpdate orig, RainWorldGame self, float dt)
        {
            orig(self, dt);
            self.framesPerSecond = Menu.timerControl.Value;
        }
    }
}
