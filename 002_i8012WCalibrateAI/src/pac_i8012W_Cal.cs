using System;
using System.Runtime.InteropServices;

namespace i8012W_Calibrate_AI
{
    public class pac_i8012W_Cal
    {
        [DllImport("pac_i8012W.dll")]
        public static extern Int16 i8012W_Read_ADRaw(Int32 slot, Int32 chcnt, Int32 gain, Int16[] hval);

        [DllImport("pac_i8012W.dll")]
        public static extern Int16 i8012W_SetGainOffset(Int16 slot, Int16 ch, Int16 gain, UInt16 gval, Int16 oval);

        [DllImport("pac_i8012W.dll")]
        public static extern Int16 i8012W_ReadDefaultGainOffset(Int16 slot, Int16 ch, Int16 Gain, ref UInt16 GainValue, ref Int16 offsetValue);
        public Int16 ReadADRaw(Int16 slot, Int16 chcnt, Int16 gain, Int16[] hval)
        {
            return i8012W_Read_ADRaw(slot, chcnt, gain, hval);
        }

        public Int16 SetGainOffset(Int16 slot, Int16 ch, Int16 gain, UInt16 gval, Int16 oval)
        {
            return i8012W_SetGainOffset(slot, ch, gain, gval, oval);
        }
        public Int16 ReadDefaultGainOffset(Int16 slot, Int16 ch, Int16 Gain, ref UInt16 GainValue, ref Int16 offsetValue)
        {
            return i8012W_ReadDefaultGainOffset(slot, ch, Gain, ref GainValue, ref offsetValue);
        }
         
        /// <summary>
        /// Resets both input ranges (gain index 0 and 1) on all 8 channels to factory gain and
        /// offset, 16 read/write pairs in total. Returns 0, or the status of the first call that
        /// fails, which ends the reset there.
        /// </summary>
        public Int16 RecoverDefaultSetting(Int16 slot)
        {
            Int16 ch, gn;
            Int16 status = 0;
            UInt16 GainValue = 0;
            Int16 offsetValue = 0;

            // Gain index selects the input range.
            for (gn = 0; gn < 2; gn++)
            {
                for (ch = 0; ch < 8; ch++)
                {
                    // GainValue and offsetValue are reused across iterations, so a failed read
                    // stops here rather than write the previous channel's values to this one.
                    status = ReadDefaultGainOffset(slot, ch, gn, ref GainValue, ref offsetValue);
                    if (status != 0)
                        return status;
                    status = SetGainOffset(slot, ch, gn, GainValue, offsetValue);
                    if (status != 0)
                        return status;
                }
            }   
            return 0;
        }        
    }
}
