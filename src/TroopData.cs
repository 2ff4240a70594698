// Ids above 12 are locked.
public static class TroopData {

    public static Unit[] Units =
    {
        new Unit(0, "Swordsman", 2), new Unit(1, "Archer", 2), new Unit(2, "Spearman", 3),
        new Unit(3, "Healer", 3), new Unit(4, "Knight", 4), new Unit(5, "Crossbowman", 4),
        new Unit(6, "Mage", 5), new Unit(7, "Berserker", 5), new Unit(8, "Paladin", 6),
        new Unit(9, "Catapult", 6), new Unit(10, "Assassin", 7), new Unit(11, "Druid", 7),
        new Unit(12, "Giant", 8), new Unit(13, "Dragon", 9)
    };
}
