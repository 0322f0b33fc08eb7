namespace CAO {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Data types.
	/// </summary>
	[Guid("A76C6104-410D-45B1-ABC4-4B4A462012A1")]
	public enum CaoDataType
	{
		/// <summary>
		/// Unknow.
		/// </summary>
		kCaoTypeUnknown,
		/// <summary>
		/// Text.
		/// </summary>
		kCaoTypeText,
		/// <summary>
		/// Numeric.
		/// </summary>
		kCaoTypeNumeric,
		/// <summary>
		/// Integer.
		/// </summary>
		kCaoTypeInteger,
		/// <summary>
		/// Floating-point.
		/// </summary>
		kCaoTypeDouble,
		/// <summary>
		/// Date.
		/// </summary>
		kCaoTypeDate,
		/// <summary>
		/// Time.
		/// </summary>
		kCaoTypeTime,
		/// <summary>
		/// Timestamp.
		/// </summary>
		kCaoTypeTimestamp,
		/// <summary>
		/// Bit.
		/// </summary>
		kCaoTypeBit,
		/// <summary>
		/// Blob.
		/// </summary>
		kCaoTypeBlob
	}
} // namespace CAO
