/*
 * Outcome of a recorded update. INCOMPLETE marks an unexplained stop, apart from a plain failure.
 */
namespace Com.Jalsarix.XerusKvm.Idl.firmware
{
	/// <summary>
	/// Status of the update history entry
	/// </summary>
	public enum UpdateHistoryStatus
	{
		SUCCESSFUL = 0,
		FAILED = 1,
		/// <summary>
		/// Update/install was started, but failed for unknown reasons
		/// </summary>
		INCOMPLETE = 2
	}
}
