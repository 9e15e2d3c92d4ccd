/// <summary>
/// Game states: GAME while playing, IAPSHOP while the shop is open.
/// </summary>
public enum GameState {
	GAME,
	IAPSHOP
}
