// Stands in for the game and its modding API, with only what the mod calls.
using StardewValley.TerrainFeatures;

namespace StardewModdingAPI
{
    public enum ContentSource { ModFolder }

    public interface IAssetInfo { bool AssetNameEquals(string path); }

    public interface IAssetLoader { bool CanLoad<T>(IAssetInfo asset); T Load<T>(IAssetInfo asset); }

    public interface IModHelper { ModHelper Content { get; } }

    public abstract class Mod
    {
        public IModHelper Helper;
        public abstract void Entry(IModHelper helper);
    }

    public record AssetInfo(string AssetName) : IAssetInfo
    {
        /// <summary>
        /// This is an exact, case-sensitive match, while SMAPI normalizes the path first.
        /// </summary>
        public bool AssetNameEquals(string path) => AssetName == path;
    }

    public class ModHelper : IModHelper
    {
        public ModHelper Content => this;
        /// <summary>
        /// This ignores source and reads key as a raw path from the working directory, while SMAPI
        /// resolves it in the mod folder.
        /// </summary>
        public T Load<T>(string key, ContentSource source) => (T)(object)File.ReadAllBytes(key);
    }
}

namespace StardewModdingAPI.Events
{
    public static class SaveEvents
    {
        public static event EventHandler AfterCreate;
        public static void InvokeAfterCreate() => AfterCreate?.Invoke(null, EventArgs.Empty);
    }
}

namespace StardewValley
{
    public class Game1
    {
        public static int whichFarm;
        public static bool spawnMonstersAtNight;
        public static Farm farm = new();
        public static GameLocation getLocationFromName(string name) => name == "Farm" ? farm : null;
    }

    public class GameLocation { }

    public class Farm : GameLocation
    {
        public List<ResourceClump> resourceClumps = new();
        public static string getMapNameFromTypeInt(int type) => new[] { "Farm", "Farm_Fishing", "Farm_Foraging", "Farm_Mining", "Farm_Combat" }[type];
    }
}

namespace StardewValley.TerrainFeatures
{
    public record ResourceClump(int parentSheetIndex, int width, int height, Microsoft.Xna.Framework.Vector2 tile);
}
