/*
 * Checks how BltField decodes raw bytes into text and keeps a given name and value.
 */
using Xunit;

namespace Intel.SSR.Formats.Blt.Tests
{
    public class BltFieldTests
    {
        /// <summary>
        /// For 00 41 00 42 00 FF 43, decoding stops at FF and NULs are trimmed only at the ends,
        /// which leaves "A\0B". Two FF bytes give an empty string.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 0x00, 0x41, 0x00, 0x42, 0x00, 0xFF, 0x43 }, "A\0B")]
        [InlineData(new byte[] { 0x41, 0x42 }, "AB")]
        [InlineData(new byte[] { 0xFF, 0xFF }, "")]
        public void Bytes_DecodeUpToFirstErasedByteWithNulTrimmedAtEnds(byte[] bytes, string expected)
        {
            BltField field = new BltField("SN", bytes);
            Assert.Equal("SN", field.FieldName);
            Assert.Equal(expected, field.FieldValue);
        }

        [Fact]
        public void NameAndText_AreKept()
        {
            BltField field = new BltField("HW_REV", "A1");
            Assert.Equal("HW_REV", field.FieldName);
            Assert.Equal("A1", field.FieldValue);
        }
    }
}
