/*
 * Virtual media modes: disabled, CD-ROM, removable disk or automatic.
 */
namespace Com.Jalsarix.XerusKvm.Idl.radm
{
	/// <summary>
	/// Virtual Media type of the synchronous media.
	/// </summary>
	public enum VirtualMediaType
	{
		DISABLED = 0,
		CDROM = 1,
		REMOVABLE = 2,
		AUTO = 3
	}
}
