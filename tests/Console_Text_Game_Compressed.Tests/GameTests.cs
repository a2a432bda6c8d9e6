/*
 * Each test launches a fresh game and follows one route through its prompts. Chests and fight
 * outcomes can differ between runs, so Chest accepts either branch. When Fight reports a loss, the
 * test stops early, since the death screen and exit code have already been checked.
 */
using Xunit;

namespace Console_Text_Game_Compressed.Tests
{
    public class GameTests
    {
        [Fact]
        public void MageJourneyToTheGoblinFortressEndsWithTheFairysBlessing()
        {
            using var game = new GameDriver();
            game.Start("Mage");
            game.WaitFor("Your class: Mage, Your health: 110, Your damage: 45 , Your armor: 5");
            game.WaitFor("A(n) zombie attacked you, fight!");
            game.WaitFor("You have won!");
            string chest = game.Chest("yes", "Your choice: (number)");
            // The stat increase is only asserted when a chest actually appeared.
            if (chest.Contains(GameDriver.ChestQuestion))
            {
                Assert.Contains("has risen to", chest);
            }
            // Choice 2 is the Old Goblin Fortress, as the next wait confirms.
            game.Type("2");
            game.WaitFor("You have chosen to go to: Old Goblin Fortress");
            if (!game.Fight("Hobgoblin"))
            {
                // Nothing more to check after a death; Fight already verified the death screen and
                // exit.
                return;
            }
            game.WaitFor("in Old Goblin Fortress");
            game.Type("Yes");
            string loot = game.WaitFor("Do You want to take a look? Yes/No");
            // Singleline mode lets .* span lines, and each accepted item must be followed by the
            // stat it raises.
            Assert.Matches(@"(?s)You have found a: ?(Medium Potion!.*Your health|Sword Of Light \(tier 2\)!.*Your damage|Frost Core Shield \(tier 2\)!.*Your (armor|base damage)|HobGoblin Chestplate \(tier 2\)!.*Your armor) has risen to", loot);
            game.Type("Yes");
            game.WaitFor("Your answer: (number)");
            // Riddle answer 2 earns the Divine Blessing instead of a fight.
            game.Type("2");
            game.WaitFor("You have got the Divine Blessing (tier3)!");
            game.WaitFor("To be continued");
            game.PressKeyToExit();
        }

        [Fact]
        public void UnknownClassEndsTheGame()
        {
            using var game = new GameDriver();
            game.Start("Knight");
            // An unrecognised class goes straight to the exit prompt.
            game.WaitFor("This class doesn't exists");
            game.PressKeyToExit();
        }

        [Fact]
        public void EnterAtTheRoadChoiceGoesOnToTheThief()
        {
            using var game = new GameDriver();
            game.Start("Mage");
            game.Chest("no", "Your choice: (number)");
            // An empty line at the road choice still leads on, to the Insane Thief.
            game.Type("");
            game.WaitFor("Insane Thief attacked you");
        }

        [Fact]
        public void LowerCaseAssassinSaysNoToAllOnBloodfrostPeaks()
        {
            using var game = new GameDriver();
            // Lowercase input is accepted and echoed back as typed in the class line.
            game.Start("assassin");
            game.WaitFor("Your class: assassin, Your health: 120, Your damage: 30 , Your armor: 10");
            // Declining the chest must not equip anything.
            Assert.DoesNotContain("equipped", game.Chest("no", "Your choice: (number)"));
            game.Type("1");
            game.WaitFor("You have chosen to go to: Bloodfrost Peaks");
            if (!game.Fight("Frost Golem"))
            {
                return;
            }
            game.WaitFor("Damages given in the fight in order:");
            game.WaitFor("in Bloodfrost Peaks");
            game.Type("no");
            Assert.DoesNotContain("equipped", game.WaitFor("Do You want to take a look? Yes/No"));
            game.Type("no");
            // Declining the look means the Fairy never appears before the ending.
            Assert.DoesNotContain("Fairy", game.WaitFor("To be continued"));
            game.PressKeyToExit();
        }

        [Fact]
        public void WrongRiddleAnswerMakesTheFairyFight()
        {
            using var game = new GameDriver();
            game.Start("warrior");
            game.Chest("no", "Your choice: (number)");
            game.Type("3");
            game.WaitFor("You have chosen to go to: Oldwood Human Village");
            if (!game.Fight("Insane Thief"))
            {
                return;
            }
            game.WaitFor("in Oldwood Human Village");
            game.Type("no");
            game.WaitFor("Do You want to take a look? Yes/No");
            game.Type("yes");
            game.WaitFor("Your answer: (number)");
            // A word rather than a number counts as a wrong answer and starts the Fairy fight.
            game.Type("Waves");
            if (!game.Fight("Butterfly Winged Fairy"))
            {
                return;
            }
            game.WaitFor("Pink Divine Boots");
            // The boots raise armor to 30, checked after the boots are named.
            game.WaitFor("Your armor has risen to: 30");
            game.WaitFor("To be continued");
            game.PressKeyToExit();
        }
    }
}
