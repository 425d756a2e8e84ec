namespace Com.Jalsarix.XerusKvm.Idl.firmware
{
	/// <summary>
	/// Flags to specify the way an firmware update image is applied.
	/// </summary>
	public enum UpdateFlags
	{
		/// <summary>
		/// Flag to indicate that an image for another OEM can be applied.
		/// </summary>
		CROSS_OEM = 0,
		/// <summary>
		/// Flag to indicate that an image for a different hardware version can be applied.
		/// </summary>
		CROSS_HW = 1,
		/// <summary>
		/// Flag to indicate if an image that is NOT signed by the manufacturer should be allowed.
		/// WARNING: Only use this flag, if you are absolutely sure, that the firmware image you are going to apply is original manufacturer firmware.
		/// </summary>
		ALLOW_UNTRUSTED = 2
	}
}
