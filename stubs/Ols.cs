// Stand-in for the OpenLibSys driver library, which reaches the hardware: the memory controller's
// registers come from the text file named by the environment variable OLS_REGISTERS, one
// "address value" pair of hex numbers per line ('#' starts a comment). A register the file does
// not name, or every register without the variable, reads 0.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace OpenLibSys {
    public class Ols : IDisposable {
        const uint IndexRegister = 0xB8;
        const uint DataRegister = 0xBC;

        readonly Dictionary<uint, uint> registers = new Dictionary<uint, uint>();
        uint address;

        public Ols() {
            string path = Environment.GetEnvironmentVariable("OLS_REGISTERS");
            if (string.IsNullOrEmpty(path)) {
                return;
            }
            foreach (string line in File.ReadAllLines(path)) {
                string[] fields = line.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 2) {
                    registers[ParseHex(fields[0])] = ParseHex(fields[1]);
                }
            }
        }

        static uint ParseHex(string text) {
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) {
                text = text.Substring(2);
            }
            return uint.Parse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
        }

        /// <summary>Bus 0, device 0, function 0, offset 0xB8 takes the address that the next read of 0xBC returns.</summary>
        public void WritePciConfigDword(uint pciAddress, uint regAddress, uint value) {
            if (pciAddress == 0 && regAddress == IndexRegister) {
                address = value;
            }
        }

        public uint ReadPciConfigDword(uint pciAddress, uint regAddress) {
            uint value = 0;
            if (pciAddress == 0 && regAddress == DataRegister) {
                registers.TryGetValue(address, out value);
            }
            return value;
        }

        public void Dispose() { }
    }
}
