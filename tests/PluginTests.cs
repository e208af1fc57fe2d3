using Menu.Remix.MixedUI;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class PluginTests
{
    [TestMethod]
    public void SpeedDrivesGameMenuAndMainLoop()
    {
        new DoubleSpeedRainGame.Plugin().OnEnable();
        new RainWorld().OnModsInit();
        var options = MachineConnector.registered["Dalteno.SpeedUp"];
        options.Initialize();
        var items = options.Tabs[0].items;
        var updown = (OpUpdown)items[0];
        Assert.AreEqual("Speed", ((OpLabel)items[1]).text);
        updown.Enter(80);
        var game = new RainWorldGame();
        var menu = new Menu.Menu();
        game.RawUpdate(0.02f);
        menu.Update();
        Assert.AreEqual(80, game.framesPerSecond);
        Assert.AreEqual(80, menu.framesPerSecond);
        // 1.6 equals the 0.02 step times the entered 80; the tolerance absorbs float rounding.
        Assert.AreEqual(1.6f, game.myTimeStacker, 1e-5f);
        // Enter clamps to the bound range, so 0 turning into 1 shows the lower bound is 1.
        updown.Enter(0);
        Assert.AreEqual(1, updown.cfg.Value);
    }
}
