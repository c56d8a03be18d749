/*
 * Merges two memory images by copying bytes 16 through 31 of the read image over the same range of
 * the write image, where the write image comes either from an array or from a file.
 */
using System;
using System.IO;

namespace Intel.SSR.Formats.Blt
{
    public static class BltEEprom
    {
        public static byte[] ModifyData(byte[] readData, byte[] writeData)
        {
            try
            {
                // Both arrays need at least 32 bytes; writeData is changed in place and the same
                // array is returned.
                Buffer.BlockCopy(readData, 16, writeData, 16, 16);
                return writeData;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public static byte[] ModifyData(byte[] readData, string path)
        {
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            try
            {
                byte[] data = new byte[fs.Length];
                fs.Read(data, 0, (int)fs.Length);
                if (fs != null) fs.Close();
                return ModifyData(readData, data);

            }
            catch (Exception ex)
            {
                fs.Close();
                throw ex;

            }

        }

    }
}
