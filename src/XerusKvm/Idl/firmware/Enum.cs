/*
 * Defines firmware enums for the state of an image transfer, the options for an update and the
 * outcome recorded in update history, each member with a fixed integer value.
 */
namespace Com.Jalsarix.XerusKvm.Idl.firmware
{
#pragma warning disable 1591


public enum ImageState
{
   NONE = 0,
   UPLOADING = 1,
   UPLOAD_FAILED = 2,
   DOWNLOADING = 3,
   DOWNLOAD_FAILED = 4,
   COMPLETE = 5,
}

/// <summary>
/// The values are consecutive numbers 0, 1, 2 rather than powers of two, so members cannot be
/// combined as bit masks; OR-ing CROSS_OEM (0) into a value changes nothing.
/// </summary>
public enum UpdateFlags
{
   CROSS_OEM = 0,
   CROSS_HW = 1,
   ALLOW_UNTRUSTED = 2,
}

public enum UpdateHistoryStatus
{
   SUCCESSFUL = 0,
   FAILED = 1,
   INCOMPLETE = 2,
}

#pragma warning restore 1591
}
