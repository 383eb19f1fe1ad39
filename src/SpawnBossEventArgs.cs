/*
 * Carries the spawned boss to SpawnBoss handlers.
 */
using System;

public class SpawnBossEventArgs : EventArgs
{
	public Boss Boss;
}
