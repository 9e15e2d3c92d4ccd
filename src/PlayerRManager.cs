/// <summary>
/// Keeps coins and the bRemoveAds flag on one shared static instance, changed through plain
/// setters.
/// </summary>
public class PlayerRManager {

	public static PlayerRManager player = new PlayerRManager();
	public int coins;
	public bool bRemoveAds;

	public void setCoins(int value){
		coins = value;
	}

	public void setbRemoveAds(bool value){
		bRemoveAds = value;
	}
}
