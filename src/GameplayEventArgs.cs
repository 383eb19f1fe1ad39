using System;

public class GameplayEventArgs : EventArgs
{
	public float NearTime;
	public float PrepareTime;
	public float PrepareLength;
	// How long the player has once the boss is ready.
	public float Duration;
}
