// Stand-in for the banner ad service: keeps whether the banner is shown.
public class Ads {

	public static Ads ads = new Ads();
	public bool bannerShown;

	public void hideAdmob(){
		bannerShown = false;
	}

	public void displayAdmob(){
		bannerShown = true;
	}
}
