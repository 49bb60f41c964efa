/*
 * After each attribute refresh, overwrites CanAddPoint so an attribute below 10 accepts a point
 * whenever unspent attribute points remain.
 */
using HarmonyLib;
using TaleWorlds.CampaignSystem.ViewModelCollection.CharacterDeveloper;

namespace UpgradeRemoteCompanions
{
    [HarmonyPatch(typeof(CharacterAttributeItemVM), "RefreshWithCurrentValues")]
    class PatchAttributePoints
    {
        public static void Postfix(CharacterAttributeItemVM __instance)
        {
            __instance.CanAddPoint = __instance.AttributeValue < 10 && __instance.UnspentAttributePoints > 0;
        }
    }
}
