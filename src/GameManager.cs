/// <summary>
/// Static play-mode flag, set by the example loop and by tests, that keeps its value between tests.
/// </summary>
public static class GameManager {
	public static bool playMode;
}
