/*
 * Overwrites the perk availability result with one test: a perk is available once the skill level
 * reaches its required value.
 */
using HarmonyLib;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.ViewModelCollection.CharacterDeveloper;

namespace UpgradeRemoteCompanions
{
    [HarmonyPatch(typeof(SkillVM), "IsPerkAvailable")]
    class PatchIsPerkAvailable
    {
        public static void Postfix(SkillVM __instance, PerkObject perk, ref bool __result)
        {
            __result = perk.RequiredSkillValue <= __instance.Level;
        }
    }
}
