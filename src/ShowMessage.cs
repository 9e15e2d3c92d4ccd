/*
 * Awake stores the woken instance in msg, so other code can call showMsg.
 */
using UnityEngine;

public class ShowMessage : MonoBehaviour {

	public static ShowMessage msg;
	public UILabel label;

	void Awake(){
		msg = this;
	}

	public void showMsg(string text){
		label.text = text;
	}
}
