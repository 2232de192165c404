/*
 * Holds the 13 per-band VFO channel records in one array that the constructor fills, with a deep
 * copy that copies every record and a change check that stops at the first band whose Compare
 * reports a difference.
 */
namespace VR160
{
    /// <summary>
    /// VFO領域クラス。(13バンド、CommonTool.VFOStyles の順)
    /// </summary>
    public class VFO
    {
        public VFOMEMORYCH_FORMAT[] Vfo_Format = new VFOMEMORYCH_FORMAT[13];

        public VFO()
        {
            for (int i = 0; i < Vfo_Format.Length; i++)
            {
                Vfo_Format[i] = new VFOMEMORYCH_FORMAT();
            }
        }

        internal VFO Copy()
        {
            VFO outValue = new VFO();
            for (int i = 0; i < Vfo_Format.Length; i++)
            {
                outValue.Vfo_Format[i] = Vfo_Format[i].Copy();
            }
            return outValue;
        }

        /// <summary>
        /// True on the first differing band.
        /// </summary>
        internal bool Compare(VFO vfo)
        {
            for (int i = 0; i < Vfo_Format.Length; i++)
            {
                if (Vfo_Format[i].Compare(vfo.Vfo_Format[i]))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
