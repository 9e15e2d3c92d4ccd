/*
 * Awake stores the instance in storeScript; UpdateStore writes the player's coins as decimal text.
 */
using UnityEngine;

public class Store : MonoBehaviour {

	public static Store storeScript;
	public UILabel coins;

	void Awake(){
		storeScript = this;
	}

	public void UpdateStore(){
		coins.text = "" + PlayerRManager.player.coins;
	}
}
