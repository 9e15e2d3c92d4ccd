/*
 * Runs an in-game coin shop panel. Opening it saves the current game state, switches to the shop
 * state, refreshes the coin label and hides banner ads. Closing it restores the saved state and
 * shows ads again unless they were removed. Shop buttons are turned into store product ids and
 * passed to a purchase call. The delivery handler registered in Awake credits coins, shows a
 * message, refreshes labels and sets the remove-ads flag.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShopZZ : MonoBehaviour {

	public GameObject shopObj;
	/// <summary>
	/// Set only by ShowShop(true); closing without opening first restores its default value.
	/// </summary>
	private GameState preState;
	public static ShopZZ shopZZScript;
	public UILabel coins;

	void Awake(){
		shopObj.SetActive (false);
		shopZZScript = this;
		// GetProduct runs whenever the store raises its product event, not when a button is
		// pressed.
		StoreClass.GetProduct += GetProduct;
	}

	// Update is called once per frame
	void Update () {
	}

	public TweenScale ts;
	public void ShowShop(bool bShow)
	{
		if(bShow)
		{
			ts.ResetToBeginning();
			ts.PlayForward();
			// Must be captured before the state is switched to IAPSHOP, or closing could not
			// return to the previous state.
			preState = GameR.gameState;
			coins.text = "" + PlayerRManager.player.coins;
			GameR.gameState = GameState.IAPSHOP;
			shopObj.SetActive(true);
			//hide admob
			Ads.ads.hideAdmob();
		}
		else
		{
			GameR.gameState = preState;
			shopObj.SetActive(false);
			// Ads come back only if they were not removed; otherwise the banner stays hidden.
			if(!PlayerRManager.player.bRemoveAds)
			{
				Ads.ads.displayAdmob();
			}
		}
	}

	public void UpdateShop(){
		coins.text = "" + PlayerRManager.player.coins;
	}

	/// <summary>
	/// Maps each product id to the coins it grants, with the same amounts GetProduct adds, e.g.
	/// "50000.coins" gives 15000.
	/// </summary>
	static Dictionary <string,int> productCoins = new Dictionary<string, int>() {{ "50000.coins", 15000},
		{ "105000.coins", 31000},
		{ "170000.coins", 48000},
		{ "300000.coins", 82000},
		{ "475000.coins", 126000},
		{ "1000000.coins", 260000},
		{ "1750000.coins", 443000},
		{ "3600000.coins", 900000}
	};

	static Dictionary <string,int> itemCoins = new Dictionary<string, int>() {{ "Item1", 15000},
		{ "Item2", 31000},
		{ "Item3", 48000},
		{ "Item4", 82000},
		{ "Item5", 126000},
		{ "Item6", 260000},
		{ "Item7", 443000},
		{ "Item8", 900000}
	};

	/// <summary>
	/// Item1 to Item8 map to product ids in ascending order; unknown names do nothing.
	/// </summary>
	public void ResponseShopBtn(string btnStr)
	{
		switch (btnStr) {
		case "Close":
			ShowShop(false);
			break;

		case "Item1":
			StoreClass.storeClass.DoIapPurchase("50000.coins");
			break;
		
		case "Item2":
			StoreClass.storeClass.DoIapPurchase("105000.coins");
			break;
		
		case "Item3":
			StoreClass.storeClass.DoIapPurchase("170000.coins");
			break;
		
		case "Item4":
			StoreClass.storeClass.DoIapPurchase("300000.coins");
			break;
		
		case "Item5":
			StoreClass.storeClass.DoIapPurchase("475000.coins");
			break;
		
		case "Item6":
			StoreClass.storeClass.DoIapPurchase("1000000.coins");
			break;
		
		case "Item7":
			StoreClass.storeClass.DoIapPurchase("1750000.coins");
			break;
		
		case "Item8":
			StoreClass.storeClass.DoIapPurchase("3600000.coins");
			break;

		case "FreeCoins":
			UnityAds.unityads.ShowRewordAds();
			break;

		default:
			break;
		}
	}	

	public void GetProduct(string item){
		// With "300000.coins" and 1000 coins, the balance becomes 83000. An unmatched id adds
		// nothing but still runs the steps below.
		switch(item){

		case "50000.coins":
			PlayerRManager.player.setCoins(PlayerRManager.player.coins + 15000);
			ShowMessage.msg.showMsg("Got " + 15000 + " Coins.");
			break;
		
		case "105000.coins":
			PlayerRManager.player.setCoins(PlayerRManager.player.coins + 31000);
			ShowMessage.msg.showMsg("Got " + 31000 + " Coins.");
			break;
		
		case "170000.coins":
			PlayerRManager.player.setCoins(PlayerRManager.player.coins + 48000);
			ShowMessage.msg.showMsg("Got " + 48000 + " Coins.");
			break;
		
		case "300000.coins":
			PlayerRManager.player.setCoins(PlayerRManager.player.coins + 82000);
			ShowMessage.msg.showMsg("Got " + 82000 + " Coins.");
			break;
		
		case "475000.coins":
			PlayerRManager.player.setCoins(PlayerRManager.player.coins + 126000);
			ShowMessage.msg.showMsg("Got " + 126000 + " Coins.");
			break;
		
		case "1000000.coins":
			PlayerRManager.player.setCoins(PlayerRManager.player.coins + 260000);
			ShowMessage.msg.showMsg("Got " + 260000 + " Coins.");
			break;
		
		case "1750000.coins":
			PlayerRManager.player.setCoins(PlayerRManager.player.coins + 443000);
			ShowMessage.msg.showMsg("Got " + 443000 + " Coins.");
			break;
		
		case "3600000.coins":
			PlayerRManager.player.setCoins(PlayerRManager.player.coins + 900000);
			ShowMessage.msg.showMsg("Got " + 900000 + " Coins.");
			break;
		}

		// The Store panel is refreshed only while scene index 0 is loaded.
		if(Application.loadedLevel == 0)
		{
			Store.storeScript.UpdateStore();
		}
		UpdateShop();

		// Runs after every delivery, matched or not.
		PlayerRManager.player.setbRemoveAds(true);
	}
}
