/*
 * Drives ShopZZ through its buttons and its product callback, then checks coins, game state, shop
 * visibility, banner, message and rewarded-ad flags.
 */
using UnityEngine;
using Xunit;

// The scene's objects share static state, as in the game, so they are woken once and every test
// here runs in this one class, one after another.
public class ShopZZTests {

	static ShopZZTests(){
		Program.Scene();
	}

	/// <summary>
	/// Field initializers run after the static constructor, so this holds the instance that Scene
	/// woke.
	/// </summary>
	ShopZZ shop = ShopZZ.shopZZScript;

	/// <summary>
	/// xUnit builds a new instance for every test, so this resets the shared state that tests
	/// change.
	/// </summary>
	public ShopZZTests(){
		GameR.gameState = GameState.GAME;
		PlayerRManager.player.setCoins(500);
		PlayerRManager.player.setbRemoveAds(false);
		StoreClass.storeClass.paid = true;
		Application.loadedLevel = 0;
		// Cleared so a case can show the store label was left untouched.
		Store.storeScript.coins.text = null;
	}

	[Fact]
	public void OpenShopShowsBalanceAndHidesBanner(){
		// Shown first, so the check below proves that opening the shop hides it.
		Ads.ads.displayAdmob();
		shop.ShowShop(true);
		Assert.True(shop.ts.rewound && shop.ts.playingForward);
		Assert.Equal("500", shop.coins.text);
		Assert.Equal(GameState.IAPSHOP, GameR.gameState);
		Assert.True(shop.shopObj.activeSelf);
		Assert.False(Ads.ads.bannerShown);
	}

	/// <summary>
	/// Ads-removed players keep the banner hidden after closing; others get it back.
	/// </summary>
	[Theory]
	[InlineData(false, true)]
	[InlineData(true, false)]
	public void CloseRestoresStateAndBannerUnlessAdsRemoved(bool removed, bool bannerShown){
		shop.ShowShop(true);
		PlayerRManager.player.setbRemoveAds(removed);
		shop.ResponseShopBtn("Close");
		Assert.Equal(GameState.GAME, GameR.gameState);
		Assert.False(shop.shopObj.activeSelf);
		Assert.Equal(bannerShown, Ads.ads.bannerShown);
	}

	/// <summary>
	/// Item3 credits 48000, so the starting 500 becomes 48500; the store label is refreshed only
	/// when level 0 is loaded.
	/// </summary>
	[Theory]
	[InlineData(0, "48500")]
	[InlineData(1, null)]
	public void BoughtPackIsCreditedAndStoreViewRefreshedInSceneZero(int level, string storeText){
		Application.loadedLevel = level;
		shop.ResponseShopBtn("Item3");
		Assert.Equal(48500, PlayerRManager.player.coins);
		Assert.Equal("Got 48000 Coins.", ShowMessage.msg.label.text);
		Assert.Equal("48500", shop.coins.text);
		Assert.Equal(storeText, Store.storeScript.coins.text);
		Assert.True(PlayerRManager.player.bRemoveAds);
	}

	[Fact]
	public void ReportedUnknownItemAddsNothingButRemovesAds(){
		// Raises the purchase callback directly with an id that no pack matches.
		shop.GetProduct("unknown");
		Assert.Equal(500, PlayerRManager.player.coins);
		Assert.True(PlayerRManager.player.bRemoveAds);
	}

	[Fact]
	public void FreeCoinsAsksForRewardedAd(){
		UnityAds.unityads.rewardAdAsked = false;
		shop.ResponseShopBtn("FreeCoins");
		Assert.True(UnityAds.unityads.rewardAdAsked);
	}

	[Fact]
	public void UnknownButtonChangesNothing(){
		UnityAds.unityads.rewardAdAsked = false;
		shop.ShowShop(true);
		// Item9 matches no button, so coins, state and shop stay as they were.
		shop.ResponseShopBtn("Item9");
		Assert.Equal(500, PlayerRManager.player.coins);
		Assert.Equal(GameState.IAPSHOP, GameR.gameState);
		Assert.True(shop.shopObj.activeSelf);
		Assert.False(UnityAds.unityads.rewardAdAsked);
	}
}
