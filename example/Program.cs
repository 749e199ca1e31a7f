// Does the host's part for the farm type given.
using StardewModdingAPI;
using StardewModdingAPI.Events;
using StardewValley;

var mod = new ProFarm.ModEntry { Helper = new ModHelper() };
mod.Entry(mod.Helper);
// Missing or non-numeric input throws, and a type outside 0–4 throws at the map name lookup.
int type = int.Parse(args[0]);
Game1.whichFarm = type;
// This is true only for type 4, so the later print shows what the AfterCreate handlers left.
Game1.spawnMonstersAtNight = type == 4;
var asset = new AssetInfo("Maps/" + Farm.getMapNameFromTypeInt(type));
Console.WriteLine($"{asset.AssetName}: " + (mod.CanLoad<byte[]>(asset) ? $"{mod.Load<byte[]>(asset).Length} bytes from the mod" : "the game's"));
SaveEvents.InvokeAfterCreate();
Console.WriteLine($"spawnMonstersAtNight: {Game1.spawnMonstersAtNight}");
// The list starts empty, so only clumps the mod added appear.
foreach (var clump in Game1.farm.resourceClumps)
    Console.WriteLine($"{clump.parentSheetIndex} {clump.width}x{clump.height} at {clump.tile}");
