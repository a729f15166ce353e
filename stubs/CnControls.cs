// Stand-in for the CN Controls joystick package: the axes that the joystick sets.
namespace CnControls;

public static class CnInputManager {
	public static Dictionary<string, float> Axes = new();

	public static float GetAxis(string name) => Axes.GetValueOrDefault(name);
}
