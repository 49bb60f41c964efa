// A plain stand-in for the game's TaleWorlds assemblies: what the module and example use.
using System.Runtime.CompilerServices;

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad()
        {
        }
    }
}

namespace TaleWorlds.CampaignSystem
{
    public class PerkObject
    {
        public int RequiredSkillValue { get; set; }
    }
}

// NoInlining: Mono would inline these past a patch.
namespace TaleWorlds.CampaignSystem.ViewModelCollection
{
    public static class CampaignUIHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAddFocusHintString(bool isInSamePartyAsPlayer) => isInSamePartyAsPlayer ? "Focus can be added." : "";
    }
}

namespace TaleWorlds.CampaignSystem.ViewModelCollection.CharacterDeveloper
{
    public class CharacterAttributeItemVM
    {
        public int AttributeValue { get; set; }
        public int UnspentAttributePoints { get; set; }
        public bool CanAddPoint { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshWithCurrentValues() => CanAddPoint = false;
    }

    public class CharacterVM
    {
        public int UnspentCharacterPoints { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CanAddFocusToSkillWithFocusAmount(int currentFocusAmount) => false;
    }

    public class SkillVM
    {
        public int Level { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsPerkAvailable(PerkObject perk) => false;
    }
}
