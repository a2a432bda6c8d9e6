using System;
using System.Linq;
using System.Threading;

namespace Console_Text_Game_Compressed
{
    class Program
    {
        static void Main(string[] args)
        {
            // These per-class numbers are added to base_health, base_damage and base_armor when
            // the class is picked.
            int mage_damage = 45;
            int warrior_damage = 20;
            int assassin_damage = 30;
            string mage_lower = "mage";
            string warrior_lower = "warrior";
            string assassin_lower = "assassin";
            string warrior_name = "Warrior";
            string mage_name = "Mage";
            string assassin_name = "Assassin";
            int mage_health = 10;
            int warrior_health = 30;
            int assassin_health = 20;
            int mage_armor = 5;
            int warrior_armor = 15;
            int assassin_armor = 10;
            int choice = 0;
            // random drives chest and loot rolls, while rng below drives every combat roll.
            Random random = new Random();
            int chest_roll = 0;
            int loot_roll = 0;
            string answer = "";
            string yes = "yes";
            string chest_question = "You have found a chest! Do you want to open it? Yes/No ";
            string enchanced_chest = "Enchanced Chest chest";
            string bloodfrost_peaks = "Bloodfrost Peaks";
            // The road switch sets at most one of these flags. Later branches test them in the
            // order peaks, fortress, village.
            bool went_to_bloodfrost_peaks = false;
            string goblin_fortress = "Old Goblin Fortress";
            bool went_to_goblin_fortress = false;
            string human_village = "Oldwood Human Village";
            bool went_to_human_village = false;

            // The has_ flags record what is equipped. The Frost Core Shield branch reads
            // has_wooden_shield to decide whether to remove the wooden bonus.
            bool has_blue_talisman = false;
            int blue_talisman_damage_plus = 6;
            string blue_talisman = "Blue Talisman (tier 1)";
            bool has_wooden_shield = false;
            int Wooden_Shield_defense_plus = 8;
            string wooden_shield = "Wooden Shield (tier 1)";
            int small_health_plus = 10;
            string small_potion = "Small Potion";
            int medium_health_plus = 30;
            string medium_potion = "Medium Potion";
            bool has_sword_of_light = false;
            int Sword_Of_Light_damage_plus = 35;
            string sword_of_light = "Sword Of Light (tier 2)";
            bool has_frost_core_shield = false;
            int Frost_Core_Shield_defense_plus = 25;
            string frost_core_shield = "Frost Core Shield (tier 2)";
            bool has_hobgoblin_chestplate = false;
            int hobgoblin_chestplate_defense_plus = 15;
            string hobgoblin_chestplate = "HobGoblin Chestplate (tier 2)";
            bool has_base_damage_item = false;
            int base_damage_item_plus = 15;
            string base_damage_item = "Frost Core Shield (tier 2)";
            bool has_divine_blessing = false;
            string divine_blessing = "Divine Blessing (tier3)";
            bool has_pink_boots = false;
            int pink_boots_defense_plus = 15;
            string pink_boots = "Pink Divine Boots";
            string Chose_Class = "";

            // Class values are added to these base stats, not assigned. The Warrior ends at 130
            // hp, 20 damage and 15 armor. The Mage ends at 110 / 45 / 5 and the Assassin at 120 /
            // 30 / 10.
            int base_health = 100;
            int base_damage = 0;
            int base_armor = 0;
            string divider = "_____________________________________________";
            Random rng = new Random();
            int fight_turn = 1;
            int round = 1;
            int damage_done = 0;
            // This is the combat log. Each round writes two entries, the player's hit and then the
            // monster's hit. Within one fight, 1000 slots hold 500 rounds, and going past that
            // throws IndexOutOfRangeException.
            int[] all_damage = new int[1000]; 
            int damage_count = 0;
            // This is the inclusive lower bound of the player's damage roll, and base_damage is
            // the exclusive upper bound. Items can raise it, but it must stay at or below
            // base_damage.
            int base_damage_min = 1;

            // For every monster, attack is the exclusive top of its hit roll, and armor is
            // subtracted from each player hit before it lands.
            int zombie_attack = 10;
            int zombie_health = 20;
            int zombie_armor = 5;
            string frost_golem = "Frost Golem";
            int frost_golem_attack = 25;
            int frost_golem_health = 80;
            int frost_golem_armor = 10;
            string hobgoblin = "Hobgoblin";
            int hobgoblin_attack = 25;
            int hobgoblin_health = 45;
            int hobgoblin_armor = 10;
            string insane_thief = "Insane Thief";
            int insane_thief_attack = 50;
            int insane_thief_health = 30;
            int insane_thief_armor = 5;
            string fairy = "Butterfly Winged Fairy";
            int fairy_attack = 30;
            int fairy_health = 55;
            int fairy_armor = 10;

            for (int i = 0; i < 15; i++)
            {
                Console.WriteLine();
            }
            // Start Scene
            Console.SetCursorPosition((Console.WindowWidth - 8) / 2, Console.CursorTop);
            Console.BackgroundColor = ConsoleColor.Green;
            Console.ForegroundColor = ConsoleColor.White;

            Console.WriteLine("Console Text Game");
            Console.SetCursorPosition((Console.WindowWidth - 12) / 2, Console.CursorTop);
            Console.BackgroundColor = ConsoleColor.DarkGreen;
            Console.ForegroundColor = ConsoleColor.White;
            Console.Write("Press ");
            Console.BackgroundColor = ConsoleColor.Red;
            Console.Write("ENTER");
            Console.BackgroundColor = ConsoleColor.DarkGreen;
            Console.Write(" to start");
            Console.SetCursorPosition((Console.WindowWidth - 22) / 2, Console.CursorTop);

            for (int i = 0; i < 15; i++)
            {
                Console.WriteLine();
            }
            Console.ResetColor();

            // Passing true to ReadKey keeps the pressed key from being echoed. Every key except
            // Enter is read and ignored.
            while (Console.ReadKey(true).Key != ConsoleKey.Enter)
            {
                // Wait for Enter key.
            }

            for (int i = 0; i < 13; i++)
            {
                Console.WriteLine();
            }
            // Choose a class
            Console.Clear();
            Console.WriteLine("Choose a character!");
            Console.WriteLine();
            Console.BackgroundColor = ConsoleColor.Blue;
            Thread.Sleep(300);
            Console.WriteLine("     Warrior     ");
            Thread.Sleep(300);
            Console.WriteLine("     Mage        ");
            Thread.Sleep(300);
            Console.WriteLine("     Assassin    ");
            Console.ResetColor();
            Console.WriteLine();
            Thread.Sleep(400);
            Console.WriteLine("Your pick:");
            Console.WriteLine();
            Chose_Class = Console.ReadLine();
            // The match is exact and case-sensitive, so only "Warrior" or "warrior" is accepted
            // and "WARRIOR" is not. A null from ReadLine at end of input matches no class either.
            if (string.Equals(Chose_Class, warrior_name) || string.Equals(Chose_Class, warrior_lower))
            {
                base_health += warrior_health;
                base_damage += warrior_damage;
                base_armor += warrior_armor;
                Console.BackgroundColor = ConsoleColor.Blue;
                Console.WriteLine(" You have chosen: {0}    ", Chose_Class);
                Console.ResetColor();
            }
            else if (string.Equals(Chose_Class, mage_name) || string.Equals(Chose_Class, mage_lower))
            {
                base_health += mage_health;
                base_damage += mage_damage;
                base_armor += mage_armor;
                Console.BackgroundColor = ConsoleColor.Blue;
                Console.WriteLine(" You have chosen: {0}    ", Chose_Class);
                Console.ResetColor();
            }
            else if (string.Equals(Chose_Class, assassin_name) || string.Equals(Chose_Class, assassin_lower))
            {
                base_health += assassin_health;
                base_damage += assassin_damage;
                base_armor += assassin_armor;
                Console.BackgroundColor = ConsoleColor.Blue;
                Console.WriteLine(" You have chosen: {0}    ", Chose_Class);
                Console.ResetColor();
            }
            else
            {
                Console.WriteLine("This class doesn't exists");
                Thread.Sleep(2000);
                Console.WriteLine("Press a key to exit");
                // Waits for a full line, meaning Enter, before exiting.
                Console.ReadLine();
                Environment.Exit(0);
            }
            Console.BackgroundColor = ConsoleColor.Green;
            Console.ForegroundColor = ConsoleColor.Black;
            Thread.Sleep(800);
            Console.WriteLine("   Your class: {0}, Your health: {1}, Your damage: {2} , Your armor: {3}   ", Chose_Class, base_health, base_damage, base_armor);
            Console.ResetColor();
            Thread.Sleep(1000);
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(divider);
            Console.BackgroundColor = ConsoleColor.Gray;
            Console.ForegroundColor = ConsoleColor.Black;
            Console.WriteLine("         Your journey Begins now!            ");
            Console.ResetColor();
            Console.WriteLine();
            Thread.Sleep(1000);

            // First fight
            Console.BackgroundColor = ConsoleColor.Red;
            Console.ForegroundColor = ConsoleColor.Black;
            Console.WriteLine("A(n) zombie attacked you, fight!");
            Console.ResetColor();
            // This loop runs one pass per round. It keeps going only because fight_turn is raised
            // together with turn after each round the player survives, and it stops once the
            // monster's death sets fight_turn to 0. Any starting value works, since only that
            // increment and the zeroing matter.
            for (int turn = fight_turn; turn <= fight_turn; turn++)
            {
                Thread.Sleep(500);
                Console.BackgroundColor = ConsoleColor.Blue;
                Console.WriteLine("{0}. round:", round);
                Console.ResetColor();
                Console.WriteLine();
                Console.WriteLine("You hit first.");
                // Random.Next treats the upper bound as exclusive, so the roll is base_damage_min
                // to base_damage - 1. For a Mage with no items, Next(1, 45) gives 1..44, and after
                // the zombie's armor of 5 that leaves 0..39. Next throws if base_damage_min is
                // ever larger than base_damage.
                damage_done = rng.Next(base_damage_min, base_damage);
                // Armor soaks a hit completely rather than letting it go negative. A roll of 5
                // against armor 5 deals 0, and a roll of 12 deals 7.
                if (damage_done <= zombie_armor)
                {
                    damage_done = 0;
                }
                else
                {
                    damage_done -= zombie_armor;
                }
                zombie_health -= damage_done;
                all_damage[damage_count] = damage_done;
                damage_count++;
                Console.BackgroundColor = ConsoleColor.Magenta;
                Console.ForegroundColor = ConsoleColor.Black;
                Thread.Sleep(300);
                Console.WriteLine("Damage Dealth: {0}", damage_done);
                Console.BackgroundColor = ConsoleColor.Red;
                Thread.Sleep(300);
                Console.WriteLine("Monster's hp: {0}", zombie_health);
                Console.ResetColor();
                // The player strikes first, so a monster killed by this hit never gets its
                // counterattack this round.
                if (zombie_health <= 0)
                {
                    // Setting this to 0 ends the round loop. After turn++ the condition turn <= 0
                    // fails for any turn that is 1 or more.
                    fight_turn = 0;
                    Console.BackgroundColor = ConsoleColor.Green;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.WriteLine();
                    Thread.Sleep(500);
                    Console.WriteLine("You have won!");
                    Console.WriteLine("Your hp: {0}", base_health);
                    Console.ResetColor();
                }
                else
                {
                    // The monster's roll is 0..attack-1, and 0 counts as a miss. For a zombie,
                    // Next(0, 10) tops out at 9. That can never exceed a Warrior's armor of 15, so
                    // a Warrior takes 0 from every zombie hit.
                    damage_done = rng.Next(0, zombie_attack);
                    // Zero is tested first only to print the miss message. A zero that reached the
                    // armor test would still end up as 0.
                    if (damage_done == 0)
                    {
                        Console.BackgroundColor = ConsoleColor.Yellow;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.WriteLine("It missed.");
                        Console.ResetColor();
                    }
                    else if (damage_done <= base_armor)
                    {
                        damage_done = 0;
                    }
                    else
                    {
                        damage_done -= base_armor;
                    }
                    base_health -= damage_done;
                    all_damage[damage_count] = damage_done;
                    damage_count++;
                    Console.BackgroundColor = ConsoleColor.Red;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Thread.Sleep(300);
                    Console.WriteLine("Damage got: {0}", damage_done);
                    Console.BackgroundColor = ConsoleColor.Green;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Thread.Sleep(300);
                    Console.WriteLine("Your hp: {0}", base_health);
                    Console.ResetColor();
                    round++;
                    // Keeps fight_turn one step ahead so that after turn++ the condition turn <=
                    // fight_turn still holds and another round starts.
                    fight_turn++;
                    // Health is checked for death only here, because only the monster's hit
                    // changes it inside the loop.
                    if (base_health <= 0)
                    {
                        Console.BackgroundColor = ConsoleColor.Red;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Thread.Sleep(500);
                        for (int i = 0; i < 14; i++)
                        {
                            Console.WriteLine();
                        }
                        // Centering needs the window to be at least as wide as the text, because
                        // SetCursorPosition throws on a negative column. "You Died" is 8
                        // characters and "Better Luck next time!" is 22.
                        Console.SetCursorPosition((Console.WindowWidth - 8) / 2, Console.CursorTop);
                        Console.WriteLine("You Died");
                        Console.SetCursorPosition((Console.WindowWidth - 22) / 2, Console.CursorTop);
                        Console.WriteLine("Better Luck next time!");
                        for (int i = 0; i < 15; i++)
                        {
                            Console.WriteLine();
                        }
                        Console.ResetColor();
                        round = 1;
                        // Keeps the death screen on view before the process exits.
                        Thread.Sleep(5000);
                        // Ends the process at once with exit code 0, so nothing after the fight
                        // runs once the player dies.
                        Environment.Exit(0);
                    }
                }
            }

            // First chest
            chest_roll = random.Next(1, 3);
            if (chest_roll == 1)
            {
                Thread.Sleep(1000);
                Console.BackgroundColor = ConsoleColor.Gray;
                Console.ForegroundColor = ConsoleColor.Black;
                Console.WriteLine("{0}", chest_question);
                Console.ResetColor();
                answer = Console.ReadLine();
                Console.WriteLine();
                Thread.Sleep(400);
                // The comparison ignores case, so "YES" and "yes" both open the chest. Empty or
                // null input, or any other word, skips it.
                if (string.Equals(answer, yes, StringComparison.OrdinalIgnoreCase))
                {
                    // Rolls 1..3, one third each: talisman, wooden shield or small potion.
                    loot_roll = random.Next(1, 4);
                    if (loot_roll == 1)
                    {
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.DarkGreen;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.WriteLine("You have found a {0} !", blue_talisman);
                        has_blue_talisman = true;
                        base_damage += blue_talisman_damage_plus;
                        Thread.Sleep(300);
                        Console.WriteLine("You have equipped {0}", blue_talisman);
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.WriteLine("Your Damage has risen to: {0}", base_damage);
                        Console.ResetColor();
                    }
                    else if (loot_roll == 2)
                    {
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.DarkGreen;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.WriteLine("You have found a {0} !", wooden_shield);
                        has_wooden_shield = true;
                        base_armor += Wooden_Shield_defense_plus;
                        Thread.Sleep(300);
                        Console.WriteLine("You have equipped {0}", wooden_shield);
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.WriteLine("Your armor has risen to: {0}", base_armor);
                        Console.ResetColor();
                    }
                    else
                    {
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.DarkGreen;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.WriteLine("You have found a {0} !", small_potion);
                        base_health += small_health_plus;
                        Thread.Sleep(300);
                        Console.WriteLine("You have equipped {0}", small_potion);
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.WriteLine("Your health has risen to: {0}", base_health);
                        Console.ResetColor();
                    }
                }
            }
            // Restarts the combat log so the next fight writes from index 0.
            damage_count = 0;
            Thread.Sleep(500);
            Console.WriteLine();
            Console.BackgroundColor = ConsoleColor.White;
            Console.ForegroundColor = ConsoleColor.Black;
            Console.WriteLine("You continued your journey");
            Console.WriteLine();
            Thread.Sleep(300);
            Console.BackgroundColor = ConsoleColor.White;
            Console.WriteLine("The road slowly starts to separate to 3 smaller roads.");
            Thread.Sleep(300);
            Console.Write("You have to choose from:");
            Console.ResetColor();
            Console.BackgroundColor = ConsoleColor.DarkBlue;
            Console.Write(" 1. {0}; ", bloodfrost_peaks);
            Thread.Sleep(100);
            Console.BackgroundColor = ConsoleColor.DarkGray;
            Console.Write(" 2. {0}; ", goblin_fortress);
            Thread.Sleep(100);
            Console.BackgroundColor = ConsoleColor.DarkGreen;
            Console.Write(" 3. {0}; ", human_village);
            Console.ResetColor();
            Console.WriteLine();
            Console.WriteLine("Your choice: (number)");
            // TryParse sets choice to 0 when the input is not a number. Then, like any value other
            // than 1 to 3, it falls to the default case and no road flag gets set. With no flag
            // set, the second fight goes to the final else branch, the Insane Thief.
            int.TryParse(Console.ReadLine(), out choice);
            Console.WriteLine();
            // The zombie fight left round at its last value, so it is reset for the second fight's
            // round labels.
            round = 1;
            switch (choice)
            {
                case 1:
                    went_to_bloodfrost_peaks = true;
                    Console.Write("You have chosen to go to: ");
                    Console.BackgroundColor = ConsoleColor.DarkBlue;
                    Console.WriteLine("{0}", bloodfrost_peaks);
                    Console.ResetColor();
                    break;
                case 2:
                    went_to_goblin_fortress = true;
                    Console.Write("You have chosen to go to: ");
                    Console.BackgroundColor = ConsoleColor.DarkGray;
                    Console.WriteLine("{0}", goblin_fortress);
                    Console.ResetColor();
                    break;
                case 3:
                    went_to_human_village = true;
                    Console.Write("You have chosen to go to: ");
                    Console.BackgroundColor = ConsoleColor.Green;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.WriteLine("{0}", human_village);
                    Console.ResetColor();
                    break;
                default:
                    Console.WriteLine("Bug");
                    break;
            }
            Console.WriteLine();
            // Reset again before the second fight so its log starts at index 0.
            damage_count = 0;

            // Second fight
            if (went_to_bloodfrost_peaks)
            {
                Thread.Sleep(1000);
                Console.BackgroundColor = ConsoleColor.Red;
                Console.ForegroundColor = ConsoleColor.Black;
                Console.WriteLine("A(n) {0} attacked you, fight!", frost_golem);
                Console.ResetColor();
                // This uses the same round loop as the zombie fight. fight_turn is still 0 from
                // the last win, and the loop works from that start because only the per-round
                // increment and the zeroing matter.
                for (int turn = fight_turn; turn <= fight_turn; turn++)
                {
                    Thread.Sleep(500);
                    Console.BackgroundColor = ConsoleColor.Blue;
                    Console.WriteLine("{0}. round:", round);
                    Console.ResetColor();
                    Console.WriteLine();
                    Console.WriteLine("You hit first.");
                    // Same roll as the first fight, but now including any damage or minimum bonus
                    // from the first chest.
                    damage_done = rng.Next(base_damage_min, base_damage);
                    if (damage_done <= frost_golem_armor)
                    {
                        damage_done = 0;
                    }
                    else
                    {
                        damage_done -= frost_golem_armor;
                    }
                    frost_golem_health -= damage_done;
                    all_damage[damage_count] = damage_done;
                    damage_count++;
                    Console.BackgroundColor = ConsoleColor.Magenta;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Thread.Sleep(300);
                    Console.WriteLine("Damage Dealth: {0}", damage_done);
                    Console.BackgroundColor = ConsoleColor.Red;
                    Thread.Sleep(300);
                    Console.WriteLine("Monster's hp: {0}", frost_golem_health);
                    Console.ResetColor();
                    if (frost_golem_health <= 0)
                    {
                        fight_turn = 0;
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.WriteLine();
                        Thread.Sleep(500);
                        Console.WriteLine("You have won!");
                        Console.WriteLine("Your hp: {0}", base_health);
                        Console.ResetColor();
                    }
                    else
                    {
                        // Frost Golem hits roll 0..24. Against a Mage's armor of 5, a roll of 20
                        // deals 15.
                        damage_done = rng.Next(0, frost_golem_attack);
                        if (damage_done == 0)
                        {
                            Console.BackgroundColor = ConsoleColor.Yellow;
                            Console.ForegroundColor = ConsoleColor.Black;
                            Console.WriteLine("It missed.");
                            Console.ResetColor();
                        }
                        else if (damage_done <= base_armor)
                        {
                            damage_done = 0;
                        }
                        else
                        {
                            damage_done -= base_armor;
                        }
                        base_health -= damage_done;
                        all_damage[damage_count] = damage_done;
                        damage_count++;
                        Console.BackgroundColor = ConsoleColor.Red;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Thread.Sleep(300);
                        Console.WriteLine("Damage got: {0}", damage_done);
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Thread.Sleep(300);
                        Console.WriteLine("Your hp: {0}", base_health);
                        Console.ResetColor();
                        round++;
                        fight_turn++;
                        if (base_health <= 0)
                        {
                            Console.BackgroundColor = ConsoleColor.Red;
                            Console.ForegroundColor = ConsoleColor.Black;
                            Thread.Sleep(500);
                            for (int i = 0; i < 14; i++)
                            {
                                Console.WriteLine();
                            }
                            Console.SetCursorPosition((Console.WindowWidth - 8) / 2, Console.CursorTop);
                            Console.WriteLine("You Died");
                            Console.SetCursorPosition((Console.WindowWidth - 22) / 2, Console.CursorTop);
                            Console.WriteLine("Better Luck next time!");
                            Console.SetCursorPosition((Console.WindowWidth - 32) / 2, Console.CursorTop);
                            Console.ResetColor();
                            Console.Write("You have been slain by: ");
                            Console.BackgroundColor = ConsoleColor.Blue;
                            Console.WriteLine("{0}", frost_golem);
                            for (int i = 0; i < 15; i++)
                            {
                                Console.WriteLine();
                            }
                            Console.ResetColor();
                            round = 1;
                            Thread.Sleep(5000);
                            Environment.Exit(0);
                        }
                    }
                }
            }
            else if (went_to_goblin_fortress)
            {
                Thread.Sleep(1000);
                Console.BackgroundColor = ConsoleColor.Red;
                Console.ForegroundColor = ConsoleColor.Black;
                Console.WriteLine("A(n) {0} attacked you, fight!", hobgoblin);
                Console.ResetColor();
                // Same round loop as above, fought when the fortress road was taken.
                for (int turn = fight_turn; turn <= fight_turn; turn++)
                {
                    Thread.Sleep(500);
                    Console.BackgroundColor = ConsoleColor.Blue;
                    Console.WriteLine("{0}. round:", round);
                    Console.ResetColor();
                    Console.WriteLine();
                    Console.WriteLine("You hit first.");
                    damage_done = rng.Next(base_damage_min, base_damage);
                    if (damage_done <= hobgoblin_armor)
                    {
                        damage_done = 0;
                    }
                    else
                    {
                        damage_done -= hobgoblin_armor;
                    }
                    hobgoblin_health -= damage_done;
                    all_damage[damage_count] = damage_done;
                    damage_count++;
                    Console.BackgroundColor = ConsoleColor.Magenta;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Thread.Sleep(300);
                    Console.WriteLine("Damage Dealth: {0}", damage_done);
                    Console.BackgroundColor = ConsoleColor.Red;
                    Thread.Sleep(300);
                    Console.WriteLine("Monster's hp: {0}", hobgoblin_health);
                    Console.ResetColor();
                    if (hobgoblin_health <= 0)
                    {
                        fight_turn = 0;
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.WriteLine();
                        Thread.Sleep(500);
                        Console.WriteLine("You have won!");
                        Console.WriteLine("Your hp: {0}", base_health);
                        Console.ResetColor();
                    }
                    else
                    {
                        // Hobgoblin hits roll 0..24, and a Warrior's 15 armor absorbs rolls up to
                        // 15.
                        damage_done = rng.Next(0, hobgoblin_attack);
                        if (damage_done == 0)
                        {
                            Console.BackgroundColor = ConsoleColor.Yellow;
                            Console.ForegroundColor = ConsoleColor.Black;
                            Console.WriteLine("It missed.");
                            Console.ResetColor();
                        }
                        else if (damage_done <= base_armor)
                        {
                            damage_done = 0;
                        }
                        else
                        {
                            damage_done -= base_armor;
                        }
                        base_health -= damage_done;
                        all_damage[damage_count] = damage_done;
                        damage_count++;
                        Console.BackgroundColor = ConsoleColor.Red;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Thread.Sleep(300);
                        Console.WriteLine("Damage got: {0}", damage_done);
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Thread.Sleep(300);
                        Console.WriteLine("Your hp: {0}", base_health);
                        Console.ResetColor();
                        round++;
                        fight_turn++;
                        if (base_health <= 0)
                        {
                            Console.BackgroundColor = ConsoleColor.Red;
                            Console.ForegroundColor = ConsoleColor.Black;
                            Thread.Sleep(500);
                            for (int i = 0; i < 14; i++)
                            {
                                Console.WriteLine();
                            }
                            Console.SetCursorPosition((Console.WindowWidth - 8) / 2, Console.CursorTop);
                            Console.WriteLine("You Died");
                            Console.SetCursorPosition((Console.WindowWidth - 22) / 2, Console.CursorTop);
                            Console.WriteLine("Better Luck next time!");
                            Console.SetCursorPosition((Console.WindowWidth - 32) / 2, Console.CursorTop);
                            Console.ResetColor();
                            Console.Write("You have been slain by: ");
                            Console.BackgroundColor = ConsoleColor.DarkGreen;
                            Console.WriteLine("{0}", hobgoblin);
                            for (int i = 0; i < 15; i++)
                            {
                                Console.WriteLine();
                            }
                            Console.ResetColor();
                            round = 1;
                            Thread.Sleep(5000);
                            Environment.Exit(0);
                        }
                    }
                }
            }
            else
            {
                Thread.Sleep(1000);
                Console.BackgroundColor = ConsoleColor.Red;
                Console.ForegroundColor = ConsoleColor.Black;
                Console.WriteLine("A(n) {0} attacked you, fight!", insane_thief);
                Console.ResetColor();
                // This is the Insane Thief fight. It also runs when the road input was invalid,
                // because no road flag is set then.
                for (int turn = fight_turn; turn <= fight_turn; turn++)
                {
                    Thread.Sleep(500);
                    Console.BackgroundColor = ConsoleColor.Blue;
                    Console.WriteLine("{0}. round:", round);
                    Console.ResetColor();
                    Console.WriteLine();
                    Console.WriteLine("You hit first.");
                    damage_done = rng.Next(base_damage_min, base_damage);
                    if (damage_done <= insane_thief_armor)
                    {
                        damage_done = 0;
                    }
                    else
                    {
                        damage_done -= insane_thief_armor;
                    }
                    insane_thief_health -= damage_done;
                    all_damage[damage_count] = damage_done;
                    damage_count++;
                    Console.BackgroundColor = ConsoleColor.Magenta;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Thread.Sleep(300);
                    Console.WriteLine("Damage Dealth: {0}", damage_done);
                    Console.BackgroundColor = ConsoleColor.Red;
                    Thread.Sleep(300);
                    Console.WriteLine("Monster's hp: {0}", insane_thief_health);
                    Console.ResetColor();
                    if (insane_thief_health <= 0)
                    {
                        fight_turn = 0;
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.WriteLine();
                        Thread.Sleep(500);
                        Console.WriteLine("You have won!");
                        Console.WriteLine("Your hp: {0}", base_health);
                        Console.ResetColor();
                        Console.WriteLine();
                    }
                    else
                    {
                        // Insane Thief hits roll 0..49, the widest range among the monsters. A
                        // roll of 49 against a Mage's 5 armor deals 44.
                        damage_done = rng.Next(0, insane_thief_attack);
                        if (damage_done == 0)
                        {
                            Console.BackgroundColor = ConsoleColor.Yellow;
                            Console.ForegroundColor = ConsoleColor.Black;
                            Console.WriteLine("It missed.");
                            Console.ResetColor();
                        }
                        else if (damage_done <= base_armor)
                        {
                            damage_done = 0;
                        }
                        else
                        {
                            damage_done -= base_armor;
                        }
                        base_health -= damage_done;
                        all_damage[damage_count] = damage_done;
                        damage_count++;
                        Console.BackgroundColor = ConsoleColor.Red;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Thread.Sleep(300);
                        Console.WriteLine("Damage got: {0}", damage_done);
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Thread.Sleep(300);
                        Console.WriteLine("Your hp: {0}", base_health);
                        Console.ResetColor();
                        round++;
                        fight_turn++;
                        if (base_health <= 0)
                        {
                            Console.BackgroundColor = ConsoleColor.Red;
                            Console.ForegroundColor = ConsoleColor.Black;
                            Thread.Sleep(500);
                            for (int i = 0; i < 14; i++)
                            {
                                Console.WriteLine();
                            }
                            Console.SetCursorPosition((Console.WindowWidth - 8) / 2, Console.CursorTop);
                            Console.WriteLine("You Died");
                            Console.SetCursorPosition((Console.WindowWidth - 22) / 2, Console.CursorTop);
                            Console.WriteLine("Better Luck next time!");
                            Console.SetCursorPosition((Console.WindowWidth - 32) / 2, Console.CursorTop);
                            Console.ResetColor();
                            Console.Write("You have been slain by: ");
                            Console.ForegroundColor = ConsoleColor.White;
                            Console.BackgroundColor = ConsoleColor.DarkGray;
                            Console.WriteLine("{0}", insane_thief);
                            for (int i = 0; i < 15; i++)
                            {
                                Console.WriteLine();
                            }
                            Console.ResetColor();
                            round = 1;
                            Thread.Sleep(5000);
                            Environment.Exit(0);
                        }
                    }
                }
            }
            Console.WriteLine();
            Console.WriteLine();
            Thread.Sleep(300);
            Console.WriteLine("Damages given in the fight in order:");
            // The last fight ended with fight_turn at 0, so it is restored to 1 before the next
            // round loop.
            fight_turn = 1;
            Thread.Sleep(300);
            // Steps two entries at a time so each pass prints one round: the player's hit in
            // green, then the monster's hit in red.
            for (int k = 0; k < damage_count; k += 2)
            {
                Console.BackgroundColor = ConsoleColor.DarkGreen;
                Console.Write("{0}; ", all_damage[k]);
                Console.BackgroundColor = ConsoleColor.Red;
                Console.Write("{0}; ", all_damage[k + 1]);
            }
            Console.ResetColor();
            Console.WriteLine();
            Console.WriteLine();
            // Zeros the entries just printed so a later fight reusing the array starts from zero
            // values.
            for (int k = 0; k <= damage_count; k++)
            {
                all_damage[k] = 0;
            }

            // Second chest
            chest_roll = random.Next(1, 1);
            if (chest_roll == 1)
            {
                if (went_to_bloodfrost_peaks)
                {
                    Thread.Sleep(1000);
                    Console.BackgroundColor = ConsoleColor.Gray;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.Write("You have found a: ");
                    Console.BackgroundColor = ConsoleColor.Cyan;
                    Console.ForegroundColor = ConsoleColor.DarkBlue;
                    Console.Write("{0}!", enchanced_chest);
                    Console.BackgroundColor = ConsoleColor.Gray;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.Write(" in ");
                    Console.BackgroundColor = ConsoleColor.DarkBlue;
                    Console.ForegroundColor = ConsoleColor.White;
                    Console.Write("{0},", bloodfrost_peaks);
                    Console.ResetColor();
                    Console.BackgroundColor = ConsoleColor.Gray;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.Write(" Do you want to open it? Yes/No");
                    Console.ResetColor();
                    Console.WriteLine();
                }
                else if (went_to_goblin_fortress)
                {
                    Thread.Sleep(1000);
                    Console.BackgroundColor = ConsoleColor.Gray;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.Write("You have found a: ");
                    Console.BackgroundColor = ConsoleColor.Cyan;
                    Console.ForegroundColor = ConsoleColor.DarkBlue;
                    Console.Write("{0}!", enchanced_chest);
                    Console.BackgroundColor = ConsoleColor.Gray;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.Write(" in ");
                    Console.BackgroundColor = ConsoleColor.DarkGray;
                    Console.ForegroundColor = ConsoleColor.White;
                    Console.Write("{0},", goblin_fortress);
                    Console.ResetColor();
                    Console.BackgroundColor = ConsoleColor.Gray;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.Write(" Do you want to open it? Yes/No");
                    Console.ResetColor();
                    Console.WriteLine();
                }
                else if (went_to_human_village)
                {
                    Thread.Sleep(1000);
                    Console.BackgroundColor = ConsoleColor.Gray;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.Write("You have found a: ");
                    Console.BackgroundColor = ConsoleColor.Cyan;
                    Console.ForegroundColor = ConsoleColor.DarkBlue;
                    Console.Write("{0}!", enchanced_chest);
                    Console.BackgroundColor = ConsoleColor.Gray;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.Write(" in ");
                    Console.BackgroundColor = ConsoleColor.Green;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.Write("{0},", human_village);
                    Console.ResetColor();
                    Console.BackgroundColor = ConsoleColor.Gray;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.Write(" Do you want to open it? Yes/No");
                    Console.ResetColor();
                    Console.WriteLine();
                }
                answer = Console.ReadLine();
                Console.WriteLine();
                Thread.Sleep(400);
                if (string.Equals(answer, yes, StringComparison.OrdinalIgnoreCase))
                {
                    // Rolls 1..5 with equal odds, and the final else branch covers roll 5.
                    loot_roll = random.Next(1, 6);
                    if (loot_roll == 1)
                    {
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.DarkGreen;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.Write("You have found a: ");
                        Console.BackgroundColor = ConsoleColor.Red;
                        Console.WriteLine("{0}!", medium_potion);
                        Console.BackgroundColor = ConsoleColor.DarkGreen;
                        base_health += medium_health_plus;
                        Thread.Sleep(300);
                        Console.Write("You drank the ");
                        Console.BackgroundColor = ConsoleColor.Red;
                        Console.WriteLine("{0}!", medium_potion);
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.WriteLine("Your health has risen to: {0}", base_health);
                        Console.ResetColor();
                    }
                    else if (loot_roll == 2)
                    {
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.DarkGreen;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.Write("You have found a:");
                        Console.BackgroundColor = ConsoleColor.Yellow;
                        Console.WriteLine("{0}!", sword_of_light);
                        Console.BackgroundColor = ConsoleColor.DarkGreen;
                        has_sword_of_light = true;
                        base_damage += Sword_Of_Light_damage_plus;
                        Thread.Sleep(300);
                        Console.Write("You have equipped the ");
                        Console.BackgroundColor = ConsoleColor.Yellow;
                        Console.WriteLine("{0}!", sword_of_light);
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.WriteLine("Your damage has risen to: {0}", base_damage);
                        Console.ResetColor();
                    }
                    else if (loot_roll == 3)
                    {
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.DarkGreen;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.Write("You have found a: ");
                        Console.BackgroundColor = ConsoleColor.Cyan;
                        Console.WriteLine("{0}!", frost_core_shield);
                        Console.BackgroundColor = ConsoleColor.DarkGreen;
                        has_frost_core_shield = true;
                        // The Frost Core Shield replaces the Wooden Shield instead of stacking
                        // with it, so the wooden bonus is taken off first. A Warrior with 15 + 8 =
                        // 23 armor ends at 23 - 8 + 25 = 40. Without the shield the result is 15 +
                        // 25 = 40 as well.
                        if (has_wooden_shield)
                        {
                            base_armor -= Wooden_Shield_defense_plus;
                            has_wooden_shield = false;
                        }
                        base_armor += Frost_Core_Shield_defense_plus;
                        Thread.Sleep(300);
                        Console.Write("You have equipped the ");
                        Console.BackgroundColor = ConsoleColor.Cyan;
                        Console.WriteLine("{0}!", frost_core_shield);
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.WriteLine("Your armor has risen to: {0}", base_armor);
                        Console.ResetColor();
                    }
                    else if (loot_roll == 4)
                    {
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.DarkGreen;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.Write("You have found a: ");
                        Console.BackgroundColor = ConsoleColor.DarkYellow;
                        Console.WriteLine("{0}!", hobgoblin_chestplate);
                        Console.BackgroundColor = ConsoleColor.DarkGreen;
                        has_hobgoblin_chestplate = true;
                        // The chestplate stacks with any shield already worn.
                        base_armor += hobgoblin_chestplate_defense_plus;
                        Thread.Sleep(300);
                        Console.Write("You have equipped the ");
                        Console.BackgroundColor = ConsoleColor.DarkYellow;
                        Console.WriteLine("{0}!", hobgoblin_chestplate);
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.WriteLine("Your armor has risen to: {0}", base_armor);
                        Console.ResetColor();
                    }
                    else
                    {
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.DarkGreen;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.Write("You have found a: ");
                        Console.BackgroundColor = ConsoleColor.DarkRed;
                        Console.WriteLine("{0}!", base_damage_item);
                        Console.BackgroundColor = ConsoleColor.DarkGreen;
                        has_base_damage_item = true;
                        // This item raises the lower bound of the player's roll, not the upper
                        // one. A Mage goes from Next(1, 45) to Next(16, 45), which is 16..44. A
                        // Warrior with no damage items gets Next(16, 20), which is 16..19. The
                        // bound has to stay at or below base_damage, or Random.Next throws.
                        base_damage_min += base_damage_item_plus;
                        Thread.Sleep(300);
                        Console.Write("You have equipped the ");
                        Console.BackgroundColor = ConsoleColor.DarkRed;
                        Console.WriteLine("{0}!", base_damage_item);
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.WriteLine("Your base damage has risen to: {0}", base_damage_min);
                        Console.ResetColor();
                    }
                }
            }
            Console.WriteLine();
            Thread.Sleep(300);

            // The lake
            Console.BackgroundColor = ConsoleColor.Gray;
            Console.ForegroundColor = ConsoleColor.Black;
            Console.WriteLine("After you took a nap, you decided to move on");
            Thread.Sleep(300);
            Console.Write("After 3 hours of walking you arrived to ");
            Console.BackgroundColor = ConsoleColor.DarkBlue;
            Console.ForegroundColor = ConsoleColor.Cyan;
            Console.Write("A Blue Magical forest");
            Console.WriteLine();
            Thread.Sleep(300);
            Console.BackgroundColor = ConsoleColor.Gray;
            Console.ForegroundColor = ConsoleColor.Black;
            Console.Write("As you walking you noticed ");
            Console.BackgroundColor = ConsoleColor.Magenta;
            Console.Write("A small Purple Lake.");
            Console.ResetColor();
            Console.WriteLine();
            Console.WriteLine("Do You want to take a look? Yes/No");
            Console.ResetColor();
            answer = Console.ReadLine();
            Console.WriteLine();
            if (string.Equals(answer, yes, StringComparison.OrdinalIgnoreCase))
            {
                Thread.Sleep(300);
                Console.BackgroundColor = ConsoleColor.Gray;
                Console.ForegroundColor = ConsoleColor.Black;
                Console.Write("As you walk towards the lake a ");
                Console.BackgroundColor = ConsoleColor.Cyan;
                Console.Write("{0}", fairy);
                Console.BackgroundColor = ConsoleColor.Gray;
                Console.WriteLine(" slowly rise from the water and starts to speak:");
                Console.WriteLine();
                Thread.Sleep(300);
                Console.BackgroundColor = ConsoleColor.Cyan;
                Console.ForegroundColor = ConsoleColor.DarkMagenta;
                Console.WriteLine("| I share now with the surf one destiny in rolling cycles when each month repeats.     |");
                Thread.Sleep(300);
                Console.WriteLine("| As beauty in my brilliant form retreats, so too the surges fade in the cresting sea. |");
                Console.ResetColor();
                Thread.Sleep(300);
                Console.WriteLine("There are 3 answers popped out from your head:");
                Console.BackgroundColor = ConsoleColor.DarkBlue;
                Console.ForegroundColor = ConsoleColor.White;
                Thread.Sleep(200);
                Console.WriteLine(" 1. Waves ");
                Thread.Sleep(200);
                Console.WriteLine(" 2. Moon  ");
                Thread.Sleep(200);
                Console.WriteLine(" 3. Fish  ");
                Console.ResetColor();
                Thread.Sleep(200);
                Console.WriteLine("Your answer: (number)");
                Console.WriteLine();
                // choice is reused from the road pick. TryParse resets it to 0 on bad input, so
                // the earlier road number cannot carry over as an answer here.
                int.TryParse(Console.ReadLine(), out choice);
                Thread.Sleep(1000);
                // Only answer 2 earns the blessing. Any other number, empty input or text leads to
                // the fairy fight.
                if (choice == 2)
                {
                    Console.BackgroundColor = ConsoleColor.Gray;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.Write("The ");
                    Console.BackgroundColor = ConsoleColor.Cyan;
                    Console.Write("{0}", fairy);
                    Console.BackgroundColor = ConsoleColor.Gray;
                    Console.Write(" slowly nodded and gave you a strange looking item.");
                    Console.WriteLine();
                    Thread.Sleep(300);
                    Console.BackgroundColor = ConsoleColor.DarkGreen;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.Write("You have got the ");
                    Console.BackgroundColor = ConsoleColor.Cyan;
                    Console.Write("{0}!", divine_blessing);
                    Console.BackgroundColor = ConsoleColor.DarkGreen;
                    has_divine_blessing = true;
                    Thread.Sleep(300);
                    Console.BackgroundColor = ConsoleColor.Green;
                    Console.Write("You will recieve ");
                    Console.BackgroundColor = ConsoleColor.Red;
                    Console.Write("+2 hp");
                    Console.BackgroundColor = ConsoleColor.Green;
                    Console.Write(" in every turn when ");
                    Console.BackgroundColor = ConsoleColor.DarkRed;
                    Console.Write("in combat.");
                    Console.ResetColor();
                }
                else
                {
                    // Restarts the log for the fairy fight.
                    damage_count = 0;
                    Console.BackgroundColor = ConsoleColor.Gray;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.Write("The");
                    Console.BackgroundColor = ConsoleColor.Cyan;
                    Console.Write("{0}", fairy);
                    Console.BackgroundColor = ConsoleColor.Red;
                    Console.Write(" attacked you");
                    Console.BackgroundColor = ConsoleColor.Gray;
                    Console.Write("You must fight!");
                    // Restarts the round labels at 1 for the fairy fight.
                    round = 1;
                    // Same round loop again. fight_turn was set to 1 after the second fight's
                    // summary.
                    for (int turn = fight_turn; turn <= fight_turn; turn++)
                    {
                        Thread.Sleep(500);
                        Console.WriteLine();
                        Console.BackgroundColor = ConsoleColor.Blue;
                        Console.WriteLine("{0}. round:", round);
                        Console.ResetColor();
                        Console.WriteLine();
                        Console.WriteLine("You hit first.");
                        // The player's roll here includes every bonus gathered so far, such as the
                        // talisman, the sword or the raised minimum.
                        damage_done = rng.Next(base_damage_min, base_damage);
                        if (damage_done <= fairy_armor)
                        {
                            damage_done = 0;
                        }
                        else
                        {
                            damage_done -= fairy_armor;
                        }
                        fairy_health -= damage_done;
                        all_damage[damage_count] = damage_done;
                        damage_count++;
                        Console.BackgroundColor = ConsoleColor.Magenta;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Thread.Sleep(300);
                        Console.WriteLine("Damage Dealth: {0}", damage_done);
                        Console.BackgroundColor = ConsoleColor.Red;
                        Thread.Sleep(300);
                        Console.WriteLine("Monster's hp: {0}", fairy_health);
                        Console.ResetColor();
                        if (fairy_health <= 0)
                        {
                            fight_turn = 0;
                            Console.BackgroundColor = ConsoleColor.Green;
                            Console.ForegroundColor = ConsoleColor.Black;
                            Console.WriteLine();
                            Thread.Sleep(500);
                            Console.WriteLine("You have won!");
                            Console.WriteLine("Your hp: {0}", base_health);
                            Console.ResetColor();
                            Console.WriteLine();
                        }
                        else
                        {
                            // Fairy hits roll 0..29. Against an Assassin's armor of 10, rolls of
                            // 11..29 deal 1..19.
                            damage_done = rng.Next(0, fairy_attack);
                            if (damage_done == 0)
                            {
                                Console.BackgroundColor = ConsoleColor.Yellow;
                                Console.ForegroundColor = ConsoleColor.Black;
                                Console.WriteLine("It missed.");
                                Console.ResetColor();
                            }
                            else if (damage_done <= base_armor)
                            {
                                damage_done = 0;
                            }
                            else
                            {
                                damage_done -= base_armor;
                            }
                            base_health -= damage_done;
                            all_damage[damage_count] = damage_done;
                            damage_count++;
                            Console.BackgroundColor = ConsoleColor.Red;
                            Console.ForegroundColor = ConsoleColor.Black;
                            Thread.Sleep(300);
                            Console.WriteLine("Damage got: {0}", damage_done);
                            Console.BackgroundColor = ConsoleColor.Green;
                            Console.ForegroundColor = ConsoleColor.Black;
                            Thread.Sleep(300);
                            Console.WriteLine("Your hp: {0}", base_health);
                            Console.ResetColor();
                            round++;
                            fight_turn++;
                            if (base_health <= 0)
                            {
                                Console.BackgroundColor = ConsoleColor.Red;
                                Console.ForegroundColor = ConsoleColor.Black;
                                Thread.Sleep(500);
                                for (int i = 0; i < 14; i++)
                                {
                                    Console.WriteLine();
                                }
                                Console.SetCursorPosition((Console.WindowWidth - 8) / 2, Console.CursorTop);
                                Console.WriteLine("You Died");
                                Console.SetCursorPosition((Console.WindowWidth - 22) / 2, Console.CursorTop);
                                Console.WriteLine("Better Luck next time!");
                                Console.SetCursorPosition((Console.WindowWidth - 32) / 2, Console.CursorTop);
                                Console.ResetColor();
                                Console.Write("You have been slain by: ");
                                Console.ForegroundColor = ConsoleColor.White;
                                Console.BackgroundColor = ConsoleColor.DarkGray;
                                Console.WriteLine("{0}", fairy);
                                for (int i = 0; i < 15; i++)
                                {
                                    Console.WriteLine();
                                }
                                Console.ResetColor();
                                round = 1;
                                Thread.Sleep(5000);
                                Environment.Exit(0);
                            }
                        }
                    }
                    // Next(1, 2) always returns 1, so the boots always drop after the fairy is
                    // beaten.
                    loot_roll = random.Next(1, 2);
                    if (loot_roll == 1)
                    {
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.Gray;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.WriteLine("As she falls down, she dropped an item");
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.DarkGreen;
                        Console.ForegroundColor = ConsoleColor.White;
                        Console.Write("You have found: ");
                        Console.BackgroundColor = ConsoleColor.DarkMagenta;
                        Console.ForegroundColor = ConsoleColor.White;
                        Console.Write("{0}.", pink_boots);
                        has_pink_boots = true;
                        base_armor += pink_boots_defense_plus;
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.WriteLine();
                        Console.Write("You have equipped the ");
                        Console.BackgroundColor = ConsoleColor.DarkMagenta;
                        Console.ForegroundColor = ConsoleColor.White;
                        Console.Write("{0}!", pink_boots);
                        Thread.Sleep(300);
                        Console.BackgroundColor = ConsoleColor.Green;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.WriteLine();
                        Console.WriteLine("Your armor has risen to: {0}", base_armor);
                        Console.ResetColor();
                    }
                    Console.WriteLine();
                    Console.WriteLine();
                    Thread.Sleep(300);
                    Console.WriteLine("Damages given in the fight in order:");
                    // Restores fight_turn to 1 after the fairy fight zeroed it.
                    fight_turn = 1;
                    Thread.Sleep(300);
                    // This pairs entries exactly as the summary after the second fight does.
                    for (int k = 0; k < damage_count; k += 2)
                    {
                        Console.BackgroundColor = ConsoleColor.DarkGreen;
                        Console.Write("{0}; ", all_damage[k]);
                        Console.BackgroundColor = ConsoleColor.Red;
                        Console.Write("{0}; ", all_damage[k + 1]);
                    }
                    Console.ResetColor();
                    Console.WriteLine();
                    Console.WriteLine();
                    // Zeros the fairy fight's log entries.
                    for (int k = 0; k <= damage_count; k++)
                    {
                        all_damage[k] = 0;
                    }
                }
            }
            Console.WriteLine();
            Console.WriteLine();
            Console.Write("To be continued");
            for (int i = 0; i < 5; i++)
            {
                Thread.Sleep(500);
                Console.Write(".");
            }
            Console.WriteLine();
            Console.BackgroundColor = ConsoleColor.Yellow;
            Console.ForegroundColor = ConsoleColor.Black;
            Console.WriteLine("Press a key to exit");
            // Waits for Enter, and then the process ends with exit code 0.
            Console.ReadLine();
            Environment.Exit(0);
        } 
    }
}
