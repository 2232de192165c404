/*
 * Holds the channel directory as thirteen CHMEMORY_DIR tables, one per channel group, and copies
 * or compares them as a whole. The constructor fills every slot through Fill. Copy builds a fresh
 * instance and overwrites each of its slots with a per-entry copy. Compare walks the tables in
 * declaration order and stops at the first entry whose flags or comment differ. Both private
 * helpers need the two instances to have tables of equal length; this holds because every instance
 * takes its sizes from the same field initializers.
 */
namespace VR160
{
    /// <summary>
    /// メモリーCH:CH名 (ディレクトリ) 領域クラス。
    /// 
    /// @note   1バイトに2チャネル分 (GetMemoryCHDIR の順)
    /// </summary>
    public class MEMORYCH_DIR
    {
        /// <summary>メモリCH・走査スキップCH</summary>
        public CHMEMORY_DIR[] Mr_Dir = new CHMEMORY_DIR[1000];
        /// <summary>PMS</summary>
        public CHMEMORY_DIR[] Pms_Dir = new CHMEMORY_DIR[100];
        /// <summary>TV</summary>
        public CHMEMORY_DIR[] Tv_Dir = new CHMEMORY_DIR[62];
        /// <summary>Wx</summary>
        public CHMEMORY_DIR[] Wx_Dir = new CHMEMORY_DIR[10];
        /// <summary>JR</summary>
        public CHMEMORY_DIR[] Jr_Dir = new CHMEMORY_DIR[20];
        /// <summary>マリン</summary>
        public CHMEMORY_DIR[] Marine_Dir = new CHMEMORY_DIR[60];
        /// <summary>特定</summary>
        public CHMEMORY_DIR[] Special_Dir = new CHMEMORY_DIR[20];
        /// <summary>ワイヤレスマイク1</summary>
        public CHMEMORY_DIR[] Wireless1_Dir = new CHMEMORY_DIR[180];
        /// <summary>ワイヤレスマイク2</summary>
        public CHMEMORY_DIR[] Wireless2_Dir = new CHMEMORY_DIR[20];
        /// <summary>救急</summary>
        public CHMEMORY_DIR[] Kyukyu_Dir = new CHMEMORY_DIR[20];
        /// <summary>消防</summary>
        public CHMEMORY_DIR[] Shoubou_Dir = new CHMEMORY_DIR[86];
        /// <summary>VFO (コメントのみ、イメージにバイトなし)</summary>
        public CHMEMORY_DIR[] Vfo_Dir = new CHMEMORY_DIR[13];
        /// <summary>放送 (コメントのみ、イメージにバイトなし)</summary>
        public CHMEMORY_DIR[] Radio_Dir = new CHMEMORY_DIR[273];

        public MEMORYCH_DIR()
        {
            // All thirteen tables are filled, so Copy and Compare can dereference every slot.
            // Across the groups this is 1000+100+62+10+20+60+20+180+20+20+86+13+273 = 1864
            // entries.
            Fill(Mr_Dir);
            Fill(Pms_Dir);
            Fill(Tv_Dir);
            Fill(Wx_Dir);
            Fill(Jr_Dir);
            Fill(Marine_Dir);
            Fill(Special_Dir);
            Fill(Wireless1_Dir);
            Fill(Wireless2_Dir);
            Fill(Kyukyu_Dir);
            Fill(Shoubou_Dir);
            Fill(Vfo_Dir);
            Fill(Radio_Dir);
        }

        private static void Fill(CHMEMORY_DIR[] dirs)
        {
            for (int i = 0; i < dirs.Length; i++)
            {
                dirs[i] = new CHMEMORY_DIR();
            }
        }

        internal MEMORYCH_DIR Copy()
        {
            // The new instance's constructor has already filled its tables, and the placeholder
            // entries it made are replaced one by one below.
            MEMORYCH_DIR outValue = new MEMORYCH_DIR();
            Copy(outValue.Mr_Dir, Mr_Dir);
            Copy(outValue.Pms_Dir, Pms_Dir);
            Copy(outValue.Tv_Dir, Tv_Dir);
            Copy(outValue.Wx_Dir, Wx_Dir);
            Copy(outValue.Jr_Dir, Jr_Dir);
            Copy(outValue.Marine_Dir, Marine_Dir);
            Copy(outValue.Special_Dir, Special_Dir);
            Copy(outValue.Wireless1_Dir, Wireless1_Dir);
            Copy(outValue.Wireless2_Dir, Wireless2_Dir);
            Copy(outValue.Kyukyu_Dir, Kyukyu_Dir);
            Copy(outValue.Shoubou_Dir, Shoubou_Dir);
            Copy(outValue.Vfo_Dir, Vfo_Dir);
            Copy(outValue.Radio_Dir, Radio_Dir);
            return outValue;
        }

        private static void Copy(CHMEMORY_DIR[] toDirs, CHMEMORY_DIR[] fromDirs)
        {
            // The loop runs to the length of the source table. The destination must be at least as
            // long, or an IndexOutOfRangeException is thrown.
            for (int i = 0; i < fromDirs.Length; i++)
            {
                toDirs[i] = fromDirs[i].Copy();
            }
        }

        /// <summary>
        /// True on the first differing entry, comments included.
        /// </summary>
        internal bool Compare(MEMORYCH_DIR memoryChDir)
        {
            // Vfo_Dir and Radio_Dir are compared too, so changing only a comment on those
            // comment-only entries still counts as a difference.
            return Compare(Mr_Dir, memoryChDir.Mr_Dir)
                || Compare(Pms_Dir, memoryChDir.Pms_Dir)
                || Compare(Tv_Dir, memoryChDir.Tv_Dir)
                || Compare(Wx_Dir, memoryChDir.Wx_Dir)
                || Compare(Jr_Dir, memoryChDir.Jr_Dir)
                || Compare(Marine_Dir, memoryChDir.Marine_Dir)
                || Compare(Special_Dir, memoryChDir.Special_Dir)
                || Compare(Wireless1_Dir, memoryChDir.Wireless1_Dir)
                || Compare(Wireless2_Dir, memoryChDir.Wireless2_Dir)
                || Compare(Kyukyu_Dir, memoryChDir.Kyukyu_Dir)
                || Compare(Shoubou_Dir, memoryChDir.Shoubou_Dir)
                || Compare(Vfo_Dir, memoryChDir.Vfo_Dir)
                || Compare(Radio_Dir, memoryChDir.Radio_Dir);
        }

        private static bool Compare(CHMEMORY_DIR[] dirs, CHMEMORY_DIR[] toDirs)
        {
            // Stops at the first index where CHMEMORY_DIR.Compare reports a difference. toDirs
            // must be at least as long as dirs and hold no null entry in that range.
            for (int i = 0; i < dirs.Length; i++)
            {
                if (dirs[i].Compare(toDirs[i]))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
