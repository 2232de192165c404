/*
 * Holds grid paste state: a flag, a buffered DataGridViewRow and a start column index, which
 * defaults to 1 rather than 0.
 */
using System;

using System.Windows.Forms;

namespace VR160
{
    public class PasteInfo
    {
        public Boolean Paste_Flag { get; set; }
        public DataGridViewRow BufferRow { get; set; }
        public int ColStartIdx { get;  set; }



        public PasteInfo()
        {
            Paste_Flag = false;
            BufferRow = null;
            ColStartIdx = 1;
        }


    }
}
