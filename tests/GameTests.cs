/*
 * Runs the example's Main in-process with given speed, account and reachability, capturing console
 * lines to check analytics labels, page opening and reward.
 */
using System;
using System.IO;
using Xunit;

public class GameTests
{
	private static string[] play(string speed, string account, string reachability)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		typeof(BossController).Assembly.EntryPoint.Invoke(null, new object[] { new[] { speed, account, reachability } });
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void BossRaceEndsOnceInWinTimeOutOrLostDistance()
	{
		string[] speeds = { "30", "10", "0" };
		string[] ends = { "Win", "LoseTimeOut", "LoseBoss" };
		for (int i = 0; i < 3; i++)
		{
			// Main sets this true, so each run clears it to keep the _ftue labels.
			Database.FirstRaceDone = false;
			Assert.Equal(new[] { "analytics: Boss 1 Start_ftue", "analytics: Boss 1 End_" + ends[i] + "_ftue", "reward: False" }, play(speeds[i], "7", "NotReachable"));
		}
		// This run follows one that set the flag, so the label loses _ftue.
		Assert.Equal("analytics: Boss 1 End_Win", play("30", "7", "NotReachable")[1]);
		float loseDistance = GameplayData.BossLoseDistance;
		EventManager.OnBossReady();
		Assert.Equal(loseDistance, GameplayData.BossLoseDistance);
	}

	[Fact]
	public void FacebookRewardFollowsNetworkAndNoPageOpensOutsideTheFourAccounts()
	{
		// "7" parses to an Account value outside the four named members, since Enum.Parse accepts
		// numeric strings.
		string[] noAccount = play("30", "7", "ReachableViaCarrierDataNetwork");
		Assert.DoesNotContain("open url: ", noAccount);
		Assert.Equal("reward: True", noAccount[^1]);
		Assert.Equal(new[] { "open url: ", "reward: False" }, play("30", "Dradarel", "NotReachable")[^2..]);
	}
}
