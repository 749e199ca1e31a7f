/*
 * Swaps the game's "Maps/Farm_Combat" asset for a map file from the mod folder, and adjusts the
 * farm of a newly created save whose farm type is 4. Entry subscribes the save-created handler,
 * which turns off night monster spawning and adds two resource clumps to the farm.
 */
using StardewModdingAPI;
using StardewModdingAPI.Events;
using StardewValley;
using System;

namespace ProFarm
{
    public class ModEntry : Mod, IAssetLoader
    {
        public override void Entry(IModHelper helper)
            {
               SaveEvents.AfterCreate += this.SaveEvents_AfterCreate;
            }

        public bool CanLoad<T>(IAssetInfo asset)
        {
            // Only this one asset name is intercepted, so every other asset loads normally.
            return asset.AssetNameEquals("Maps/Farm_Combat");
        }
        public T Load<T>(IAssetInfo asset)
        {
            // Ignores asset and always returns the mod-folder map.
            return this.Helper.Content.Load<T>("ProFarm.tbin", ContentSource.ModFolder);
        }

        private void SaveEvents_AfterCreate(object sender, EventArgs e)
        {
            if (Game1.whichFarm == 4)
            {
                Game1.spawnMonstersAtNight = false;
                StardewValley.Farm whichfarm = Game1.getLocationFromName("Farm") as StardewValley.Farm;

                // Each clump covers 2 by 2 tiles from its top-left tile, so (46, 28) covers tiles
                // 46–47 by 28–29.
                whichfarm.resourceClumps.Add(new StardewValley.TerrainFeatures.ResourceClump(622, 2, 2, new Microsoft.Xna.Framework.Vector2(46f, 28f)));
                whichfarm.resourceClumps.Add(new StardewValley.TerrainFeatures.ResourceClump(622, 2, 2, new Microsoft.Xna.Framework.Vector2(40f, 50f)));
            }
             
        }
    }
}
