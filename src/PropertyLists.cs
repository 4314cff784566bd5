/*
 * Fills a Windows Forms ComboBox and two parallel string lists with fixed sets of options. Every
 * public static method appends entries one at a time: a display label to the combo box, the same
 * label to myList1, and a code string to myList2. A position in the box can therefore be turned
 * into its code by reading myList2 at that same position. Nothing is cleared first, so calling a
 * method twice, or on lists already holding other entries, repeats the set or shifts the
 * positions. In many sets the codes differ from the display positions, so a position must never be
 * used as a code directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Legends_Loot_Plugin
{
    /// <summary>
    /// Holds no fields or state; each method only depends on the three arguments it is given. Every
    /// method keeps one rule: the box and both lists get the same number of entries, in the same
    /// order. That holds only if the box was in step with the lists beforehand and its Sorted
    /// property is off, since a sorted ComboBox inserts items by text rather than appending them.
    /// </summary>
    class PropertyLists
    {
        /// <summary>
        /// Adds five single-axis alignments whose codes run 1 to 5 in display order, so code equals
        /// position plus one. For example, "Good" lands at position 3 and gets code "4". Code 0 is
        /// never produced by this set.
        /// </summary>
        public static void AlignmentGroup(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            myComboBox.Items.Add("Neutral");
            myList1.Add("Neutral");
            myList2.Add("1");
            myComboBox.Items.Add("Lawful");
            myList1.Add("Lawful");
            myList2.Add("2");
            myComboBox.Items.Add("Chaotic");
            myList1.Add("Chaotic");
            myList2.Add("3");
            myComboBox.Items.Add("Good");
            myList1.Add("Good");
            myList2.Add("4");
            myComboBox.Items.Add("Evil");
            myList1.Add("Evil");
            myList2.Add("5");
        } // End Alignment Lists

        /// <summary>
        /// Adds the nine combined alignments in alphabetical display order, but their codes 0 to 8
        /// follow a different order. For example, "Chaotic Evil" is shown first yet gets code "8",
        /// while "Lawful Good" sits at position 4 with code "0". Each code from 0 to 8 appears
        /// exactly once, so the mapping can be inverted. A code must still be looked up through
        /// myList2, because it cannot be computed from a position.
        /// </summary>
        public static void Alignments(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            myComboBox.Items.Add("Chaotic Evil");
            myList1.Add("Chaotic Evil");
            myList2.Add("8");
            myComboBox.Items.Add("Chaotic Good");
            myList1.Add("Chaotic Good");
            myList2.Add("6");
            myComboBox.Items.Add("Chaotic Neutral");
            myList1.Add("Chaotic Neutral");
            myList2.Add("7");
            myComboBox.Items.Add("Lawful Evil");
            myList1.Add("Lawful Evil");
            myList2.Add("2");
            myComboBox.Items.Add("Lawful Good");
            myList1.Add("Lawful Good");
            myList2.Add("0");
            myComboBox.Items.Add("Lawful Neutral");
            myList1.Add("Lawful Neutral");
            myList2.Add("1");
            myComboBox.Items.Add("Neutral Evil");
            myList1.Add("Neutral Evil");
            myList2.Add("5");
            myComboBox.Items.Add("Neutral Good");
            myList1.Add("Neutral Good");
            myList2.Add("3");
            myComboBox.Items.Add("True Neutral");
            myList1.Add("True Neutral");
            myList2.Add("4");
        } // End Alignment Lists

        /// <summary>
        /// Adds four light ranges whose codes 1 to 4 follow display order, so code is position plus
        /// one. Code 0 is not produced.
        /// </summary>
        public static void LightRanges(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            myComboBox.Items.Add("Dim");
            myList1.Add("Dim");
            myList2.Add("1");
            myComboBox.Items.Add("Low");
            myList1.Add("Low");
            myList2.Add("2");
            myComboBox.Items.Add("Normal");
            myList1.Add("Normal");
            myList2.Add("3");
            myComboBox.Items.Add("Bright");
            myList1.Add("Bright");
            myList2.Add("4");
        }

        /// <summary>
        /// Adds seven light colours whose codes 0 to 6 equal their positions. For example, "Red" is
        /// the fourth entry, at position 3, with code "3".
        /// </summary>
        public static void LightColors(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            myComboBox.Items.Add("Blue");
            myList1.Add("Blue");
            myList2.Add("0");
            myComboBox.Items.Add("Yellow");
            myList1.Add("Yellow");
            myList2.Add("1");
            myComboBox.Items.Add("Purple");
            myList1.Add("Purple");
            myList2.Add("2");
            myComboBox.Items.Add("Red");
            myList1.Add("Red");
            myList2.Add("3");
            myComboBox.Items.Add("Green");
            myList1.Add("Green");
            myList2.Add("4");
            myComboBox.Items.Add("Orange");
            myList1.Add("Orange");
            myList2.Add("5");
            myComboBox.Items.Add("White");
            myList1.Add("White");
            myList2.Add("6");
        }

        // List order: Attributes
        public static void Attributes(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            // Adds the six attributes with codes 0 to 5 that equal their positions, so
            // "Intelligence" at position 3 gets code "3".
            myComboBox.Items.Add("Strength");
            myList1.Add("Strength");
            myList2.Add("0");
            myComboBox.Items.Add("Dexterity");
            myList1.Add("Dexterity");
            myList2.Add("1");
            myComboBox.Items.Add("Constitution");
            myList1.Add("Constitution");
            myList2.Add("2");
            myComboBox.Items.Add("Intelligence");
            myList1.Add("Intelligence");
            myList2.Add("3");
            myComboBox.Items.Add("Wisdom");
            myList1.Add("Wisdom");
            myList2.Add("4");
            myComboBox.Items.Add("Charisma");
            myList1.Add("Charisma");
            myList2.Add("5");
        }// End Attribute Lists

        /// <summary>
        /// Builds 26 entries. Labels 1 to 20 carry a code equal to the label. Labels 25 to 50
        /// follow in steps of 5, with codes continuing at 21 to 26. Across the whole list, code is
        /// always position plus one. For example, label "35" is the 23rd entry, at position 22,
        /// with code "23".
        /// </summary>
        public static void BonusHP(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            // For the first twenty entries the label, the myList1 text and the code are the same
            // digits.
            for (int i = 1; i <= 20; i++)
            {
                myComboBox.Items.Add(i.ToString());
                myList1.Add(i.ToString());
                myList2.Add(i.ToString());
            }
            // From here on, labels jump by five while codes keep counting by one, so the label can
            // no longer stand in for the code. Label "50" maps to code "26", not "50".
            myComboBox.Items.Add("25");
            myList1.Add("25");
            myList2.Add("21");
            myComboBox.Items.Add("30");
            myList1.Add("30");
            myList2.Add("22");
            myComboBox.Items.Add("35");
            myList1.Add("35");
            myList2.Add("23");
            myComboBox.Items.Add("40");
            myList1.Add("40");
            myList2.Add("24");
            myComboBox.Items.Add("45");
            myList1.Add("45");
            myList2.Add("25");
            myComboBox.Items.Add("50");
            myList1.Add("50");
            myList2.Add("26");
        } // End Bonus Hit Points Lists

        /// <summary>
        /// Adds three physical damage types with codes 1 to 3. These codes belong to this set only:
        /// DamageTypes gives "Bludgeoning" code "0" rather than "1". A code from one method's list
        /// cannot be read against another's.
        /// </summary>
        public static void ThreeDamageTypes(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            myComboBox.Items.Add("Bludgeoning");
            myList1.Add("Bludgeoning");
            myList2.Add("1");
            myComboBox.Items.Add("Piercing");
            myList1.Add("Piercing");
            myList2.Add("2");
            myComboBox.Items.Add("Slashing");
            myList1.Add("Slashing");
            myList2.Add("3");
        }

        /// <summary>
        /// Adds 24 racial types. Positions 0 to 20, Dwarf through Outsider, carry codes equal to
        /// their positions. The last three entries skip codes 21 and 22.
        /// </summary>
        public static void RacialTypes(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            myComboBox.Items.Add("Dwarf");
            myList1.Add("Dwarf");
            myList2.Add("0");
            myComboBox.Items.Add("Elf");
            myList1.Add("Elf");
            myList2.Add("1");
            myComboBox.Items.Add("Gnome");
            myList1.Add("Gnome");
            myList2.Add("2");
            myComboBox.Items.Add("Halfling");
            myList1.Add("Halfling");
            myList2.Add("3");
            myComboBox.Items.Add("Half-Elf");
            myList1.Add("Half-Elf");
            myList2.Add("4");
            myComboBox.Items.Add("Half-Orc");
            myList1.Add("Half-Orc");
            myList2.Add("5");
            myComboBox.Items.Add("Human");
            myList1.Add("Human");
            myList2.Add("6");
            myComboBox.Items.Add("Aberration");
            myList1.Add("Aberration");
            myList2.Add("7");
            myComboBox.Items.Add("Animal");
            myList1.Add("Animal");
            myList2.Add("8");
            myComboBox.Items.Add("Beast");
            myList1.Add("Beast");
            myList2.Add("9");
            myComboBox.Items.Add("Construct");
            myList1.Add("Construct");
            myList2.Add("10");
            myComboBox.Items.Add("Dragon");
            myList1.Add("Dragon");
            myList2.Add("11");
            myComboBox.Items.Add("Goblinoid");
            myList1.Add("Goblinoid");
            myList2.Add("12");
            myComboBox.Items.Add("Monstrous");
            myList1.Add("Monstrous");
            myList2.Add("13");
            myComboBox.Items.Add("Orc");
            myList1.Add("Orc");
            myList2.Add("14");
            myComboBox.Items.Add("Reptillian");
            myList1.Add("Reptillian");
            myList2.Add("15");
            myComboBox.Items.Add("Elemental");
            myList1.Add("Elemental");
            myList2.Add("16");
            myComboBox.Items.Add("Fey");
            myList1.Add("Fey");
            myList2.Add("17");
            myComboBox.Items.Add("Giant");
            myList1.Add("Giant");
            myList2.Add("18");
            myComboBox.Items.Add("Magical Beast");
            myList1.Add("Magical Beast");
            myList2.Add("19");
            myComboBox.Items.Add("Outsider");
            myList1.Add("Outsider");
            myList2.Add("20");
            // From this entry on, code is position plus two. For example, "Shape Changer" at
            // position 21 gets "23", and "Undead" at position 22 gets "24". Codes 21 and 22 never
            // appear in myList2.
            myComboBox.Items.Add("Shape Changer");
            myList1.Add("Shape Changer");
            myList2.Add("23");
            myComboBox.Items.Add("Undead");
            myList1.Add("Undead");
            myList2.Add("24");
            myComboBox.Items.Add("Vermin");
            myList1.Add("Vermin");
            myList2.Add("25");
        }

        /// <summary>
        /// Adds labels 1 to 20, where label and code are the same text. The value at a given
        /// position is that position plus one.
        /// </summary>
        public static void OneToTwenty(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            for (int i = 1; i <= 20; i++)
            {
                myComboBox.Items.Add(i.ToString());
                myList1.Add(i.ToString());
                myList2.Add(i.ToString());
            }
        } // End 1 TO 20 Lists

        /// <summary>
        /// Same pattern as OneToTwenty but runs to 50, giving 50 entries. Label and code always
        /// match.
        /// </summary>
        public static void OneToFifty(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            for (int i = 1; i <= 50; i++)
            {
                myComboBox.Items.Add(i.ToString());
                myList1.Add(i.ToString());
                myList2.Add(i.ToString());
            }
        } // End 1 to 50 Lists

        /// <summary>
        /// Adds the digits 0 to 9, where label, code and position are all the same number. For
        /// example, position 7 holds "7".
        /// </summary>
        public static void ZeroToNine(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            for (int i = 0; i <= 9; i++)
            {
                myComboBox.Items.Add(i.ToString());
                myList1.Add(i.ToString());
                myList2.Add(i.ToString());
            }
        } // End 0 to 9 Lists

        /// <summary>
        /// Adds eleven classes with codes 0 to 10 that equal their positions. For example, "Rogue"
        /// is the ninth entry, at position 8, with code "8".
        /// </summary>
        public static void Classes(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            myComboBox.Items.Add("Barbarian");
            myList1.Add("Barbarian");
            myList2.Add("0");
            myComboBox.Items.Add("Bard");
            myList1.Add("Bard");
            myList2.Add("1");
            myComboBox.Items.Add("Cleric");
            myList1.Add("Cleric");
            myList2.Add("2");
            myComboBox.Items.Add("Druid");
            myList1.Add("Druid");
            myList2.Add("3");
            myComboBox.Items.Add("Fighter");
            myList1.Add("Fighter");
            myList2.Add("4");
            myComboBox.Items.Add("Monk");
            myList1.Add("Monk");
            myList2.Add("5");
            myComboBox.Items.Add("Paladin");
            myList1.Add("Paladin");
            myList2.Add("6");
            myComboBox.Items.Add("Ranger");
            myList1.Add("Ranger");
            myList2.Add("7");
            myComboBox.Items.Add("Rogue");
            myList1.Add("Rogue");
            myList2.Add("8");
            myComboBox.Items.Add("Sorcerer");
            myList1.Add("Sorcerer");
            myList2.Add("9");
            myComboBox.Items.Add("Wizard");
            myList1.Add("Wizard");
            myList2.Add("10");
        } // End Classes

        /// <summary>
        /// Adds 14 save types. Their codes run from 0 to 15 but leave out 2 and 10, so codes drift
        /// ahead of positions after "Acid". For example, "Cold" sits at position 2 with code "3",
        /// and "Sonic" sits at position 13 with code "15".
        /// </summary>
        public static void SaveVS(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            myComboBox.Items.Add("Universal");
            myList1.Add("Universal");
            myList2.Add("0");
            myComboBox.Items.Add("Acid");
            myList1.Add("Acid");
            myList2.Add("1");
            // Code 2 is skipped, so from this entry through "Fire" the code is position plus one.
            myComboBox.Items.Add("Cold");
            myList1.Add("Cold");
            myList2.Add("3");
            myComboBox.Items.Add("Death");
            myList1.Add("Death");
            myList2.Add("4");
            myComboBox.Items.Add("Disease");
            myList1.Add("Disease");
            myList2.Add("5");
            myComboBox.Items.Add("Divine");
            myList1.Add("Divine");
            myList2.Add("6");
            myComboBox.Items.Add("Electrical");
            myList1.Add("Electrical");
            myList2.Add("7");
            myComboBox.Items.Add("Fear");
            myList1.Add("Fear");
            myList2.Add("8");
            myComboBox.Items.Add("Fire");
            myList1.Add("Fire");
            myList2.Add("9");
            // Code 10 is skipped too, so from here to the end the code is position plus two.
            myComboBox.Items.Add("Mind Affecting");
            myList1.Add("Mind Affecting");
            myList2.Add("11");
            myComboBox.Items.Add("Negative");
            myList1.Add("Negative");
            myList2.Add("12");
            myComboBox.Items.Add("Poison");
            myList1.Add("Poison");
            myList2.Add("13");
            myComboBox.Items.Add("Positive");
            myList1.Add("Positive");
            myList2.Add("14");
            myComboBox.Items.Add("Sonic");
            myList1.Add("Sonic");
            myList2.Add("15");
        }

        // List order: Damage Types
        public static void DamageTypes(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            // Adds eight damage types in alphabetical display order, with codes out of display
            // order. For example, "Acid" is first with code "6", and "Bludgeoning" is second with
            // code "0". The codes used are 0, 1, 2, 6, 7, 9, 10 and 13.
            myComboBox.Items.Add("Acid");
            myList1.Add("Acid");
            myList2.Add("6");
            myComboBox.Items.Add("Bludgeoning");
            myList1.Add("Bludgeoning");
            myList2.Add("0");
            myComboBox.Items.Add("Cold");
            myList1.Add("Cold");
            myList2.Add("7");
            myComboBox.Items.Add("Electrical");
            myList1.Add("Electrical");
            myList2.Add("9");
            myComboBox.Items.Add("Fire");
            myList1.Add("Fire");
            myList2.Add("10");
            myComboBox.Items.Add("Piercing");
            myList1.Add("Piercing");
            myList2.Add("1");
            myComboBox.Items.Add("Slashing");
            myList1.Add("Slashing");
            myList2.Add("2");
            myComboBox.Items.Add("Sonic");
            myList1.Add("Sonic");
            myList2.Add("13");
        } // End Damage Types

        // List order: Damage Types
        public static void DamageTypesFull(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            // Its first eight entries match DamageTypes in both order and code, so positions 0 to
            // 7 mean the same thing in either list. Four more entries follow after "Sonic".
            myComboBox.Items.Add("Acid");
            myList1.Add("Acid");
            myList2.Add("6");
            myComboBox.Items.Add("Bludgeoning");
            myList1.Add("Bludgeoning");
            myList2.Add("0");
            myComboBox.Items.Add("Cold");
            myList1.Add("Cold");
            myList2.Add("7");
            myComboBox.Items.Add("Electrical");
            myList1.Add("Electrical");
            myList2.Add("9");
            myComboBox.Items.Add("Fire");
            myList1.Add("Fire");
            myList2.Add("10");
            myComboBox.Items.Add("Piercing");
            myList1.Add("Piercing");
            myList2.Add("1");
            myComboBox.Items.Add("Slashing");
            myList1.Add("Slashing");
            myList2.Add("2");
            myComboBox.Items.Add("Sonic");
            myList1.Add("Sonic");
            myList2.Add("13");
            // These four entries are appended, not sorted into the alphabetical run. They use
            // codes 12, 11, 5 and 8, which fill gaps that DamageTypes leaves open. Code 3 and code
            // 4 are still not produced.
            myComboBox.Items.Add("Positive");
            myList1.Add("Positive");
            myList2.Add("12");
            myComboBox.Items.Add("Negative");
            myList1.Add("Negative");
            myList2.Add("11");
            myComboBox.Items.Add("Magical");
            myList1.Add("Magical");
            myList2.Add("5");
            myComboBox.Items.Add("Divine");
            myList1.Add("Divine");
            myList2.Add("8");
        } // End Damage Types

        // List order: Skills
        public static void Skills(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            // Adds 30 entries: "All Skills" first, then 29 skills in alphabetical order. Across
            // the skills, each code from 1 to 29 is used exactly once, in an order unrelated to
            // the display order. "All Skills" instead gets "255", well outside that range, and
            // code 0 is not produced. For example, "Concentration" at position 3 has code "1".
            myComboBox.Items.Add("All Skills");
            myList1.Add("All Skills");
            myList2.Add("255");
            myComboBox.Items.Add("Appraise");
            myList1.Add("Appraise");
            myList2.Add("20");
            myComboBox.Items.Add("Bluff");
            myList1.Add("Bluff");
            myList2.Add("23");
            myComboBox.Items.Add("Concentration");
            myList1.Add("Concentration");
            myList2.Add("1");
            myComboBox.Items.Add("Craft Alchemy");
            myList1.Add("Craft Alchemy");
            myList2.Add("27");
            myComboBox.Items.Add("Craft Armor");
            myList1.Add("Craft Armor");
            myList2.Add("25");
            myComboBox.Items.Add("Craft Trap");
            myList1.Add("Craft Trap");
            myList2.Add("22");
            myComboBox.Items.Add("Craft Weapon");
            myList1.Add("Craft Weapon");
            myList2.Add("26");
            myComboBox.Items.Add("Diplomacy");
            myList1.Add("Diplomacy");
            myList2.Add("12");
            myComboBox.Items.Add("Disable Trap");
            myList1.Add("Disable Trap");
            myList2.Add("2");
            myComboBox.Items.Add("Discipline");
            myList1.Add("Discipline");
            myList2.Add("3");
            myComboBox.Items.Add("Heal");
            myList1.Add("Heal");
            myList2.Add("4");
            myComboBox.Items.Add("Hide");
            myList1.Add("Hide");
            myList2.Add("5");
            myComboBox.Items.Add("Intimidate");
            myList1.Add("Intimidate");
            myList2.Add("24");
            myComboBox.Items.Add("Listen");
            myList1.Add("Listen");
            myList2.Add("6");
            myComboBox.Items.Add("Lore");
            myList1.Add("Lore");
            myList2.Add("7");
            myComboBox.Items.Add("Move Silently");
            myList1.Add("Move Silently");
            myList2.Add("8");
            myComboBox.Items.Add("Open Lock");
            myList1.Add("Open Lock");
            myList2.Add("9");
            myComboBox.Items.Add("Parry");
            myList1.Add("Parry");
            myList2.Add("10");
            myComboBox.Items.Add("Perform");
            myList1.Add("Perform");
            myList2.Add("11");
            myComboBox.Items.Add("Ride");
            myList1.Add("Ride");
            myList2.Add("28");
            myComboBox.Items.Add("Search");
            myList1.Add("Search");
            myList2.Add("14");
            myComboBox.Items.Add("Set Trap");
            myList1.Add("Set Trap");
            myList2.Add("15");
            myComboBox.Items.Add("Sleight Of Hand");
            myList1.Add("Sleight Of Hand");
            myList2.Add("13");
            myComboBox.Items.Add("Spellcraft");
            myList1.Add("Spellcraft");
            myList2.Add("16");
            myComboBox.Items.Add("Spot");
            myList1.Add("Spot");
            myList2.Add("17");
            myComboBox.Items.Add("Survival");
            myList1.Add("Survival");
            myList2.Add("29");
            myComboBox.Items.Add("Taunt");
            myList1.Add("Taunt");
            myList2.Add("18");
            myComboBox.Items.Add("Tumble");
            myList1.Add("Tumble");
            myList2.Add("21");
            myComboBox.Items.Add("Use Magic Device");
            myList1.Add("Use Magic Device");
            myList2.Add("19");
        } // End Skills

        // List Order: Spell Resistance
        public static void SpellResistance(ComboBox myComboBox, ref List<string> myList1, ref List<string> myList2)
        {
            // Adds twelve even values from 10 to 32 as labels. Each code is (label − 10) / 2,
            // which also equals the position. For example, label "24" gives (24 − 10) / 2 = 7 and
            // sits at position 7. Labels never match codes here, so the code always has to be read
            // from myList2.
            myComboBox.Items.Add("10");
            myList1.Add("10");
            myList2.Add("0");
            myComboBox.Items.Add("12");
            myList1.Add("12");
            myList2.Add("1");
            myComboBox.Items.Add("14");
            myList1.Add("14");
            myList2.Add("2");
            myComboBox.Items.Add("16");
            myList1.Add("16");
            myList2.Add("3");
            myComboBox.Items.Add("18");
            myList1.Add("18");
            myList2.Add("4");
            myComboBox.Items.Add("20");
            myList1.Add("20");
            myList2.Add("5");
            myComboBox.Items.Add("22");
            myList1.Add("22");
            myList2.Add("6");
            myComboBox.Items.Add("24");
            myList1.Add("24");
            myList2.Add("7");
            myComboBox.Items.Add("26");
            myList1.Add("26");
            myList2.Add("8");
            myComboBox.Items.Add("28");
            myList1.Add("28");
            myList2.Add("9");
            myComboBox.Items.Add("30");
            myList1.Add("30");
            myList2.Add("10");
            myComboBox.Items.Add("32");
            myList1.Add("32");
            myList2.Add("11");
        } // End Spell Resistance
    }
}
