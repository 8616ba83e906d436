// Stand-in for the touch-controls kit's InputManager: GetAxis returns what the touch device reports for
// that control and axis. The device is a stand-in too, which the example or a test sets; untouched, it
// reports 0.
namespace TouchControlsKit {

	public static class InputManager {
		public static System.Func<string, string, float> device = (controlName, axisName) => 0f;

		public static float GetAxis (string controlName, string axisName) {
			return device (controlName, axisName);
		}
	}
}
