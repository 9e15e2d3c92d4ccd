// Stand-in for the rewarded ad service: keeps that a rewarded ad was asked for.
public class UnityAds {

	public static UnityAds unityads = new UnityAds();
	public bool rewardAdAsked;

	public void ShowRewordAds(){
		rewardAdAsked = true;
	}
}
