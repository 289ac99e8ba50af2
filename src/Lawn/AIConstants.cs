/*
 * Defines a fixed lookup table that pairs zombie types with two integer values, stored as mX and
 * mY. Each entry is an immutable record carrying its own type. The container holds one static
 * array of 32 entries. A reader can match on mType instead of relying on array position.
 */
namespace Lawn;

/// <summary>
/// The fields are copied from the primary constructor parameters of the same names and are
/// readonly, so an entry cannot change after construction.
/// </summary>
public class AlmanacZombieData(ZombieType mType, int mX, int mY)
{
    public readonly ZombieType mType = mType;
    public readonly int mX = mX;
    public readonly int mY = mY;
}

public static class AlmanacZombieDataContainer
{
    /// <summary>
    /// Types drawn from the same base share numbers: Gargantuar, RedeyeGargantuar, RobotTitan and
    /// RedeyeRobotTitan all use (35, 17), and Football and FootballPremium both use (-15, -1).
    /// </summary>
    public static readonly AlmanacZombieData[] mData = new AlmanacZombieData[] {
        new AlmanacZombieData(ZombieType.Normal, 0, -10),
        new AlmanacZombieData(ZombieType.Flag, 10, 0),
        new AlmanacZombieData(ZombieType.TrafficCone, 0, 12),
        new AlmanacZombieData(ZombieType.Polevaulter, 5, -15),
        new AlmanacZombieData(ZombieType.Pail, 0, 0),
        new AlmanacZombieData(ZombieType.Newspaper, 0, -10),
        new AlmanacZombieData(ZombieType.Door, 0, -10),
        new AlmanacZombieData(ZombieType.Football, -15, -1),
        new AlmanacZombieData(ZombieType.Dancer, 10, 20),
        new AlmanacZombieData(ZombieType.BackupDancer, -8, 20),
        new AlmanacZombieData(ZombieType.DuckyTube, 0, -10),
        new AlmanacZombieData(ZombieType.Snorkel, -10, -10),
        new AlmanacZombieData(ZombieType.Zamboni, 20, 3),
        new AlmanacZombieData(ZombieType.Bobsled, 0, -18),
        new AlmanacZombieData(ZombieType.DolphinRider, -2, -25),
        new AlmanacZombieData(ZombieType.JackInTheBox, 5, 0),
        new AlmanacZombieData(ZombieType.Balloon, 10, 0),
        new AlmanacZombieData(ZombieType.Digger, 0, -5),
        new AlmanacZombieData(ZombieType.Pogo, 0, -3),
        new AlmanacZombieData(ZombieType.Yeti, 0, 4),
        new AlmanacZombieData(ZombieType.Bungee, -5, 3),
        new AlmanacZombieData(ZombieType.Ladder, 0, -13),
        new AlmanacZombieData(ZombieType.Catapult, -30, -1),
        new AlmanacZombieData(ZombieType.Gargantuar, 35, 17),
        new AlmanacZombieData(ZombieType.Imp, -8, -37),
        new AlmanacZombieData(ZombieType.Boss, 0, 10),
        new AlmanacZombieData(ZombieType.RedeyeGargantuar, 35, 17),
        new AlmanacZombieData(ZombieType.RobotTitan, 35, 17),
        new AlmanacZombieData(ZombieType.RedeyeRobotTitan, 35, 17),
        new AlmanacZombieData(ZombieType.Monk, 0, 2),
        new AlmanacZombieData(ZombieType.FootballPremium, -15, -1),
        new AlmanacZombieData(ZombieType.Ninja, -10, 2),
    };
}
