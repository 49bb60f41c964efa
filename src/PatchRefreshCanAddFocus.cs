/*
 * A prefix runs before the focus hint string is built and sets the by-ref party flag to true, so
 * every hero is treated as in the player's party.
 */
using HarmonyLib;
using TaleWorlds.CampaignSystem.ViewModelCollection.CharacterDeveloper;
using TaleWorlds.CampaignSystem.ViewModelCollection;
using TaleWorlds.CampaignSystem;

namespace UpgradeRemoteCompanions
{
    // Make all skill descriptions show potential focus points
    [HarmonyPatch(typeof(CampaignUIHelper), "GetAddFocusHintString")]
    class PatchRefreshCanAddFocus
    {
        public static void Prefix(ref bool isInSamePartyAsPlayer)
        {
            isInSamePartyAsPlayer = true;
        }
    }
}
