/*
 * Tests BltEEprom.ModifyData with both a byte array and a file path as the write image. The read
 * image fills the 0x10 to 0x1F slot with 0xAA and the write image uses 0x11 everywhere. The result
 * must carry the read image's bytes only in that slot.
 */
using System;
using System.IO;
using Xunit;

namespace Intel.SSR.Formats.Blt.Tests
{
    public class BltEEpromTests
    {
        private static byte[] Filled(int length, byte value)
        {
            byte[] data = new byte[length];
            Array.Fill(data, value);
            return data;
        }

        /// <summary>
        /// Bytes 0x10 through 0x1F must come from the read image (0xAA) and every other byte must
        /// keep the write image's value (0x11).
        /// </summary>
        private static void AssertSerialSlotKept(byte[] result, int length)
        {
            Assert.Equal(length, result.Length);
            for (int i = 0; i < length; i++)
                Assert.Equal(i >= 0x10 && i < 0x20 ? 0xAA : 0x11, result[i]);
        }

        [Fact]
        public void ModifyData_KeepsSerialSlotOfReadImageInWriteImage()
        {
            byte[] writeData = Filled(48, 0x11);
            byte[] result = BltEEprom.ModifyData(Filled(32, 0xAA), writeData);
            // The write array itself is changed and returned, not a copy.
            Assert.Same(writeData, result);
            AssertSerialSlotKept(result, 48);
        }

        [Fact]
        public void ModifyData_FromFile_ReturnsWholeFileWithSerialSlot()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(path, Filled(40, 0x11));
                // A 40-byte file gives a 40-byte result, so the file length is kept.
                AssertSerialSlotKept(BltEEprom.ModifyData(Filled(32, 0xAA), path), 40);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ModifyData_ImageShorterThan32Bytes_Throws()
        {
            // A read image of 31 bytes is one byte short of the 32 needed to cover the slot ending
            // at 0x1F.
            Assert.Throws<ArgumentException>(() => BltEEprom.ModifyData(new byte[31], new byte[32]));
        }

        [Fact]
        public void ModifyData_MissingFile_ThrowsFileNotFound()
        {
            // A fresh GUID name gives a path that does not exist yet.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
            Assert.Throws<FileNotFoundException>(() => BltEEprom.ModifyData(new byte[32], path));
        }
    }
}
