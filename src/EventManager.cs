/*
 * Relays boss race events through static events, each raised with a null sender; raising one with
 * no subscribers does nothing.
 */
using System;

public static class EventManager
{
	/// <summary>
	/// Being static, these keep their subscribers across runs until removed.
	/// </summary>
	public static event EventHandler<GameplayEventArgs> InitBoss;
	public static event EventHandler<SpawnBossEventArgs> SpawnBoss;
	public static event EventHandler<EventArgs> BossReady;
	public static event Action NearBeginBoss;
	public static event Action PrepareBoss;
	public static event Action BeginBoss;
	public static event Action<bool, float> EndBoss;

	public static void OnInitBoss(GameplayEventArgs e)
	{
		InitBoss?.Invoke(null, e);
	}

	public static void OnSpawnBoss(Boss boss)
	{
		SpawnBoss?.Invoke(null, new SpawnBossEventArgs { Boss = boss });
	}

	public static void OnBossReady()
	{
		BossReady?.Invoke(null, EventArgs.Empty);
	}

	public static void OnNearBeginBoss()
	{
		NearBeginBoss?.Invoke();
	}

	public static void OnPrepareBoss()
	{
		PrepareBoss?.Invoke();
	}

	public static void OnBeginBoss()
	{
		BeginBoss?.Invoke();
	}

	/// <summary>
	/// success and delay pass through unchanged to every EndBoss handler.
	/// </summary>
	public static void OnEndBoss(bool success, float delay)
	{
		EndBoss?.Invoke(success, delay);
	}
}
