// Stand-in for the NGUI UI kit: only the members the shop calls. Nothing is drawn or animated.
public class UILabel {
	public string text;
}

public class TweenScale {
	public bool rewound;
	public bool playingForward;

	public void ResetToBeginning(){
		rewound = true;
		playingForward = false;
	}

	public void PlayForward(){
		playingForward = true;
	}
}
