/// <summary>
/// A mission of GlobalCtrl.dicMission; the player's code only asks whether one exists by name.
/// </summary>
public class Mission
{
}
