/*
 * Checks the read-timings button and the memory statistics against prepared data. Register and
 * module text files are named through the OLS_REGISTERS and WMI_PHYSICAL_MEMORY variables, and a
 * Memory performance counter category is rebuilt with fixed values. Labels and properties are then
 * compared with what the form derives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using Xunit;

public class ReadTimingsTests {
    static FormDriver ReadTimings(string registers) {
        string registerFile = Path.GetTempFileName(), moduleFile = Path.GetTempFileName();
        File.WriteAllText(registerFile, registers);
        // Two modules of 8589934592 bytes (8 GiB each) give the expected "16 GB" total; the name
        // shown comes from the first line's part number.
        File.WriteAllText(moduleFile, "8589934592 TEST-3200-8G-A\n8589934592 TEST-3200-8G-B\n");
        // The variables stay set through the click and are cleared in the finally block even if
        // the click throws, so later tests read no data.
        Environment.SetEnvironmentVariable("OLS_REGISTERS", registerFile);
        Environment.SetEnvironmentVariable("WMI_PHYSICAL_MEMORY", moduleFile);
        var ui = new FormDriver();
        try {
            ui.Click("readTimingsButton");
        } finally {
            Environment.SetEnvironmentVariable("OLS_REGISTERS", null);
            Environment.SetEnvironmentVariable("WMI_PHYSICAL_MEMORY", null);
        }
        return ui;
    }

    [Theory]
    [InlineData("0x00000C00", "0x000001B0", "0x000002B0", "Enabled", "2T", "432")]
    [InlineData("0x00000000", "0x21060138", "0x000002B0", "Disabled", "1T", "688")]
    public void ReadTimingsShowsTheControllerRegistersAndModules(string mr0, string rfc1, string rfc2, string gearDown, string commandRate, string tRFC) {
        // Registers are hex address-value pairs after a comment line. The rows differ in the
        // 0x00050200 value, paired with gear-down and command rate, and in the two 0x0005026x
        // values, paired with tRFC.
        string registers = "# slot 0\n0x00050200 " + mr0 + "\n0x00050204 0x12130C14\n0x00050208 0x00100036\n0x00050260 " + rfc1 + "\n0x00050264 " + rfc2 + "\n";
        using (FormDriver ui = ReadTimings(registers)) {
            Assert.Equal(new[] { "20", "20", "12", "19", "18", "16", "54" }, new[] { ui["tCLbench"], ui["tcl2"], ui["tRASbench"], ui["tRCDRDbench"], ui["tRCDWRbench"], ui["tRPbench"], ui["tRCbench"] });
            Assert.Equal(gearDown, ui["GDMbench"]);
            Assert.Equal(commandRate, ui["CommandRatebench"]);
            Assert.Equal(tRFC, ui["tRFCbench"]);
            Assert.Equal("16 GB", ui["metroLabel241"]);
            Assert.Equal("DRAM name TEST-3200-8G-A", ui["metroLabel240"]);
        }
    }

    [Fact]
    public void ReadTimingsTakesTheFirstSlotWithoutBit19() {
        // 0x00080000 at 0x00050DF0 has bit 19 set, so the expected tCL of 20 matches the 0x0015
        // register set rather than 0x0A0A0A0A at 0x00050204.
        using (FormDriver ui = ReadTimings("0x00050DF0 0x00080000\n0x00050204 0x0A0A0A0A\n0x00150204 0x12130C14\n")) {
            Assert.Equal("20", ui["tCLbench"]);
        }
    }

    [Fact]
    public void MemoryCountersGiveModifiedStandbyFreeAndCacheBytes() {
        var counters = new Dictionary<string, long> {
            { "Modified Page List Bytes", 100 }, { "Standby Cache Core Bytes", 20 },
            { "Standby Cache Normal Priority Bytes", 1073741824 }, { "Standby Cache Reserve Bytes", 3 },
            { "Free & Zero Page List Bytes", 400 }, { "Available Bytes", 500 },
            { "Cache Bytes", 2147483648 }, { "Cache Bytes Peak", 3221225472 },
        };
        // The category is deleted and created again so the counters hold exactly these raw values.
        if (PerformanceCounterCategory.Exists("Memory")) {
            PerformanceCounterCategory.Delete("Memory");
        }
        var data = new CounterCreationDataCollection();
        foreach (string name in counters.Keys) {
            data.Add(new CounterCreationData(name, "", PerformanceCounterType.NumberOfItems64));
        }
        PerformanceCounterCategory.Create("Memory", "", PerformanceCounterCategoryType.SingleInstance, data);
        foreach (KeyValuePair<string, long> counter in counters) {
            new PerformanceCounter("Memory", counter.Key, false).RawValue = counter.Value;
        }

        using (var ui = new FormDriver()) {
            ui.Call("MemoryInfo");
            Func<string, object> property = name => ui.Form.GetType().GetProperty(name).GetValue(ui.Form);
            Assert.Equal(100UL, property("ModifiedBytes"));
            // Standby sums the three standby counters: 20 + 1073741824 + 3 = 1073741847. Free
            // comes from the free-and-zero list, not from Available Bytes.
            Assert.Equal(1073741847UL, property("StandbyBytes"));
            Assert.Equal(400UL, property("FreeBytes"));

            DataRow row = ((DataTable)ui.Call("GetFileSystemCacheBytes")).Rows[0];
            // Each byte count is paired with its GiB as a decimal: 2147483648 gives 2, the peak
            // 3221225472 gives 3, and the normal-priority standby 1073741824 gives 1.
            Assert.Equal(new object[] { 2147483648L, 2m, 3221225472L, 3m, 1073741824L, 1m }, row.ItemArray);

            ((IDisposable)ui.Form).Dispose();
            Assert.True(ui.Form.IsDisposed);
        }
    }
}
