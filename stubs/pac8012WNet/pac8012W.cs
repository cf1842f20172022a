// STAND-IN, not the maker's library: the members of pac8012WNet.pac8012W that the programs call,
// each a P/Invoke into the simulated backplane of stubs/pac_i8012W.c (libpac_i8012W.so).
using System;
using System.Runtime.InteropServices;

namespace pac8012WNet
{
    public static class pac8012W
    {
        const string Backplane = "pac_i8012W.dll";

        [DllImport(Backplane, EntryPoint = "i8012W_Init")]
        public static extern int Init(int slot);

        [DllImport(Backplane, EntryPoint = "i8012W_LibVersion")]
        public static extern short LibVersion();

        [DllImport(Backplane, EntryPoint = "i8012W_LibDate")]
        static extern IntPtr LibDatePtr();

        // The native string is static: it is copied here, never freed.
        public static string LibDate()
        {
            return Marshal.PtrToStringAnsi(LibDatePtr());
        }

        [DllImport(Backplane, EntryPoint = "i8012W_FirmwareVersion")]
        public static extern short FirmwareVersion(int slot);

        [DllImport(Backplane, EntryPoint = "i8012W_ReadGainOffset")]
        public static extern int ReadGainOffset(int slot, int ch, int range, ref ushort gain, ref short offset);

        [DllImport(Backplane, EntryPoint = "i8012W_ReadAI")]
        public static extern int ReadAI(int slot, int ch, int range, ref float volts);

        [DllImport(Backplane, EntryPoint = "i8012W_ConfigMagicScan")]
        public static extern int ConfigMagicScan(int slot, int range, int chcnt, int trigmode, uint rate, ref uint real);

        [DllImport(Backplane, EntryPoint = "i8012W_StartMagicScan")]
        public static extern int StartMagicScan(int slot);

        [DllImport(Backplane, EntryPoint = "i8012W_StopMagicScan")]
        public static extern int StopMagicScan(int slot);

        [DllImport(Backplane, EntryPoint = "i8012W_EnableTrigOut")]
        public static extern int EnableTrigOut(int slot);

        [DllImport(Backplane, EntryPoint = "i8012W_DisableTrigOut")]
        public static extern int DisableTrigOut(int slot);

        [DllImport(Backplane, EntryPoint = "i8012W_ReadFIFOBlock")]
        static extern int ReadFIFOBlockNative(int slot, short[] data, uint count, ref uint read);

        public static int ReadFIFOBlock(int slot, short[] data, uint count, ref uint read)
        {
            return ReadFIFOBlockNative(slot, data, Math.Min(count, (uint)data.Length), ref read);
        }

        [DllImport(Backplane, EntryPoint = "i8012W_ReadFIFONonBlock")]
        static extern int ReadFIFONonBlockNative(int slot, short[] data, uint count, ref short read);

        public static int ReadFIFONonBlock(int slot, short[] data, uint count, ref short read)
        {
            return ReadFIFONonBlockNative(slot, data, Math.Min(count, (uint)data.Length), ref read);
        }

        [DllImport(Backplane, EntryPoint = "i8012W_CalibrationHEX")]
        public static extern int CalibrationHEX(int slot, int ch, int range, short raw, ref short hex);

        [DllImport(Backplane, EntryPoint = "i8012W_CalibrationFloat")]
        public static extern int CalibrationFloat(int slot, int ch, int range, short raw, ref float volts);
    }
}
