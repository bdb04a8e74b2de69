/*
 * Parameterless delegate matching the DeviceChange event raised by the control.
 */
namespace VIDEOCAPLib
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void _DVideoCapEvents_DeviceChangeEventHandler();
}
