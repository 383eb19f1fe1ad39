/*
 * One shared instance holding whether the social network reward was granted.
 */
namespace Common
{
	public class UIManager
	{
		public static readonly UIManager Instance = new UIManager();

		public bool SocialNetworkReward;
	}
}
