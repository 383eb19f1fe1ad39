/*
 * Keeps one shared instance whose account field Program sets from its arguments.
 */
namespace Stats
{
	public class AppEventHandlerData
	{
		public enum Account
		{
			AlleTro,
			Wellanor,
			Dradarel,
			JalviTra
		}

		public static readonly AppEventHandlerData Instance = new AppEventHandlerData();

		public Account account;
	}
}
