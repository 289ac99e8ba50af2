namespace Lawn;

/// <summary>
/// Each seed is a cel of AtlasResources.IMAGE_SEEDPACKETS; the voices are named after the members.
/// </summary>
public enum SeedType
{
    None = -1,
    Peashooter = 0,
    Imitater,
    Jalapeno,
    Scaredyshroom,
    Chomper,
    Repeater,
    Garlic,
    Kernelpult,
    Lilypad,
    Cattail,
    Sunflower,
    Plantern,
    Gravebuster,
    SlotMachineDiamond,
    Spikeweed,
    Agave
}
