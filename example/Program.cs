/*
 * Loads a game module the way the game would, then runs a few game view-model checks on numbers
 * from the command line. Start reads the first SubModule entry of SubModule.xml, loads the DLL it
 * names from the bin folder, creates the named class even through a non-public constructor, and
 * calls its non-public OnSubModuleLoad. The checks must run after Start so that whatever the
 * module sets up on load is in effect. Each check builds a fresh view model, sets its inputs and
 * reads the answer.
 */
using System;
using System.Reflection;
using System.Xml.Linq;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.ViewModelCollection;
using TaleWorlds.CampaignSystem.ViewModelCollection.CharacterDeveloper;

namespace UpgradeRemoteCompanions
{
    internal static class Program
    {
        // Does the game's part: starts the module that SubModule.xml names.
        internal static void Start(string folder)
        {
            // The folder is joined by plain concatenation, so it must be empty or end in a
            // separator; only the first SubModule element is read.
            var module = XElement.Load(folder + "SubModule.xml").Element("SubModules").Element("SubModule");
            var main = Assembly.LoadFrom(folder + "bin/Win64_Shipping_Client/" + (string)module.Element("DLLName").Attribute("value"))
                .GetType((string)module.Element("SubModuleClassType").Attribute("value"));
            main.GetMethod("OnSubModuleLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(main, true), null);
        }

        internal static bool CanAddPoint(int value, int unspent)
        {
            var attribute = new CharacterAttributeItemVM { AttributeValue = value, UnspentAttributePoints = unspent };
            // CanAddPoint is only set here, so reading it before the refresh gives the default
            // false.
            attribute.RefreshWithCurrentValues();
            return attribute.CanAddPoint;
        }

        internal static bool CanAddFocus(int focus, int unspent) => new CharacterVM { UnspentCharacterPoints = unspent }.CanAddFocusToSkillWithFocusAmount(focus);

        internal static bool IsPerkAvailable(int level, int required) => new SkillVM { Level = level }.IsPerkAvailable(new PerkObject { RequiredSkillValue = required });

        internal static string FocusHint() => CampaignUIHelper.GetAddFocusHintString(false);

        private static void Main(string[] args)
        {
            // An empty folder means SubModule.xml is read from the working directory.
            Start("");
            // Six integers are needed, in this order: attribute value, unspent attribute points,
            // focus, unspent character points, skill level, required perk value. An example is "9
            // 1 4 1 50 50". Fewer arguments throw IndexOutOfRangeException, and a non-number
            // throws FormatException.
            var n = Array.ConvertAll(args, int.Parse);
            Console.WriteLine("Can add attribute point: " + CanAddPoint(n[0], n[1]));
            Console.WriteLine("Can add focus: " + CanAddFocus(n[2], n[3]));
            Console.WriteLine("Perk available: " + IsPerkAvailable(n[4], n[5]));
            Console.WriteLine("Focus hint: " + FocusHint());
        }
    }
}
