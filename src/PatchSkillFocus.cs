/*
 * Overwrites the focus check: a skill takes focus below 5 while unspent points remain, e.g. 4
 * focus and 1 point allows it.
 */
using HarmonyLib;
using TaleWorlds.CampaignSystem.ViewModelCollection.CharacterDeveloper;

namespace UpgradeRemoteCompanions
{
    [HarmonyPatch(typeof(CharacterVM), "CanAddFocusToSkillWithFocusAmount")]
    class PatchSkillFocus
    {
        public static void Postfix(CharacterVM __instance, int currentFocusAmount, ref bool __result)
        {
            __result = currentFocusAmount < 5 && __instance.UnspentCharacterPoints > 0;
        }
    }
}
