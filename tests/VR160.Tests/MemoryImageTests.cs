/*
 * Checks that DataConvert turns a MemoryBean into a flat byte image and back without loss, and
 * that the ByteReturn bit-field helpers change only their own bits. SampleBean fills scattered
 * fields across channels, directories, names, set-mode and beep data. The round-trip test writes
 * that bean with SetMemoryData, reads it back through Read, and compares every section as well as
 * raw bytes at computed offsets. The theory appends a text record after a blank image and checks
 * which directory entry receives it.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace VR160.Tests
{
    /// <summary>
    /// The memory image that DataConvert writes and reads: the file body and the clone payload.
    /// </summary>
    public class MemoryImageTests
    {
        /// <summary>
        /// Image offset of the first 20-byte channel record; image offsets run 192 below area
        /// addresses, as the operating-area lookup in the round-trip test also subtracts 192.
        /// </summary>
        private const int MemoryChArea = 0x2500 - 192;

        /// <summary>145.675 MHz, NFM, 5 kHz step, named through ConvertTool.</summary>
        private static void SetChannel(VFOMEMORYCH_FORMAT ch, string freq, int mode, int step, string name)
        {
            ch.Step = step;
            ch.Mode = mode;
            // Frequencies are given with four digits before the point, as "0145.675", and parsed
            // against BandFreq_16.
            CommonTool.SetFreqValue(ch, freq, CommonTool.BandFreq_16);
            ConvertTool.SetString(ch.Ans, name);
            ch.An = 1;
        }

        /// <summary>
        /// Values sit at indices past the first record (channel 5, directory 902, PMS 99, bank 23
        /// slot 99, beep offset 63), so the test checks where later records are placed and not just
        /// the first record.
        /// </summary>
        internal static MemoryBean SampleBean()
        {
            MemoryBean bean = new MemoryBean();
            SetChannel(bean.MemoryCh.Memory_Ch[0], "0145.675", 0, 0, "ＡＢＣ");
            SetChannel(bean.MemoryCh.Memory_Ch[5], "0433.125", 1, 3, "１２");
            SetChannel(bean.MemoryCh.ScanSkip_Ch[2], "0118.000", 1, 2, "");
            SetChannel(bean.MemoryCh.Pms_Ch[99], "1240.000", 0, 7, "");
            bean.MemoryCh.Memory_Ch[5].Tone_Freq = 12;
            bean.MemoryCh.Memory_Ch[5].Sql_Type = 1;
            bean.MemoryCh.Memory_Ch[5].Pr_Frq = 31;
            bean.MemoryCh.Memory_Ch[5].Dcs_Rv = 2;
            bean.MemoryChDir.Mr_Dir[0].Memory_Write = 1;
            bean.MemoryChDir.Mr_Dir[5].Memory_Write = 1;
            bean.MemoryChDir.Mr_Dir[5].memory_Skip = 1;
            bean.MemoryChDir.Mr_Dir[902].Memory_Write = 1;
            bean.MemoryChDir.Mr_Dir[902].Memory_Use = 1;
            bean.MemoryChDir.Pms_Dir[99].Memory_Write = 1;
            bean.MemoryChDir.Shoubou_Dir[85].Memory_Use = 1;
            ConvertTool.SetString(bean.TvMemoryAN.BankName_An[3].AN, "ＡＩＲ");
            ConvertTool.SetString(bean.TvMemoryAN.TvMemory_An[61].AN, "ＴＶ");
            bean.TvMemoryAN.TvMemory_An[61].OnOff = 1;
            bean.SetMode.Apo = 3;
            bean.SetMode.Tone_Search = 1;
            bean.SetMode.Vfo = 1;
            bean.SetMode.Flag5_Pswd = 1;
            bean.SetMode.Pswd = new[] { 1, 2, 3, 4 };
            bean.SetMode.VfoBandSkip[12] = 1;
            bean.SetMode.BankLink_Set[23] = 1;
            bean.SetMode.ExtMenu_Mode[7] = 1;
            bean.SetMode.ShoubouMemoryCh_No = 84;
            bean.SetMode.MemoryBankChNo_Offset[2].Ch_no = 300;
            bean.MemoryBankChNo.MemoryBank[23].BankCHs[99].Ch = 1;
            bean.MemoryBankChNo.MemoryBank[23].BankCHs[99].Ch_no = 899;
            SetChannel(bean.Vfo.Vfo_Format[6], "0146.000", 0, 0, "");
            bean.BeepUser.Beep_User[2].Offset[63].Timer = 9;
            return bean;
        }

        /// <summary>
        /// Reads into a fresh bean so nothing from the written bean can carry over into what is
        /// compared.
        /// </summary>
        private static MemoryBean Read(List<byte> image)
        {
            MemoryBean read = new MemoryBean();
            new DataConvert(read).GetMemoryData(image);
            return read;
        }

        [Fact]
        public void ImageReadsBackIntoAnEqualBeanWithValuesInPlace()
        {
            MemoryBean bean = SampleBean();
            // Set_Mode is set only on the written bean; the operating area is then checked through
            // its checksum and the second write rather than field by field.
            bean.OprArea.Common.Set_Mode = 1;
            List<byte> image = new DataConvert(bean).SetMemoryData();
            // 32576 bytes is the whole image, so any change to an area's length moves this total.
            Assert.Equal(32576, image.Count);
            // The operating area ends with the sum of all its bytes before that last one.
            List<byte> opr = image.GetRange(AREA_MAP.AREAMAP_OPRAREA.StartAddress - 192, AREA_MAP.AREAMAP_OPRAREA.Count);
            // Only the low 8 bits of the sum are kept, so a sum of 0x1234 over the leading bytes
            // must leave 0x34 as the last byte.
            Assert.Equal(opr.Take(opr.Count - 1).Sum(b => b) & 0xFF, opr.Last());

            MemoryBean read = Read(image);

            // The operating area is the radio's own state (its backup and checksum are derived on
            // writing), so the first read settles it and a second trip changes nothing.
            List<byte> again = new DataConvert(read).SetMemoryData();
            Assert.Equal(image, again);
            // Compare returns true when something differs, so each Assert.False here states
            // equality.
            Assert.False(read.Compare(Read(again)));
            Assert.False(bean.SetMode.Compare(read.SetMode));
            Assert.False(bean.TvMemoryAN.Compare(read.TvMemoryAN));
            Assert.False(bean.Vfo.Compare(read.Vfo));
            Assert.False(bean.MemoryBankChNo.Compare(read.MemoryBankChNo));
            Assert.False(bean.MemoryChDir.Compare(read.MemoryChDir));
            Assert.False(bean.MemoryCh.Compare(read.MemoryCh));
            Assert.False(bean.BeepUser.Compare(read.BeepUser));
            VFOMEMORYCH_FORMAT ch5 = read.MemoryCh.Memory_Ch[5];
            // Getfreq gives a double, so the frequency is compared to three decimals.
            Assert.Equal(433.125, CommonTool.Getfreq(ch5), 3);
            Assert.Equal("１２", ConvertTool.GetString(ch5.Ans));
            Assert.Equal(31, ch5.Pr_Frq);
            Assert.Equal(2, ch5.Dcs_Rv);
            Assert.Equal(1240.0, CommonTool.Getfreq(read.MemoryCh.Pms_Ch[99]), 3);
            Assert.Equal(1, read.MemoryChDir.Mr_Dir[902].Memory_Use);
            Assert.Equal(1, read.MemoryChDir.Shoubou_Dir[85].Memory_Use);
            Assert.Equal("ＡＩＲ", ConvertTool.GetString(read.TvMemoryAN.BankName_An[3].AN));
            Assert.Equal(new[] { 1, 2, 3, 4 }, read.SetMode.Pswd);
            Assert.Equal(899, read.MemoryBankChNo.MemoryBank[23].BankCHs[99].Ch_no);
            Assert.Equal(9, read.BeepUser.Beep_User[2].Offset[63].Timer);

            // Channel 5's record: digits 4,3,3,1,2,5 packed a nibble each from byte 2.
            int record = MemoryChArea + 5 * 20;
            Assert.Equal(new byte[] { 0x43, 0x31, 0x25 }, image.GetRange(record + 2, 3).ToArray());
            // The scan-skip records follow the 900 memory records; PMS starts at 20000.
            Assert.Equal(0x11, image[MemoryChArea + (900 + 2) * 20 + 2]);
            Assert.Equal(0x24, image[MemoryChArea + 20000 + 99 * 20 + 2]);
        }

        [Fact]
        public void EditedBeanDiffersAndCopyDoesNot()
        {
            MemoryBean bean = SampleBean();
            MemoryBean copy = bean.Copy();
            Assert.False(bean.Compare(copy));

            copy.MemoryChDir.Radio_Dir[272].ShowText = "x";
            Assert.True(bean.Compare(copy));
            copy = bean.Copy();
            copy.SetMode.MemoryBankChNo_Offset[23].Ch = 1;
            Assert.True(bean.Compare(copy));
            copy = bean.Copy();
            copy.TvMemoryAN.WxMemory_An[9].OnOff = 1;
            Assert.True(bean.Compare(copy));
            // Copy shares no arrays: editing the copy leaves the original alone.
            copy.SetMode.VfoBandSkip[0] = 1;
            Assert.Equal(0, bean.SetMode.VfoBandSkip[0]);
        }

        [Theory]
        [InlineData(3, 7, "テスト局")]
        [InlineData(7, 3, "特定")]
        [InlineData(1, 999, "abc")]
        [InlineData(13, 272, "ＦＭ")]
        public void CommentRecordAfterTheImageLandsInItsChannel(int kind, int ch, string text)
        {
            // A blank bean's image carries no text, so only the record appended here can fill
            // ShowText.
            List<byte> file = new DataConvert(new MemoryBean()).SetMemoryData();
            List<byte> body = ByteReturn.toStringList(text);
            // The header is plain digits: two for the kind, three for the channel and two for the
            // body's byte count, so kind 3 and channel 7 give "03007" followed by that count.
            file.AddRange(ByteReturn.toStringList(kind.ToString("00") + ch.ToString("000") + body.Count.ToString("00")));
            file.AddRange(body);

            MemoryBean read = Read(file);

            // Kinds 1, 3 and 7 index this array directly and the nulls fill the kinds the theory
            // doesn't use; kind 13 lies past its end, so the next line sends it to Radio_Dir.
            CHMEMORY_DIR[][] dirs = { null, read.MemoryChDir.Mr_Dir, null, read.MemoryChDir.Tv_Dir, null, null, null, read.MemoryChDir.Special_Dir };
            CHMEMORY_DIR target = kind == 13 ? read.MemoryChDir.Radio_Dir[ch] : dirs[kind][ch];
            Assert.Equal(text, target.ShowText);
        }

        [Fact]
        public void BitFieldsKeepTheirNeighbours()
        {
            // PR_FRQ is bits 4..0 and DCS_RV bits 6..5 of one byte; bit 7 belongs to neither.
            List<byte> record = Enumerable.Repeat((byte)0xFF, 20).ToList();
            // Every bit starts at 1, so clearing PR_FRQ leaves only bits 7..5: 0xFF becomes 0xE0.
            ByteReturn.SetInt_Bit(record, 0, VFOMEMORYCHFORMAT_MAP.PR_FRQ);
            Assert.Equal(0xE0, record[0x11]);
            // DCS_RV = 1 sets bit 5 and clears bit 6, so 0xE0 becomes 0x80 | 0x20 = 0xA0, with bit
            // 7 untouched and PR_FRQ still zero.
            ByteReturn.SetInt_Bit(record, 1, VFOMEMORYCHFORMAT_MAP.DCS_RV);
            Assert.Equal(0xA0, record[0x11]);
            Assert.Equal(1, ByteReturn.GetInt_Bit(record, VFOMEMORYCHFORMAT_MAP.DCS_RV));
            Assert.Equal(0, ByteReturn.GetInt_Bit(record, VFOMEMORYCHFORMAT_MAP.PR_FRQ));

            // The 11-bit channel number spans two bytes under the 5-bit bank field.
            List<byte> bank = new List<byte> { 0x00, 0x00 };
            // Five ones for the bank and eleven for the number fill all sixteen bits, giving 0xFF
            // 0xFF.
            ByteReturn.SetInt_Bit(bank, 0x1F, MEMORYBANKCH_NO_MAP.BANK_CH);
            ByteReturn.SetInt_Bit(bank, 0x7FF, MEMORYBANKCH_NO_MAP.CH_NO);
            Assert.Equal(new byte[] { 0xFF, 0xFF }, bank.ToArray());
            // Clearing the number must leave the bank bits alone, so they still read back as 0x1F.
            ByteReturn.SetInt_Bit(bank, 0, MEMORYBANKCH_NO_MAP.CH_NO);
            Assert.Equal(0x1F, ByteReturn.GetInt_Bit(bank, MEMORYBANKCH_NO_MAP.BANK_CH));

            // A narrow field in a two-byte area: bits 11..8 are the low half of the first byte.
            List<byte> pair = new List<byte> { 0xA5, 0x5A };
            // Bit 15 is the top of byte 0, so bits 11..8 are the low nibble of byte 0: 0xA5
            // becomes 0xA0 and 0x5A stays as it is.
            ByteReturn.SetInt_Bit(pair, 0, new MEMORYINDEX(0x0, 0x1, 11, 8));
            Assert.Equal(new byte[] { 0xA0, 0x5A }, pair.ToArray());
            // The two-byte reader takes a one-byte field as it is.
            Assert.Equal(5, ByteReturn.GetInt2Byte(new List<byte> { 0x05 }, new MEMORYINDEX(0x0, 0x0, 7, 0)));
        }
    }
}
