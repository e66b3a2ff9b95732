namespace TeldaZo.DVD
{
  using System;

  /// <summary>
  /// Represents the capabilities of a CD/DVD device.
  /// </summary>
  [Flags]
  public enum DeviceCapabilities
  {
    /// <summary>
    /// Specifies no capabilities.
    /// </summary>
    None = 0,
    /// <summary>
    /// Specifies the device can write DVDs.
    /// </summary>
    DvdWrite = 1,
    /// <summary>
    /// Specifies the device can read DVDs.
    /// </summary>
    DvdRead = 2,
  }

  /// <summary>
  /// Provides support for retrieving information about the CD/DVD devices
  /// available for a particular DVD implementation.
  /// </summary>
  public interface IDiscDriveManager
  {
    /// <summary>
    /// The number of CD/DVD devices.
    /// </summary>
    /// <returns>The number of CD/DVD devices available for the current DVD functionality.</returns>
    uint GetDeviceCount();

    /// <summary>
    /// Retrieves the user-readable name of the specified CD/DVD device.
    /// </summary>
    /// <param name="drive_idx">The index of the drive for which to obtain the user-readable name.</param>
    /// <returns>The user-readable name of the CD/DVD device identified by the specified index.</returns>
    string GetDeviceName(uint drive_idx);

    /// <summary>
    /// Retrieves the capabilities of a CD/DVD device.
    /// </summary>
    /// <param name="drive_idx">The index of the drive for which to retrieve the capabilities.</param>
    /// <returns>The capabilities of the CD/DVD device identified by the specified index.</returns>
    DeviceCapabilities GetDeviceCapabilities(uint drive_idx);

    /// <summary>
    /// Retrieves the user-readable name of the type of media currently loaded in the specified drive.
    /// </summary>
    /// <param name="drive_idx">The index of the drive for which to obtain the user-readable name of the media type.</param>
    /// <returns>The user-readable name of the type of media currently loaded in the specified drive.</returns>
    string GetMediaTypeString(uint drive_idx);
  }
}
