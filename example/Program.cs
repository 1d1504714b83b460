// The engine's part: builds the scene and plays the frames.
using Assets.GameEngine.Games;
using Assets.GameEngine.Modding;
using Assets.GameEngine.UI;
using UnityEngine.UI;

// Only a first argument of exactly "playing" sets the game manager's flag; with no arguments
// args[0] throws.
BaseGameManager.GetInstance().Playing = args[0] == "playing";
var hud = Program.Scene();
// Each further argument is a frame rate, simulated as one second of that many frames, so "50"
// gives 50 frames of 0.02 s each; non-numbers make int.Parse throw.
foreach (var rate in args.Skip(1).Select(int.Parse))
{
    for (var frame = 0; frame < rate; frame++)
    {
        hud.Frame(1f / rate);
    }
    Console.WriteLine($"{rate} FPS: {hud.label.text} {hud.label.color}");
}
new DialogMessage().OnDisappeared();
var stats = HUDFPS.GetStatistics();
Console.WriteLine($"shown: {UiHandler.IsInterfaceShown()}; FPS {stats.Min} to {stats.Max}, average {stats.Average}");

partial class Program
{
    internal static HUDFPS Scene()
    {
        new UiHandler { grayTransparent = new AnimatedUiComponent() }.Awake();
        new GrayTransparentController().Awake();
        var hud = new HUDFPS { label = new Text() };
        Settings.ShowFps = true;
        hud.Start();
        return hud;
    }
}
