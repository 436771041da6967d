// Stand-in for the USB HID library (namespace SLAB_HID_DEVICE) that the program calls.
// It holds only the members the program uses and hands each call to the stand-in unit
// in Unit.cs; nothing here talks to real USB hardware.
using System.Text;

namespace SLAB_HID_DEVICE
{
    public static class Constants
    {
        public const ushort SILABS_VID = 0x10C4;
    }

    // Status codes: 0 success, 1 device not found, 2 device not opened.
    public static class Hid
    {
        static Unit opened;

        public static uint GetNumHidDevices(ushort vid, ushort pid)
        {
            return (uint)Unit.Matching(vid, pid).Count;
        }

        public static uint Open(uint index, ushort vid, ushort pid, uint numInputBuffers)
        {
            var units = Unit.Matching(vid, pid);
            if (index >= units.Count)
                return 1;
            opened = units[(int)index];
            return 0;
        }

        public static uint Close()
        {
            if (opened == null)
                return 2;
            opened = null;
            return 0;
        }

        public static int IsOpened()
        {
            return opened != null ? 1 : 0;
        }

        /// <summary>
        /// The body is empty in this stub, so both timeouts are ignored, unlike the real library,
        /// which applies them to report reads and writes.
        /// </summary>
        public static void SetTimeouts(uint getReportTimeout, uint setReportTimeout)
        {
        }

        public static uint GetInputReport_Control(byte[] buffer, uint size)
        {
            if (opened == null)
                return 2;
            opened.ReadReport(buffer, (int)size);
            return 0;
        }

        public static uint SetOutputReport_Control(byte[] buffer, uint size)
        {
            if (opened == null)
                return 2;
            opened.WriteReport(buffer, (int)size);
            return 0;
        }

        public static int FlushBuffers()
        {
            return opened != null ? 0 : 2;
        }

        public static int CancelIo()
        {
            return opened != null ? 0 : 2;
        }

        public static uint GetInputReportBufferLength()
        {
            return Unit.ReportSize;
        }

        public static uint GetOutputReportBufferLength()
        {
            return Unit.ReportSize;
        }

        public static uint GetFeatureReportBufferLength()
        {
            return 0;
        }

        public static uint GetHidLibraryVersion(ref byte major, ref byte minor, ref int release)
        {
            // This stub gives fixed values here, while the real library reports its own version.
            major = 1;
            minor = 0;
            release = 1;
            return 0;
        }

        public static uint GetHidAttributes(uint index, ushort vid, ushort pid, ref ushort deviceVid, ref ushort devicePid, ref ushort deviceRelease)
        {
            var units = Unit.Matching(vid, pid);
            if (index >= units.Count)
                return 1;
            // This stub echoes the requested IDs and a fixed release number, while the real
            // library reads these values from the device.
            deviceVid = vid;
            devicePid = pid;
            deviceRelease = 0x0100;
            return 0;
        }
    }

    public static class SLABHIDDevice_DLL
    {
        public static uint HidDevice_GetHidString(uint index, ushort vid, ushort pid, byte type, StringBuilder text, uint length)
        {
            var units = Unit.Matching(vid, pid);
            if (index >= units.Count)
                return 1;
            string value = units[(int)index].HidString(type);
            if (value == null)
                return 1;
            text.Length = 0;
            text.Append(value.Length < length ? value : value.Substring(0, (int)length));
            return 0;
        }
    }
}
