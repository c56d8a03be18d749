/*
 * Checks the offset and size that BltFieldLocation.GetFieldLocation gives for each named field
 * type. Every field starts on a 0x10 boundary; SN is 13 bytes, FAB is 1 byte and the revision
 * fields are 2 bytes each.
 */
using Xunit;

namespace Intel.SSR.Formats.Blt.Tests
{
    public class BltFieldLocationTests
    {
        [Theory]
        [InlineData(BltFieldTypes.FAB, 0x00, 1)]
        [InlineData(BltFieldTypes.SN, 0x10, 13)]
        [InlineData(BltFieldTypes.HW_REV, 0x20, 2)]
        [InlineData(BltFieldTypes.TR_FW_REV, 0x30, 2)]
        [InlineData(BltFieldTypes.DP_FW_REV, 0x40, 2)]
        [InlineData(BltFieldTypes.ASM_BRIDGE_FW_REV, 0x50, 2)]
        [InlineData(BltFieldTypes.FTDI_FW_REV, 0x60, 2)]
        public void GetFieldLocation_GivesOffsetAndSize(BltFieldTypes type, int offset, int size)
        {
            BltFieldLocation location = BltFieldLocation.GetFieldLocation(type);
            Assert.Equal(offset, location.Offset);
            Assert.Equal(size, location.Size);
        }

        /// <summary>
        /// Undefined and a value outside the enum, such as 99, both give null rather than throwing.
        /// </summary>
        [Theory]
        [InlineData(BltFieldTypes.Undefined)]
        [InlineData((BltFieldTypes)99)]
        public void GetFieldLocation_UndefinedOrUnknown_GivesNull(BltFieldTypes type)
        {
            Assert.Null(BltFieldLocation.GetFieldLocation(type));
        }
    }
}
