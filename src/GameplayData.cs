/// <summary>
/// Static race state written and read across the race code.
/// </summary>
public static class GameplayData
{
	public static Player Player;
	public static float RaceTime;
	public static float BossDistanceToPlayer;
	public static float BossLoseDistance;
	public static float EventTimeLeft;
}
