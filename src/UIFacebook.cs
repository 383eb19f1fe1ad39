/*
 * Opens a link picked by the current account through the AlleTro bridge, then sets UIManager's
 * social network reward flag based on network reachability.
 */
using UnityEngine;
using Parse;
using Stats;
using Common;
using AlleTro;

public class UIFacebook : MonoBehaviour {

	void OnClick()
	{
		// An account matching none of these four branches opens nothing, but the reward flag below
		// is still set.
		if(AppEventHandlerData.Instance.account == AppEventHandlerData.Account.AlleTro)
		{
			AlleTro.Bridge.openUrl("");
		}
		else if(AppEventHandlerData.Instance.account == AppEventHandlerData.Account.Wellanor)
		{
			AlleTro.Bridge.openUrl("");
		}
		else if(AppEventHandlerData.Instance.account == AppEventHandlerData.Account.Dradarel)
		{
			AlleTro.Bridge.openUrl("");
		}
		else if(AppEventHandlerData.Instance.account == AppEventHandlerData.Account.JalviTra)
		{
			AlleTro.Bridge.openUrl("");
		}

		// A tap while offline clears the reward flag.
		if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork || Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
		{
			UIManager.Instance.SocialNetworkReward = true;
		}
		else
		{
			UIManager.Instance.SocialNetworkReward = false;
		}
	}
	
}
