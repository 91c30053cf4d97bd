/*
 * Reads memory timings from hardware registers and holds the calculator's helper logic: key
 * filters, voltage and timing conversions, clear buttons, screenshot saving and link tiles.
 * MEMbench_RTC opens a fresh Ols handle, finds a channel through a status bit, reads its registers
 * through the ReadDword index/data pair, decodes bit fields into two sets of boxes, then disposes
 * the handle. The timing converters share frequency and the per-timing fields: ParseManualSetting
 * and ParsePresets fill them, and Debug_profile then overwrites the nanosecond values with cycle
 * counts. The key filters store a comma as the decimal mark, and the parsers turn it back into '.'
 * and read it with the invariant culture. MemoryInfo must run before Refresh, because it creates
 * the performance counters that Refresh reads and Dispose releases.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using MetroFramework.Forms;
using OpenLibSys;

namespace Ryzen_DRAM_Calculator_1._5._0 {
    public partial class MainForm : MetroForm, IDisposable {
        /// <summary>
        /// Reads one 32-bit value through an index/data pair in the PCI configuration space of bus
        /// 0, device 0, function 0. The address is written to offset 0xB8 and the value is read
        /// back from offset 0xBC, so the two calls must stay in this order. The ols field must hold
        /// an open handle, which is true only while MemoryInfo is not involved and MEMbench_RTC is
        /// between creating and disposing it.
        /// </summary>
        public uint ReadDword(uint address)
        {
            ols.WritePciConfigDword(0x00000000, 0xB8, address);
            return ols.ReadPciConfigDword(0x00000000, 0xBC);
        }
         /// <summary>
         /// Adds up the Capacity of every Win32_PhysicalMemory instance and shows the total in
         /// whole gibibytes, plus the PartNumber of the first instance. Any exception is swallowed
         /// by the empty catch, so labels not yet written keep their old text.
         /// </summary>
         public void DRAM_NAME() {
            try {
                ManagementObjectSearcher moSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMemory");
                ManagementObjectCollection moCollection = moSearcher.Get();
                // With no instances this is null. The loop then adds nothing, the total label
                // shows "0 GB", and reading PartNumber from the null object throws into the catch.
                ManagementObject moFirst = moCollection.OfType<ManagementObject>().FirstOrDefault();

                var totalCapacity = 0UL;
                foreach (ManagementObject item in moCollection) {
                    // Capacity is a uint64 WMI property, so the cast unboxes it directly. Two 8
                    // GiB modules add up to 17179869184.
                    totalCapacity = totalCapacity + (ulong)item["Capacity"];
                }

                // Divides by 1024 three times, so 16 GiB (17179869184 bytes) shows as "16 GB". The
                // integer division truncates, so anything under 1 GiB shows as "0 GB".
                System.UInt64 DRAM_Total = (totalCapacity / 1024 / 1024 / 1024);

                metroLabel241.Text = DRAM_Total.ToString() + " GB";

                metroLabel240.Text = "DRAM name " + moFirst["PartNumber"];
                if(moSearcher != null) { moSearcher.Dispose(); }
                if(moFirst != null)    { moFirst.Dispose();    }
                if(moCollection != null){ moCollection.Dispose(); }
            } catch { }
         }

        /// <summary>
        /// Reads one channel's timing registers and shows each decoded field twice: once in a
        /// ...bench label and once in the matching ...2 box. A few of the second boxes get extra
        /// fields that have no bench label. It opens its own Ols handle at the start and disposes
        /// it after the last read.
        /// </summary>
        public void MEMbench_RTC()
        {
        uint channel = 0;
        uint dimm;
        bool done = false;
            ols = new Ols();

            // Size and part number refresh along with the timings. DRAM_NAME swallows its own
            // failures, so it never stops the register reads.
            DRAM_NAME();    

            // Probes up to eight offsets and stops at the first one whose status value has bit 19
            // clear.
            for (dimm = 0; dimm < 8 && !done; dimm++)
            {
                // Each step adds 0x100000 to every register address. For example, dimm 1 sends the
                // status read to 0x150DF0.
                channel = (dimm << 20);
                // channel is set before done is tested, so when the loop stops, channel still
                // holds the offset of the step that ended it. If bit 19 is set on all eight steps,
                // channel ends at 7 << 20, which is 0x700000.
                done = ((ReadDword(0x50DF0U + channel) >> 19 & 0x0001) != 0x0001);
            }

        uint mr0 = ReadDword(0x50200U + channel);
        ReadDword(0x500D0U + channel);
        ReadDword(0x500D4U + channel);
        ReadDword(0x50050U + channel);
        ReadDword(0x50058U + channel);
        uint timing_cas = ReadDword(0x50204U + channel);
        uint timing_cycle_rc = ReadDword(0x50208U + channel);
        uint timing_rrds_rrdl_rtp = ReadDword(0x5020CU + channel);
        uint timing_faw = ReadDword(0x50210U + channel);
        uint timing_wtrs_wtrl = ReadDword(0x50214U + channel);
        uint timing_wr = ReadDword(0x50218U + channel);
        ReadDword(0x5021CU + channel);
        uint timing_rdrd = ReadDword(0x50220U + channel);
        uint timing_wrwr = ReadDword(0x50224U + channel);
        uint timing_rdwr_wrrd = ReadDword(0x50228U + channel);
        ReadDword(0x50230U + channel);
        ReadDword(0x50234U + channel);
        ReadDword(0x50250U + channel);
        uint timing_cke = ReadDword(0x50254U + channel);
        ReadDword(0x50258U + channel);

        uint timing_rfc1 = ReadDword(0x50260U + channel);
        uint timing_rfc2 = ReadDword(0x50264U + channel);
        ReadDword(0x5028CU + channel);

        // When the two values match, either one is used. When they differ, the first is used
        // unless it equals that fixed value, in which case the second is used.
        uint timing_rfc = (timing_rfc1 != timing_rfc2) ? timing_rfc1 != 0x21060138 ? timing_rfc1 : timing_rfc2 : timing_rfc1;

        // Bit 11 (mask 0x800) of mr0 drives the Enabled/Disabled text, and bit 10 (mask 0x400)
        // picks 2T over 1T. For example, mr0 = 0xC00 shows Enabled and 2T.
        GDMbench.Text = ((mr0 & 0x00000800) >> 11) > 0 ? "Enabled" : "Disabled";
        CommandRatebench.Text = ((mr0 & 0x00000400) >> 10) > 0 ? "2T" : "1T";


        // timing_cas packs four fields: bits 0-5, 8-14, 16-21 and 24-29, shown as tCL, tRAS,
        // tRCDRD and tRCDWR. For example, 0x12142610 decodes to 16, 38, 20 and 18.
        tCLbench.Text = (timing_cas & 0x0000003F).ToString();
        tcl2.Text = (timing_cas & 0x0000003F).ToString();
        tRCDWRbench.Text = ((timing_cas & 0x3F000000) >> 24).ToString();
        trcdwr2.Text = ((timing_cas & 0x3F000000) >> 24).ToString();
        tRCDRDbench.Text = ((timing_cas & 0x003F0000) >> 16).ToString();
        trcdrd2.Text = ((timing_cas & 0x003F0000) >> 16).ToString();
        // timing_cycle_rc carries the tRP field in bits 16-21 and the tRC field in bits 0-7.
        tRPbench.Text = ((timing_cycle_rc & 0x003F0000) >> 16).ToString();
        trp2.Text = ((timing_cycle_rc & 0x003F0000) >> 16).ToString();
        tRASbench.Text = ((timing_cas & 0x00007F00) >> 8).ToString();
        tras2.Text = ((timing_cas & 0x00007F00) >> 8).ToString();
        tRCbench.Text = (timing_cycle_rc & 0x000000FF).ToString();
        trc2.Text = (timing_cycle_rc & 0x000000FF).ToString();
        // This register yields three 5-bit fields: bits 0-4 for tRRDS, bits 8-12 for tRRDL, and
        // bits 24-28 for tRTP further down.
        tRRDSbench.Text = (timing_rrds_rrdl_rtp & 0x0000001F).ToString();
        trrds2.Text = (timing_rrds_rrdl_rtp & 0x0000001F).ToString();
        tRRDLbench.Text = ((timing_rrds_rrdl_rtp & 0x00001F00) >> 8).ToString();
        trrdl2.Text = ((timing_rrds_rrdl_rtp & 0x00001F00) >> 8).ToString();
        // tFAW and tWR each take the low byte of their own register, so each ranges from 0 to 255.
        tFAWbench.Text = (timing_faw & 0x000000FF).ToString();
        tfaw2.Text = (timing_faw & 0x000000FF).ToString();
        // timing_wtrs_wtrl holds bits 8-12 for tWTRS and bits 16-22 for tWTRL. Its bits 0-5 are
        // decoded a few lines below as tCWL.
        tWTRSbench.Text = ((timing_wtrs_wtrl & 0x00001F00) >> 8).ToString();
        twtrs2.Text = ((timing_wtrs_wtrl & 0x00001F00) >> 8).ToString();
        tWTRLbench.Text = ((timing_wtrs_wtrl & 0x007F0000) >> 16).ToString();
        twtrl2.Text = ((timing_wtrs_wtrl & 0x007F0000) >> 16).ToString();
        tWRbench.Text = (timing_wr & 0x000000FF).ToString();
        twr2.Text = (timing_wr & 0x000000FF).ToString();
        // Both turnaround registers keep their SCL field in bits 24-29, and their lower fields are
        // decoded at the end.
        tRDRDSCLbench.Text = ((timing_rdrd & 0x3F000000) >> 24).ToString();
        trdrd2.Text = ((timing_rdrd & 0x3F000000) >> 24).ToString();
        tWRWRSCLbench.Text = ((timing_wrwr & 0x3F000000) >> 24).ToString();
        twrwr2.Text = ((timing_wrwr & 0x3F000000) >> 24).ToString();
        // The 11-bit mask limits tRFC to 0-2047, taken from whichever refresh register was chosen
        // above.
        tRFCbench.Text = (timing_rfc & 0x000007FF).ToString();
        trfc2.Text = (timing_rfc & 0x000007FF).ToString();
        tCWLbench.Text = (timing_wtrs_wtrl & 0x0000003F).ToString();
        tcwl2.Text = (timing_wtrs_wtrl & 0x0000003F).ToString();
        tRTPbench.Text = ((timing_rrds_rrdl_rtp & 0x1F000000) >> 24).ToString();
        trtp2.Text = ((timing_rrds_rrdl_rtp & 0x1F000000) >> 24).ToString();
        // tRDWR comes from bits 8-12 and tWRRD from the low four bits of the same register.
        tRDWRbench.Text = ((timing_rdwr_wrrd & 0x1F00) >> 8).ToString();
        trdwr2.Text = ((timing_rdwr_wrrd & 0x1F00) >> 8).ToString();
        tWRRDbench.Text = (timing_rdwr_wrrd & 0x0F).ToString();
        twrrd2.Text = (timing_rdwr_wrrd & 0x0F).ToString();

        tCKEbench.Text = ((timing_cke & 0x1F000000) >> 24).ToString();
        tcke2.Text = ((timing_cke & 0x1F000000) >> 24).ToString();

        // Only the second set of boxes gets these six values: the read-to-read and write-to-write
        // fields from bits 16-19, 8-11 and 0-3.
        trdrdsc2.Text = ((timing_rdrd & 0x000F0000) >> 16).ToString();
        trdrdsd2.Text = ((timing_rdrd & 0x00000F00) >> 8).ToString();
        trdrddd2.Text = ((timing_rdrd & 0x0000000F) >> 0).ToString();
        twrwrsc2.Text = ((timing_wrwr & 0x000F0000) >> 16).ToString();
        twrwrsd2.Text = ((timing_wrwr & 0x00000F00) >> 8).ToString();
        twrwrdd2.Text = ((timing_wrwr & 0x0000000F) >> 0).ToString();

        // This releases the driver handle. The next call creates a new one at the top, before any
        // ReadDword.
        this.ols.Dispose();
    }

        /// <summary>
        /// Button handler, which reads everything again on each click.
        /// </summary>
        void ReadTimings_BTN(object sender, EventArgs e) {
            MEMbench_RTC();
        }

        /// <summary>
        /// Created and disposed inside MEMbench_RTC; ReadDword uses whatever handle this holds.
        /// </summary>
        Ols ols;
        /// <summary>
        /// MemoryInfo creates all six, and Dispose releases them. Refresh samples all of them
        /// except availableCounter.
        /// </summary>
        PerformanceCounter modifiedCounter, standbyCoreCounter, standbyNormalCounter, standbyReserveCounter,
            freeCounter, availableCounter;

        /// <summary>
        /// Refresh sets ModifiedBytes, StandbyBytes and FreeBytes from raw counter samples.
        /// </summary>
        public System.UInt64 ModifiedBytes { get; private set; }
        public System.UInt64 InUseBytes    { get; private set; }
        public System.UInt64 StandbyBytes { get; private set; }
        public System.UInt64 FreeBytes     { get; private set; }
        public System.UInt64 HardwareReserved { get; }




        /// <summary>
        /// Creates the counters that Refresh and Dispose use. It must run before Refresh, or the
        /// fields are null.
        /// </summary>
        public void MemoryInfo()
        {
            this.modifiedCounter = new PerformanceCounter("Memory", "Modified Page List Bytes");
            this.standbyCoreCounter = new PerformanceCounter("Memory", "Standby Cache Core Bytes");
            this.standbyNormalCounter = new PerformanceCounter("Memory", "Standby Cache Normal Priority Bytes");
            this.standbyReserveCounter = new PerformanceCounter("Memory", "Standby Cache Reserve Bytes");
            this.freeCounter = new PerformanceCounter("Memory", "Free & Zero Page List Bytes");
            this.availableCounter = new PerformanceCounter("Memory", "Available Bytes");
            // The first snapshot is taken at once, so the properties hold values as soon as this
            // returns.
            this.Refresh();
        }


        public void Refresh()
        {
            // RawValue is the current byte count as a signed 64-bit sample, cast here to unsigned.
            this.ModifiedBytes = (ulong)this.modifiedCounter.NextSample().RawValue;
            // The three standby parts are sampled one after another and summed as signed values
            // before the cast. For example, 100, 200 and 50 give 350.
            this.StandbyBytes = (ulong)(this.standbyCoreCounter.NextSample().RawValue + this.standbyNormalCounter.NextSample().RawValue + this.standbyReserveCounter.NextSample().RawValue);
            this.FreeBytes = (ulong)this.freeCounter.NextSample().RawValue;
        }

        /// <summary>
        /// Disposes every counter created in MemoryInfo, if it ran, then the form itself.
        /// </summary>
        public void Dispose()
        {
            this.modifiedCounter?.Dispose();
            this.standbyCoreCounter?.Dispose();
            this.standbyNormalCounter?.Dispose();
            this.standbyReserveCounter?.Dispose();
            this.freeCounter?.Dispose();
            this.availableCounter?.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Gets a DataTable with the file system cache sizes in bytes and calculated to GB in one DataRow
        /// </summary>
        public static DataTable GetFileSystemCacheBytes()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Cache Bytes", typeof(Int64));
            dt.Columns.Add("Cache GB", typeof(decimal));

            dt.Columns.Add("Cache Bytes Peak", typeof(Int64));
            dt.Columns.Add("Cache GB Peak", typeof(decimal));

            dt.Columns.Add("Standby Cache Bytes", typeof(Int64));
            dt.Columns.Add("Standby Cache GB", typeof(decimal));

            PerformanceCounter cache = new PerformanceCounter("Memory", "Cache Bytes", true);
            PerformanceCounter cachePeak = new PerformanceCounter("Memory", "Cache Bytes Peak", true);

            float cacheBytes = cache.NextValue();
            float cachePeakBytes = cachePeak.NextValue();

            // Stays null when the standby counter cannot be created or read, and the standby GB
            // value passed in is then null as well.
            float? standbyCacheBytes = null;

            try
            {
                PerformanceCounter standbyCacheNormalPriority = new PerformanceCounter("Memory", "Standby Cache Normal Priority Bytes", true);
                standbyCacheBytes = standbyCacheNormalPriority.NextValue();
                standbyCacheNormalPriority.Close();
            }
            catch
            {
                // fail silent because of this new performance counter was introduced in NT6.1
            }

            cache.Close();
            cachePeak.Close();

            // Values are added in column order: bytes then GB for cache, then peak, then standby.
            // The Int64 casts drop any fraction of the float samples.
            dt.Rows.Add((Int64)cacheBytes,
                        Decimal.Round((decimal)(cacheBytes / 1024 / 1024 / 1024), 2),
                        (Int64)cachePeakBytes,
                        Decimal.Round((decimal)(cachePeakBytes / 1024 / 1024 / 1024), 2),
                        standbyCacheBytes,
                        (standbyCacheBytes.HasValue ? (decimal?)Decimal.Round((decimal)(standbyCacheBytes.Value / 1024 / 1024 / 1024), 2) : null)
            );

            return dt;
        }


        /// <summary>
        /// Filters typed characters for the BCLK box. Control keys and digits pass, '.' is turned
        /// into ',', a comma is accepted only while the box has none, and every other character is
        /// swallowed by setting Handled.
        /// </summary>
        void BCLK_KeyPress(object sender, KeyPressEventArgs e) {

            /* Only allows 0-9 . ! */
            if (char.IsControl(e.KeyChar)) {
                // Letting control keys through keeps Backspace and other editing keys working.
                return;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9') {
                return;
            }

            if (e.KeyChar == '.') {
                // The dot is replaced rather than refused, so the box always holds a comma. The
                // parsers swap it back to '.' before reading.
                e.KeyChar = ',';
            }


            if (e.KeyChar == ',') {
                // This blocks a second separator. For example, with "3,5" in the box, typing '.'
                // becomes ',' here and is then refused.
                if (BCLK.Text.IndexOf(',') != -1) {
                    e.Handled = true;
                }

                return;
            }

            // Letters, signs, spaces and anything else not accepted above end here.
            e.Handled = true;
            /* Only allows 0-9 . ! */
        }

        /// <summary>
        /// Same filter as BCLK_KeyPress, checking TCLin for an existing comma.
        /// </summary>
        void TCLin_KeyPress(object sender, KeyPressEventArgs e) {

            /* Only allows 0-9 . ! */
            if (char.IsControl(e.KeyChar)) {
                return;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9') {
                return;
            }

            if (e.KeyChar == '.') {
                e.KeyChar = ',';
            }


            if (e.KeyChar == ',') {
                if (TCLin.Text.IndexOf(',') != -1) {
                    e.Handled = true;
                }

                return;
            }

            e.Handled = true;
            /* Only allows 0-9 . ! */
        }

        /// <summary>
        /// Same digit-and-single-comma filter, applied to TRCDWRin.
        /// </summary>
        void TRCDWRin_KeyPress(object sender, KeyPressEventArgs e) {

            /* Only allows 0-9 . ! */
            if (char.IsControl(e.KeyChar)) {
                return;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9') {
                return;
            }

            if (e.KeyChar == '.') {
                e.KeyChar = ',';
            }


            if (e.KeyChar == ',') {
                if (TRCDWRin.Text.IndexOf(',') != -1) {
                    e.Handled = true;
                }

                return;
            }

            e.Handled = true;
            /* Only allows 0-9 . ! */
        }

        /// <summary>
        /// Same filter for TRCDRDin; its comma is undone by ParsePresets before parsing.
        /// </summary>
        void TRCDRDin_KeyPress(object sender, KeyPressEventArgs e) {

            /* Only allows 0-9 . ! */
            if (char.IsControl(e.KeyChar)) {
                return;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9') {
                return;
            }

            if (e.KeyChar == '.') {
                e.KeyChar = ',';
            }


            if (e.KeyChar == ',') {
                if (TRCDRDin.Text.IndexOf(',') != -1) {
                    e.Handled = true;
                }

                return;
            }

            e.Handled = true;
            /* Only allows 0-9 . ! */
        }

        /// <summary>
        /// Same filter for TRPin, allowing at most one comma in the box.
        /// </summary>
        void TRPin_KeyPress(object sender, KeyPressEventArgs e) {

            /* Only allows 0-9 . ! */
            if (char.IsControl(e.KeyChar)) {
                return;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9') {
                return;
            }

            if (e.KeyChar == '.') {
                e.KeyChar = ',';
            }


            if (e.KeyChar == ',') {
                if (TRPin.Text.IndexOf(',') != -1) {
                    e.Handled = true;
                }

                return;
            }

            e.Handled = true;
            /* Only allows 0-9 . ! */
        }

        /// <summary>
        /// Same filter for TRASin: control keys, digits and a single comma.
        /// </summary>
        void TRASin_KeyPress(object sender, KeyPressEventArgs e) {

            /* Only allows 0-9 . ! */
            if (char.IsControl(e.KeyChar)) {
                return;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9') {
                return;
            }

            if (e.KeyChar == '.') {
                e.KeyChar = ',';
            }


            if (e.KeyChar == ',') {
                if (TRASin.Text.IndexOf(',') != -1) {
                    e.Handled = true;
                }

                return;
            }

            e.Handled = true;
            /* Only allows 0-9 . ! */
        }

        /// <summary>
        /// Same filter for TRCin, with '.' rewritten to ','.
        /// </summary>
        void TRCin_KeyPress(object sender, KeyPressEventArgs e) {

            /* Only allows 0-9 . ! */
            if (char.IsControl(e.KeyChar)) {
                return;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9') {
                return;
            }

            if (e.KeyChar == '.') {
                e.KeyChar = ',';
            }


            if (e.KeyChar == ',') {
                if (TRCin.Text.IndexOf(',') != -1) {
                    e.Handled = true;
                }

                return;
            }

            e.Handled = true;
            /* Only allows 0-9 . ! */
        }

        /// <summary>
        /// Same filter for TRFCin, rejecting a second comma.
        /// </summary>
        void TRFCin_KeyPress(object sender, KeyPressEventArgs e) {

            /* Only allows 0-9 . ! */
            if (char.IsControl(e.KeyChar)) {
                return;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9') {
                return;
            }

            if (e.KeyChar == '.') {
                e.KeyChar = ',';
            }


            if (e.KeyChar == ',') {
                if (TRFCin.Text.IndexOf(',') != -1) {
                    e.Handled = true;
                }

                return;
            }

            e.Handled = true;
            /* Only allows 0-9 . ! */
        }

        /// <summary>
        /// Same filter for TRRDSin; its text feeds tRRDSns in ParsePresets.
        /// </summary>
        void TRRDSin_KeyPress(object sender, KeyPressEventArgs e) {

            /* Only allows 0-9 . ! */
            if (char.IsControl(e.KeyChar)) {
                return;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9') {
                return;
            }

            if (e.KeyChar == '.') {
                e.KeyChar = ',';
            }


            if (e.KeyChar == ',') {
                if (TRRDSin.Text.IndexOf(',') != -1) {
                    e.Handled = true;
                }

                return;
            }

            e.Handled = true;
            /* Only allows 0-9 . ! */
        }

        /// <summary>
        /// Same filter for TRRDLin; its text feeds tRRDLns in ParsePresets.
        /// </summary>
        void TRRDLin_KeyPress(object sender, KeyPressEventArgs e) {

            /* Only allows 0-9 . ! */
            if (char.IsControl(e.KeyChar)) {
                return;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9') {
                return;
            }

            if (e.KeyChar == '.') {
                e.KeyChar = ',';
            }


            if (e.KeyChar == ',') {
                if (TRRDLin.Text.IndexOf(',') != -1) {
                    e.Handled = true;
                }

                return;
            }

            e.Handled = true;
            /* Only allows 0-9 . ! */
        }

        /// <summary>
        /// Same filter for TFAWin, the last box ParsePresets reads.
        /// </summary>
        void TFAWin_KeyPress(object sender, KeyPressEventArgs e) {

            /* Only allows 0-9 . ! */
            if (char.IsControl(e.KeyChar)) {
                return;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9') {
                return;
            }

            if (e.KeyChar == '.') {
                e.KeyChar = ',';
            }


            if (e.KeyChar == ',') {
                if (TFAWin.Text.IndexOf(',') != -1) {
                    e.Handled = true;
                }

                return;
            }

            e.Handled = true;
            /* Only allows 0-9 . ! */
        }

  /// <summary>
  /// Same filter for DRAMCALC, whose comma DRAM_Calc_BTN turns back into '.'.
  /// </summary>
  void DRAMCALC_KeyPress(object sender, KeyPressEventArgs e) {

            /* Only allows 0-9 . ! */
            if (char.IsControl(e.KeyChar)) {
                return;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9') {
                return;
            }

            if (e.KeyChar == '.') {
                e.KeyChar = ',';
            }


            if (e.KeyChar == ',') {
                if (DRAMCALC.Text.IndexOf(',') != -1) {
                    e.Handled = true;
                }

                return;
            }

            e.Handled = true;
            /* Only allows 0-9 . ! */
        }

           /// <summary>
           /// Same filter for VTTDDRCALC, whose comma VTTDDR_Calc_BTN turns back into '.'.
           /// </summary>
           void VTTDDRCALC_KeyPress(object sender, KeyPressEventArgs e) {

            /* Only allows 0-9 . ! */
            if (char.IsControl(e.KeyChar)) {
                return;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9') {
                return;
            }

            if (e.KeyChar == '.') {
                e.KeyChar = ',';
            }


            if (e.KeyChar == ',') {
                if (VTTDDRCALC.Text.IndexOf(',') != -1) {
                    e.Handled = true;
                }

                return;
            }

            e.Handled = true;
            /* Only allows 0-9 . ! */
        }

    /// <summary>
    /// Renders the control and its children into a new bitmap of the control's size. The caller
    /// owns the bitmap and must dispose it.
    /// </summary>
    public Bitmap getControlScreenshot(Control c) {
        var bmp = new Bitmap(c.Width, c.Height);
        c.DrawToBitmap(bmp, new Rectangle(Point.Empty, c.Size));
        return bmp;
    }

    /// <summary>
    /// Captures the whole form before the dialog opens, so the dialog itself is not in the picture.
    /// </summary>
    void Screenshot_BTN(object sender, EventArgs e) {
        var bmp = getControlScreenshot(this);
        var sfd = new SaveFileDialog();
        // The filter has four entries, and FilterIndex counts from 1. Picking JPEG, the second
        // entry, gives index 2, which selects element 1 of the format array.
        sfd.Filter = "PNG|*.png|JPEG|*.jpg|GIF|*.gif|BMP|*.bmp";
        // Saves in the format picked in the filter.
        if (sfd.ShowDialog() == DialogResult.OK)
            bmp.Save(sfd.FileName, new[] { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Gif, ImageFormat.Bmp }[sfd.FilterIndex - 1]);
        // The dialog and bitmap are released whether or not a file was saved.
        sfd.Dispose();
        bmp.Dispose();
    }


 /// <summary>
 /// Copies both voltage boxes into the boot boxes, then derives the termination range and reference
 /// values from them.
 /// </summary>
 public void VTTDDR() {
            // Everything runs inside one try, so a voltage box that fails to parse ends the method
            // silently after the boot boxes have already been copied.
            try {
            bootdramrec.Text = vdramrec.Text;
            bootdramalt.Text = vdramalt.Text;

            // The comma typed by the key filters is swapped back to '.' before parsing, and '.' is
            // read as the decimal point whatever the culture.
            double dblvrec = double.Parse(vdramrec.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            double dblvalt = double.Parse(vdramalt.Text.Replace(',', '.'), CultureInfo.InvariantCulture);


            // The range runs from half the voltage minus 0.002 to half plus 0.0015, so 1.35 gives
            // 0.673 to 0.6765. Results are formatted in the current culture, and binary floating
            // point can add trailing digits.
            vttddrrecmin.Text = ((dblvrec / 2) - 0.002) + "";
            vttddraltmin.Text = ((dblvalt / 2) - 0.002) + "";

            vttddrrecmax.Text = ((dblvrec / 2) + 0.0015) + "";
            vttddraltmax.Text = ((dblvalt / 2) + 0.0015) + "";

            // Vrefrec is exactly half the recommended voltage, so 1.35 gives 0.675.
            Vrefrec.Text =  (dblvrec / 2) + "";
            Vrefalt.Text =  (dblvrec * 0.55) + "";
            Vrefalt.ForeColor = Color.Red; 

            } catch { }
        }

        /// <summary>
        /// Converts nanoseconds to cycles as ns / 2000 * frequency and truncates the result. For
        /// example, 350 ns at 3200 gives 560. frequency is 0 until ParseManualSetting runs, so the
        /// box then shows 0.
        /// </summary>
        public void TRFC(double tRFC) {
            trfc.Text = (int)(tRFC / 2000 * frequency) + "";
        }
         /// <summary>
         /// Same conversion for the alternative box, so 260 ns at 3200 gives 416.
         /// </summary>
         public void TRFCalt(double tRFCalt) {
            trfcalt.Text = (int)(tRFCalt / 2000 * frequency) + "";
        }
         /// <summary>
         /// Parses the voltage the same way VTTDDR does but without a try, so a bad box throws to
         /// the caller. 1.35 gives 1.34.
         /// </summary>
         public void v_drammin() {
           double dblvrec = double.Parse(vdramrec.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
           vdrammin.Text = (dblvrec - 0.01) + "";
        }

        /// <summary>
        /// The upper voltage bounds beside v_drammin's lower one, each the matching voltage plus
        /// its margin.
        /// </summary>
        public void Advanced(double recMargin, double altMargin) {
            // For example, a recommended voltage of 1.35 with a margin of 0.05 gives 1.4.
            vdrammax.Text = (double.Parse(vdramrec.Text.Replace(',', '.'), CultureInfo.InvariantCulture) + recMargin) + "";
            vdramaltmax.Text = (double.Parse(vdramalt.Text.Replace(',', '.'), CultureInfo.InvariantCulture) + altMargin) + "";
        }

        /// <summary>
        /// Picks the text by frequency bands: up to 3266 gives "1.000", up to 3533 gives "1.050",
        /// and anything higher gives "1.100". For example, 3400 shows "1.050".
        /// </summary>
        public void SOC() {
            soc.Text = frequency <= 3266.0 ? "1.000" : frequency <= 3533.0 ? "1.050" : "1.100";
        }

        /// <summary>
        /// Gear-down mode works on even values, so with it enabled an odd tCL, tCWL, tWR or tRTP
        /// is shown one higher.
        /// </summary>
        public void GDM_CHANGE() {
            // This is an exact text comparison, so only the "Enabled" that Debug_profile writes
            // triggers the bump.
            if (geardown.Text != "Enabled") {
                return;
            }
            foreach (TextBox box in new TextBox[] { tcl, tcwl, twr, trtp }) {
                int cycles;
                // Empty or non-numeric boxes fail TryParse and are left as they are. 15 becomes
                // 16. A negative odd value gives -1 here, not 1, so it is not changed.
                if (int.TryParse(box.Text, out cycles) && cycles % 2 == 1) {
                    box.Text = (cycles + 1) + "";
                }
            }
        }

        /// <summary>
        /// Single rank with one or two modules gets the lighter termination, dual rank or four
        /// modules the heavier one.
        /// </summary>
        public void Termination() {
            // When nothing is selected in MR, its index is -1 and the heavier values apply. DIMM
            // at -1 still allows the lighter ones.
            bool light = MR.SelectedIndex == 0 && DIMM.SelectedIndex != 2;
            procodt.Text = light ? "53.3 Ohm" : "60 Ohm";
            rttnom.Text = light ? "Disabled" : "RZQ/7";
            // RTT_WR is the same in both cases.
            rttwr.Text = "RZQ/3";
            rttpark.Text = light ? "RZQ/5" : "RZQ/1";
        }

        /// <summary>
        /// Set only by ParseManualSetting and read by TRFC, TRFCalt, SOC and Debug_profile.
        /// </summary>
        double frequency;
        /// <summary>
        /// ParsePresets stores nanoseconds in these fields. Debug_profile then replaces several of
        /// them with cycle counts, so their unit depends on which of the two ran last.
        /// </summary>
        double tCLns, tRCDWRns, tRCDRDns, tRPns, tRASns, tRCns, tRRDSns, tRRDLns, tFAWns, tWTRSns, tWTRLns, tWRns,
            tRDRDSCLns, tWRWRSCLns, tRTPns, tRDWRns, tWRRDns, tWRWRSDns, tRDRDSDns, tCKEns;

        public void ParseManualSetting() {
            // Parsed with the current culture and no comma swap, unlike the nanosecond boxes. An
            // empty box throws FormatException.
            frequency = double.Parse(FREQ.Text);
        }

        /// <summary>
        /// Reads the nanosecond boxes, swapping the comma typed by the key filters back to '.' as
        /// VTTDDR does.
        /// </summary>
        public void ParsePresets() {
            // Each line can throw on an empty box, and any fields parsed before the failing one
            // keep their new values.
            tCLns = double.Parse(TCLin.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            tRCDWRns = double.Parse(TRCDWRin.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            tRCDRDns = double.Parse(TRCDRDin.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            tRPns = double.Parse(TRPin.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            tRASns = double.Parse(TRASin.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            tRCns = double.Parse(TRCin.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            tRRDSns = double.Parse(TRRDSin.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            tRRDLns = double.Parse(TRRDLin.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            tFAWns = double.Parse(TFAWin.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts the user's nanoseconds to cycles as the MT index 2 and 3 paths do; the
        /// parameters make the choices those two paths differ on.
        /// </summary>
        public void Debug_profile(bool tRCFromTRASPlusTCL, double tCLAdded, double tRCDAdded, double tRPAdded, double tRRDAdded,
            bool show15As16, bool roundTRASAndTRCToEven, double tRASAdded, double tRCAdded, bool tFAWFromTRRDS,
            double tRDRDSCL, double tWRWRSCL, double tRFC, double tRFCalt, bool gearDown, bool powerDown) {
            // Order matters here: the nanosecond fields are refreshed first, tCL and tRAS are
            // converted before tRC, which may be built from them, and tCWL reuses the converted
            // tCL.
            this.ParsePresets();
            // Truncates after adding the offset. For example, 13.75 ns at 3200 is 13.75 / 2000 *
            // 3200 = 22, and with tCLAdded 0.5 it is still 22.
            tCLns = (int)(tCLns / 2000.0 * frequency + tCLAdded);
            tRCDWRns = (int)(tRCDWRns / 2000.0 * frequency + tRCDAdded);
            tRCDRDns = (int)(tRCDRDns / 2000.0 * frequency + tRCDAdded);
            tRPns = (int)(tRPns / 2000.0 * frequency + tRPAdded);
            // Only the displayed text becomes 16. tCLns keeps 15, and that value is what tRC and
            // tCWL use further down.
            tcl.Text = (show15As16 && tCLns == 15.0 ? 16.0 : tCLns) + "";
            trcdwr.Text = (show15As16 && tRCDWRns == 15.0 ? 16.0 : tRCDWRns) + "";
            trcdrd.Text = (show15As16 && tRCDRDns == 15.0 ? 16.0 : tRCDRDns) + "";
            trp.Text = (show15As16 && tRPns == 15.0 ? 16.0 : tRPns) + "";
            tRASns = (int)(tRASns / 2000.0 * frequency + tRASAdded);
            // For example, tRAS 35 becomes 36. Even values are left as they are.
            if (roundTRASAndTRCToEven && tRASns % 2.0 != 0.0) {
                tRASns += 1.0;
            }
            tras.Text = tRASns + "";
            // When tRC comes from tRAS + tCL, it uses the already rounded tRAS and the un-bumped
            // tCL, so 36 + 15 gives 51, which is then rounded to 52.
            tRCns = tRCFromTRASPlusTCL ? tRASns + tCLns : (int)(tRCns / 2000.0 * frequency + tRCAdded);
            if (roundTRASAndTRCToEven && tRCns % 2.0 != 0.0) {
                tRCns += 1.0;
            }
            trc.Text = tRCns + "";
            trrds.Text = (int)(tRRDSns / 2000.0 * frequency + tRRDAdded) + "";
            trrdl.Text = (int)(tRRDLns / 2000.0 * frequency + tRRDAdded) + "";
            // In the tRRDS mode, tFAW is four times the truncated tRRDS cycles, without tRRDAdded.
            // For example, 2.5 ns at 3200 gives 4, so tFAW is 16.
            tfaw.Text = (tFAWFromTRRDS ? (int)(tRRDSns / 2000.0 * frequency) * 4 : (int)(tFAWns / 2000.0 * frequency)) + "";
            // These use fixed nanosecond values. At 3200, tWTRS is 4 (2.5 ns) and tWTRL is 12 (7.5
            // ns).
            twtrs.Text = (int)(2.5 / 2000.0 * frequency) + "";
            twtrl.Text = (int)(7.5 / 2000.0 * frequency) + "";
            // tWR is fixed at 12 whatever the frequency.
            twr.Text = "12";
            trdrd.Text = (int)(tRDRDSCL / 2000.0 * frequency) + "";
            twrwr.Text = (int)(tWRWRSCL / 2000.0 * frequency) + "";
            // Both refresh boxes are filled with the same truncating conversion as every other
            // timing.
            this.TRFC(tRFC);
            this.TRFCalt(tRFCalt);
            // tCWL takes the converted tCL, before any 15-to-16 bump.
            tcwl.Text = tCLns + "";
            trtp.Text = (int)(7.5 / 2000.0 * frequency) + "";
            trdwr.Text = (int)(4.15 / 2000.0 * frequency) + "";
            twrrd.Text = (int)(2.25 / 2000.0 * frequency) + "";
            twrwrsd.Text = (int)(4.5 / 2000.0 * frequency) + "";
            // The DD values copy the SD text, so each pair always matches.
            twrwrdd.Text = twrwrsd.Text;
            trdrdsd.Text = (int)(3.125 / 2000.0 * frequency) + "";
            trdrddd.Text = trdrdsd.Text;
            tcke.Text = (int)(5.0 / 2000.0 * frequency) + "";
            // GDM_CHANGE reads this text, so it only sees the new gear-down setting after this has
            // run.
            geardown.Text = gearDown ? "Enabled" : "Disabled";
            powerdown.Text = powerDown ? "Enabled" : "Disabled";
        }

        /// <summary>
        /// Empties every text box directly inside the parent.
        /// </summary>
        public void ClearControls(Control parent) {
            // Labels and other controls keep their text, which is why the clear handlers reset
            // their result labels to "N/A" themselves.
            foreach (Control control in parent.Controls) {
                if (control is TextBox) {
                    control.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Empties the calculated values, so a refused combination leaves no stale ones.
        /// </summary>
        public void ErrorClearGroupbox() {
            // Only the text boxes directly inside groupBox1 are emptied.
            ClearControls(groupBox1);
        }


        /// <summary>
        /// Uses Decimal.TryParse with the current culture and its default number style, so a sign,
        /// surrounding spaces and group separators also pass. Values outside decimal's range fail.
        /// </summary>
        public bool ConfirmNumeric(string text) {
            decimal decimalValue = 0;
            if (Decimal.TryParse(text, out decimalValue)) {
                return true;
            } else {
          
                return false;
            }
        }


    /// <summary>
    /// Checks both boxes for content and a number, then derives three values from memory clock and
    /// the second input.
    /// </summary>
    private void RTL_IOL(object sender, EventArgs e) {

        if (String.IsNullOrEmpty(Intel1.Text) || String.IsNullOrEmpty(Intel2.Text)) {
            MessageBox.Show("Enter the values!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        if (!ConfirmNumeric(Intel1.Text) || !ConfirmNumeric(Intel2.Text)) {
            MessageBox.Show("Only numbers and decimal points allowed.", "Bad Input",
          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        // Both inputs are parsed with the current culture, the same culture ConfirmNumeric checked
        // with.
        double memoryClock = double.Parse(Intel1.Text);
        // For example, 1600 with an input of 8 gives 8 * 2000 / 1600 = 10.
        double iolTime = double.Parse(Intel2.Text) * 2000 / memoryClock;

        // Continuing the example: 1000 / 1600 = 0.625, so (8 * 1.295 + 10) / 0.625 = 32.576, which
        // the "#" format rounds to "33". A result that rounds to 0 prints as an empty string.
        double rtl = (8 * (1000 / memoryClock + 0.67) + iolTime) / (1000 / memoryClock);
        Intel3.Text = rtl.ToString("#");
        // 1600 / 590 is about 2.71, which shows as "3".
        Intel4.Text = (memoryClock / 590).ToString("#");
        // This value is fixed and does not depend on either input.
        Intel5.Text = "21";

    }


    /// <summary>
    /// Empties the two input boxes in groupBox21 and resets the three results to "N/A".
    /// </summary>
    private void RTL_IOL_Clear(object sender, EventArgs e) {
        ClearControls(groupBox21);
        Intel3.Text = "N/A";
        Intel4.Text = "N/A";
        Intel5.Text = "N/A";
    }


    /// <summary>
    /// Validates the one voltage box, showing "N/A" in all three results if it is empty or not
    /// numeric, and otherwise derives a range around half the voltage.
    /// </summary>
    private void VTTDDR_Calc_BTN(object sender, EventArgs e) {

        if (String.IsNullOrEmpty(VTTDDRCALC.Text)) {
            MessageBox.Show("Enter the values!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            VTTDDRCALC.Text = string.Empty;
            metroLabelVTTDDRResult.Text = "N/A";
            metroLabel147.Text = "N/A";
            metroLabel145.Text = "N/A";
            return;
        }

        if (!ConfirmNumeric(VTTDDRCALC.Text)) {
            MessageBox.Show("Only numbers and decimal points allowed.", "Bad Input",
          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            VTTDDRCALC.Text = string.Empty;
            metroLabelVTTDDRResult.Text = "N/A";
            metroLabel147.Text = "N/A";
            metroLabel145.Text = "N/A";
            return;
        }

        // The comma placed by VTTDDRCALC_KeyPress is turned back into '.' so the invariant culture
        // reads it as the decimal point.
        double VRAM = double.Parse(VTTDDRCALC.Text.Replace(',', '.'), CultureInfo.InvariantCulture);

        // For example, 1.35 gives 0.6735, 0.675 and 0.678: half the voltage minus 0.0015, half,
        // and half plus 0.003.
        metroLabelVTTDDRResult.Text = (VRAM / 2 - 0.0015) + "";
        metroLabel147.Text = (VRAM / 2) + "";
        metroLabel145.Text = (VRAM / 2 + 0.003) + "";
    }
    

 /// <summary>
 /// Empties groupBox6's text boxes and resets its three result labels.
 /// </summary>
 private void VTTDDR_Clear_BTN(object sender, EventArgs e) {
        ClearControls(groupBox6);
        metroLabelVTTDDRResult.Text = "N/A";
        metroLabel147.Text = "N/A";
        metroLabel145.Text = "N/A";
    }

 /// <summary>
 /// Validates the box, then gives twice the entered value plus 0.0015.
 /// </summary>
 private void DRAM_Calc_BTN(object sender, EventArgs e) {

        if (String.IsNullOrEmpty(DRAMCALC.Text)) {
            MessageBox.Show("Enter the values!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            DRAMCALC.Text = string.Empty;
            metroLabelDRAMVoltResult.Text = "N/A";


            return;
        }

        if (!ConfirmNumeric(DRAMCALC.Text)) {
            MessageBox.Show("Only numbers and decimal points allowed.", "Bad Input",
          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            DRAMCALC.Text = string.Empty;
            metroLabelDRAMVoltResult.Text = "N/A";

            return;
        }

        double VTT = double.Parse(DRAMCALC.Text.Replace(',', '.'), CultureInfo.InvariantCulture);

        // For example, 0.675 gives 1.3515.
        metroLabelDRAMVoltResult.Text = (VTT * 2 + 0.0015) + "";
}
  
 /// <summary>
 /// Empties groupBox7 and resets its single result label.
 /// </summary>
 private void DRAM_Clear_BTN(object sender, EventArgs e) {
        ClearControls(groupBox7);
        metroLabelDRAMVoltResult.Text = "N/A";
    }

/// <summary>
/// Empties groupBox13 and resets all five refresh results to "N/A".
/// </summary>
private void TRFC_Clear_BTN(object sender, EventArgs e) { 
        ClearControls(groupBox13);
        atrfc1.Text = "N/A";
        atrfc2.Text = "N/A";
        atrfc4.Text = "N/A";
        trefimin.Text = "N/A";
        trefimax.Text = "N/A";

    }


/// <summary>
/// Converts a refresh time in nanoseconds at a given frequency into cycle counts, then derives
/// smaller counts and a range by fixed factors.
/// </summary>
private void TRFC_Calc_BTN(object sender, EventArgs e) {

        if (String.IsNullOrEmpty(TRFC_FREQ.Text) || String.IsNullOrEmpty(TRFC_NS.Text)) {
            MessageBox.Show("Enter the values!", "Error", MessageBoxButtons.OK);
            return;
        }

        if (!ConfirmNumeric(TRFC_NS.Text) || !ConfirmNumeric(TRFC_FREQ.Text)) {
            MessageBox.Show("Only numbers and decimal points allowed.", "Bad Input",
          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        double dblns = double.Parse(TRFC_NS.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
        double dblfreq = double.Parse(TRFC_FREQ.Text.Replace(',', '.'), CultureInfo.InvariantCulture);

        // Math.Round uses banker's rounding, so an exact .5 goes to the even neighbour. For
        // example, 350 ns at 3200 gives 560.
        atrfc1.Text = "" + Math.Round(dblns / 2000 * dblfreq);
           
               // Each division works on the unrounded value, not on the rounded box above it. 560
               // / 1.346 is 416.05, shown as 416, and dividing that by 1.625 gives 256.03, shown
               // as 256.
               atrfc2.Text = "" + Math.Round(dblns / 2000 * dblfreq / 1.346);
               atrfc4.Text = "" + Math.Round(dblns / 2000 * dblfreq / 1.346 / 1.625);
               // The rounded cycle count is multiplied by 15 and 60, so 560 gives 8400 and 33600.
               trefimin.Text = "" + Math.Round(dblns / 2000 * dblfreq) * 15;
               trefimax.Text = "" + Math.Round(dblns / 2000 * dblfreq) * 60;
    }

    /// <summary>
    /// Each tile handler passes a fixed web address to Process.Start, which opens it through the
    /// shell's default handler.
    /// </summary>
    void metroTile9_Click(object sender, EventArgs e)												 
                        {
                            Process.Start("https://www.overclock.net/forum/13-amd-general/1640919-ryzen-dram-calculator-1-1-0-beta-2-overclocking-dram-am4.html");		 
                        }

    void metroTile10_Click(object sender, EventArgs e)
                        {
                            Process.Start("https://forums.overclockers.ru/viewtopic.php?f=2&t=590695");
                        }

    /// <summary>
    /// Opens a fixed spreadsheet address in the same way as the other tiles.
    /// </summary>
    void metroTile17_Click(object sender, EventArgs e) {
        Process.Start("https://spreadsheets.example/d/sheet-a");
    }

    void metroTile16_Click(object sender, EventArgs e) {
        Process.Start("https://spreadsheets.example/d/sheet-b");

    }

    void metroTile19_Click(object sender, EventArgs e) {
        Process.Start("https://www.techpowerup.com/reviews/AMD/Ryzen_Memory_Tweaking_Overclocking_Guide/");

    }

    void MetroTile26_Click(object sender, EventArgs e) {
        Process.Start("https://www.computerbase.de/forum/threads/amd-ryzen-ram-oc-community.1829356/");
    }
   void MetroTile27_Click(object sender, EventArgs e) {
        Process.Start("https://forum.overclockers.ua/viewtopic.php?f=2&t=170445");
    }

 void MetroTile28_Click(object sender, EventArgs e) {
        Process.Start("https://spreadsheets.example/d/sheet-c");
    }

    void MetroTile2_Click(object sender, EventArgs e) {
        Process.Start("https://spreadsheets.example/d/sheet-d");
    }
}
}
