/*
 * Holds a named text value built either from a string or from raw bytes of a memory image.
 */
using System;
using System.Text;

namespace Intel.SSR.Formats.Blt
{
    public class BltField
    {
        public string FieldValue { get; private set; }
        public string FieldName { get; private set; }

        public BltField() {}
        public BltField(string fieldName, string fieldValue)
        {
            Byte[] bytes = new Byte[fieldValue.Length];
            for (int i = 0; i < fieldValue.Length; i++)
                bytes[i] = (byte)fieldValue[i];
            FieldName = fieldName;
            FieldValue = fieldValue;
        }
        /// <summary>
        /// The value ends before the first 0xFF byte, is decoded as ASCII and has NUL characters
        /// trimmed from both ends; for example bytes 41 42 00 FF 43 give length 3, then "AB\0",
        /// then "AB".
        /// </summary>
        public BltField(string fieldName, params Byte[] byteBuffer)
        {
            int actualBufferLength = 0;
            foreach (byte b in byteBuffer)
            {
                if (b == 0xff)
                    break;
                actualBufferLength++;
            }
            Byte[] newbytes = new Byte[actualBufferLength];
            Buffer.BlockCopy(byteBuffer, 0, newbytes, 0, actualBufferLength);
            ASCIIEncoding enc = new ASCIIEncoding();
            FieldValue = enc.GetString(newbytes).Trim(new char[] { '\0' });
            FieldName = fieldName;
        }
    }
}
