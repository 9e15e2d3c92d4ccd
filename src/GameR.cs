/// <summary>
/// Keeps the current game state in one static field shared program-wide.
/// </summary>
public class GameR {
	public static GameState gameState;
}
