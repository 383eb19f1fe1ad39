/*
 * Carries a timed event's schedule, measured against GameplayData.RaceTime.
 */
using System;

public class GameplayEventArgs : EventArgs
{
	public float NearTime;
	public float PrepareTime;
	public float PrepareLength;
	public float Duration;
}
