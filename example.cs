#:project src/DoubleSpeedRainGame.csproj
using Menu.Remix.MixedUI;

new DoubleSpeedRainGame.Plugin().OnEnable();
new RainWorld().OnModsInit();
var options = MachineConnector.registered["Dalteno.SpeedUp"];
options.Initialize();
var items = options.Tabs[0].items;
var updown = (OpUpdown)items[0];
// Takes the speed from the first command-line argument; Enter clamps it into the configured range.
updown.Enter(int.Parse(args[0]));
var game = new RainWorldGame();
var menu = new Menu.Menu();
game.RawUpdate(0.02f);
menu.Update();
Console.WriteLine($"{((OpLabel)items[1]).text} {updown.cfg.Value} {game.framesPerSecond} {menu.framesPerSecond} {game.myTimeStacker}");
