/*
 * Steps a timed race event from Waiting through Near, Preparing and Running by comparing
 * GameplayData.RaceTime with the schedule passed to initHandler; the base only sets Waiting, so
 * each hook must advance state or Update repeats it.
 */
using UnityEngine;

public abstract class GameplayEventController : MonoBehaviour
{
	protected enum State
	{
		Disabled,
		Waiting,
		Near,
		Preparing,
		Running
	}

	protected State state;
	protected float prepareT;
	protected float beginT;
	private GameplayEventArgs timing;

	protected void initHandler(object sender, GameplayEventArgs e)
	{
		timing = e;
		state = State.Waiting;
	}

	private void Update()
	{
		if (state == State.Waiting && GameplayData.RaceTime >= timing.NearTime)
		{
			nearEvent();
		}
		else if (state == State.Near && GameplayData.RaceTime >= timing.PrepareTime)
		{
			prepareEvent();
		}
		else if (state == State.Preparing && GameplayData.RaceTime - prepareT >= timing.PrepareLength)
		{
			beginEvent();
		}
		else if (state == State.Running)
		{
			run();
		}
	}

	protected float getTimeLeft()
	{
		// Duration 3, beginT 0.6, RaceTime 2.6 leaves 1; timeOut holds from RaceTime 3.6.
		return timing.Duration - (GameplayData.RaceTime - beginT);
	}

	protected bool timeOut()
	{
		return getTimeLeft() <= 0;
	}

	protected abstract void nearEvent();
	protected abstract void prepareEvent();
	protected abstract void beginEvent();
	protected abstract void run();
}
