// Does Unity's part for one boss race and one tap on the Facebook button.
using System;
using System.Reflection;
using Common;
using Stats;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		// Speed is per second over 0.1 s frames: at 30 the player gains 3 units a frame to the
		// boss's 1, closing its 20-unit lead by 2 a frame.
		float playerSpeed = float.Parse(args[0]);
		Player player = new Player();
		Boss boss = new Boss();
		boss.transform.position.z = 20f;
		BossController controller = new BossController();
		GameplayData.Player = player;
		GameplayData.RaceTime = 0f;
		// Start runs before InitBoss and SpawnBoss are raised because EventManager only reaches
		// handlers attached when an event fires.
		call(typeof(BossController), controller, "Start");
		EventManager.OnInitBoss(new GameplayEventArgs { NearTime = 0.15f, PrepareTime = 0.25f, PrepareLength = 0.25f, Duration = 3f });
		EventManager.OnSpawnBoss(boss);
		for (int frame = 1; frame <= 50; frame++)
		{
			GameplayData.RaceTime += 0.1f;
			player.transform.position.z += playerSpeed * 0.1f;
			boss.transform.position.z += 1f;
			if (frame == 8)
			{
				EventManager.OnBossReady();
			}
			// Update is private to the base class, and GetMethod on a derived type skips inherited
			// private members, so the base type is named.
			call(typeof(GameplayEventController), controller, "Update");
		}
		call(typeof(BossController), controller, "OnDestroy");
		Database.FirstRaceDone = true;

		AppEventHandlerData.Instance.account = Enum.Parse<AppEventHandlerData.Account>(args[1]);
		Application.internetReachability = Enum.Parse<NetworkReachability>(args[2]);
		call(typeof(UIFacebook), new UIFacebook(), "OnClick");
		Console.WriteLine("reward: " + UIManager.Instance.SocialNetworkReward);
	}

	private static void call(Type type, object component, string message)
	{
		type.GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(component, null);
	}
}
