/// <summary>
/// Static flag, with getter, telling whether the first race has finished.
/// </summary>
public static class Database
{
	public static bool FirstRaceDone;

	public static bool IsFirstRaceDone()
	{
		return FirstRaceDone;
	}
}
