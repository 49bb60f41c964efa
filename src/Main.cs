/*
 * Applies every Harmony patch in this assembly when the game loads the submodule; the patches
 * replace character-screen checks so remote companions can be upgraded.
 */
using System;
using TaleWorlds.MountAndBlade;

using HarmonyLib;
using System.Windows.Forms;
using TaleWorlds.CampaignSystem.ViewModelCollection.CharacterDeveloper;
using TaleWorlds.CampaignSystem.ViewModelCollection;
using TaleWorlds.CampaignSystem;

namespace UpgradeRemoteCompanions
{
    class Main : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
            try
            {
                var harmony = new Harmony("com.norsatia.bannerlord.UpgradeRemoteCompanions");
                harmony.PatchAll();
            }
            catch (Exception ex)
            {
                // The exception is shown and swallowed, so the game keeps loading without the
                // patches.
                MessageBox.Show($"Exception applying UpgradeRemoteCompanions Harmony patch:\n{ex.ToString()}");
                return;
            }
        }
    }
}
