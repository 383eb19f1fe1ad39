/*
 * Runs a boss chase: the boss and player arrive with SpawnBoss, the base class's near, prepare and
 * begin steps fire the matching events, and BossReady starts the scored phase. From then on run
 * refreshes the shared distance and time left each call and ends the event on a win, a timeout or
 * too large a gap.
 */
using UnityEngine;
using System;

public sealed class BossController : GameplayEventController
{
    private Boss boss;
    private Player player;
    /// <summary>
    /// Set true in beginEvent and cleared in playBoss, so run does nothing until BossReady fires.
    /// </summary>
    private bool approachingPlayer;

	private void Start()
	{
        EventManager.InitBoss += initHandler;
        EventManager.SpawnBoss += spawnBossHandler;
        EventManager.BossReady += bossReadyHandler;
	}

	private void OnDestroy()
	{
		// Subscribed in Start; removed here so handlers stop once this object is destroyed.
		EventManager.InitBoss -= initHandler;
		EventManager.SpawnBoss -= spawnBossHandler;
		EventManager.BossReady -= bossReadyHandler;
	}

    private void spawnBossHandler(object sender, SpawnBossEventArgs e)
    {
        // Must arrive before BossReady, since playBoss and run reach boss and player through
        // getDistance.
        boss = e.Boss;
        player = GameplayData.Player;
    }

    private void bossReadyHandler(object sender, EventArgs e)
    {
        playBoss();
    }

    #region child class overrides
    protected override void nearEvent()
	{
		state = State.Near;
		EventManager.OnNearBeginBoss ();
	}
		
	protected override void prepareEvent()
	{
		state = State.Preparing;
        EventManager.OnPrepareBoss();
        prepareT = GameplayData.RaceTime;
	}

	protected override void beginEvent()
	{
		state = State.Running;
		approachingPlayer = true;
		EventManager.OnBeginBoss();

        // The label gets a _ftue suffix while the first race is not yet done.
        AlleTro.Bridge.logEventGoogleAnalytics("Boss", "1", "Start" + (Database.IsFirstRaceDone() ? string.Empty : "_ftue"));
	}

	private void playBoss()
	{
		approachingPlayer = false;
		beginT = GameplayData.RaceTime;

		GameplayData.BossDistanceToPlayer = getDistance();
		// The lose limit is 1.5 times the starting gap: a gap of 20 gives 30.
		GameplayData.BossLoseDistance = GameplayData.BossDistanceToPlayer + GameplayData.BossDistanceToPlayer / 2f;
	}

	private void endBoss(bool success)
	{
		state = State.Disabled;
		EventManager.OnEndBoss(success, 3f);
	}

	private float getDistance()
	{
        // Positive while the boss's back is ahead of the player's front along z; zero or below
        // means the player caught up.
        return boss.GetBackPos().z - player.GetFrontPos().z;
	}

	protected override void run()
	{
		if (!approachingPlayer)
		{
			GameplayData.BossDistanceToPlayer = getDistance();
            GameplayData.EventTimeLeft = getTimeLeft();

			// Win is checked first, so catching the boss on the same call as a timeout counts as a
			// win.
			if (won())
			{
				endBoss (true);
                AlleTro.Bridge.logEventGoogleAnalytics("Boss", "1", "End_Win" + (Database.IsFirstRaceDone() ? string.Empty : "_ftue"));
			}
			else if (timeOut())
			{
				endBoss (false);
                AlleTro.Bridge.logEventGoogleAnalytics("Boss", "1", "End_LoseTimeOut" + (Database.IsFirstRaceDone() ? string.Empty : "_ftue"));
			}
			else if (lostDistance())
			{
				endBoss (false);
                AlleTro.Bridge.logEventGoogleAnalytics("Boss", "1", "End_LoseBoss" + (Database.IsFirstRaceDone() ? string.Empty : "_ftue"));
			}
		}
	}

	private bool won()
	{
		return GameplayData.BossDistanceToPlayer <= 0;
	}

	private bool lostDistance()
	{
		return timeOut() || GameplayData.BossDistanceToPlayer >= GameplayData.BossLoseDistance;
	}
	#endregion
}
