using System;
using System.Runtime.InteropServices;
using wclCommon;
using Xunit;

namespace Configuratore.Tests
{
    public class WclCommonTests
    {
        [Fact]
        public void HResultFromWin32_sets_facility_and_severity_and_passes_success_through()
        {
            Assert.Equal(unchecked((int)0x80070005), wclHelpers.HResultFromWin32(5));
            Assert.Equal(0, wclHelpers.HResultFromWin32(0));
            Assert.Equal(-7, wclHelpers.HResultFromWin32(-7));
            Assert.True(wclHelpers.Failed(wclHelpers.HResultFromWin32(5)));
            Assert.True(wclHelpers.Succeeded(1));
        }

        [Fact]
        public void Word_and_byte_helpers_split_values()
        {
            Assert.Equal(0x5678, wclHelpers.LoWord(0x12345678));
            Assert.Equal(0x1234, wclHelpers.HiWord(0x12345678));
            Assert.Equal(0xCD, wclHelpers.LoByte(0xABCD));
            Assert.Equal(0xAB, wclHelpers.HiByte(0xABCD));
        }

        [Fact]
        public void AllocHGlobal_gives_zeroed_memory_and_IncPtr_moves_by_offset()
        {
            IntPtr p = wclHelpers.AllocHGlobal(32);
            try
            {
                Assert.NotEqual(IntPtr.Zero, p);
                for (int i = 0; i < 32; i++)
                    Assert.Equal(0, Marshal.ReadByte(p, i));
                Marshal.WriteByte(p, 16, 7);
                Assert.Equal(7, Marshal.ReadByte(wclHelpers.IncPtr(p, 16)));
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
        }
    }
}
