// Does the engine's part: creates the scene's objects, wakes them, opens the shop and presses the
// buttons named on standard input.
using System;
using System.Reflection;
using UnityEngine;

public class Program {

	static void Wake(MonoBehaviour behaviour){
		behaviour.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(behaviour, null);
	}

	public static void Scene(){
		Wake(new ShopZZ { shopObj = new GameObject(), coins = new UILabel(), ts = new TweenScale() });
		Wake(new Store { coins = new UILabel() });
		Wake(new ShowMessage { label = new UILabel() });
	}

	static void Main(){
		Scene();
		ShopZZ shop = ShopZZ.shopZZScript;
		shop.ShowShop(true);
		string line;
		while((line = Console.ReadLine()) != null)
		{
			shop.ResponseShopBtn(line);
			Console.WriteLine(line + ": coins " + shop.coins.text + ", state " + GameR.gameState + ", shop shown " + shop.shopObj.activeSelf
				+ ", banner shown " + Ads.ads.bannerShown + ", message " + ShowMessage.msg.label.text);
		}
	}
}
