/*
 * Image lifecycle states, in which each failure state directly follows the transfer state it ends.
 */
namespace Com.Jalsarix.XerusKvm.Idl.firmware
{
	/// <summary>
	/// All possible states in the LIFE cycle of an image
	/// </summary>
	public enum ImageState
	{
		NONE = 0,
		UPLOADING = 1,
		UPLOAD_FAILED = 2,
		DOWNLOADING = 3,
		DOWNLOAD_FAILED = 4,
		COMPLETE = 5
	}
}
