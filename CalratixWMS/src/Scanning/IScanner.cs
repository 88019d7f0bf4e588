using System;

namespace Calratix.WMS.Scanning
{
	/// <summary>
	/// Common contract of the barcode scanners.
	/// </summary>
	public interface IScanner
	{
		bool InitializeScanner();

		void EnableScan(bool enable);

		void StopReader();

		/// <summary>
		/// Data from the latest read, typed as object so each device can return its own kind.
		/// </summary>
		object ReadData
		{
			get;
		}

		/// <summary>
		/// Typed as Delegate so each device maker's scan event signature fits.
		/// </summary>
		Delegate ReaderHandler
		{
			get;
			set;
		}

		ScanProcessEnd ScanProcessEndHandler
		{
			get;
			set;
		}

		void CloseReader();

		bool ReadyToUse();
	}

	/// <summary>
	/// Called when a scan process ends.
	/// </summary>
	public delegate void ScanProcessEnd();
}
