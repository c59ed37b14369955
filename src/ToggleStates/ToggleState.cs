/*
 * Two states with fixed values, Off 0 and On 1.
 */
namespace ToggleStates {
	internal enum ToggleState {
		/// <summary>
		/// Off is the default value.
		/// </summary>
		Off = 0,
		On = 1
	}
}
