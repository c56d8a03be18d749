/*
 * Reads the board image named by the first argument and prints every field type that has a known
 * location as its name, hex offset, size and decoded text. Then it writes the image returned by
 * BltEEprom.ModifyData for the board image and the second path to the third path.
 */
using System;
using System.IO;

namespace Intel.SSR.Formats.Blt.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exactly three paths are needed; any other count prints usage and exits with code 1.
            if (args.Length != 3)
            {
                Console.WriteLine("usage: Example <board image> <new image> <output image>");
                return 1;
            }
            byte[] boardImage = File.ReadAllBytes(args[0]);
            foreach (BltFieldTypes type in Enum.GetValues(typeof(BltFieldTypes)))
            {
                BltFieldLocation location = BltFieldLocation.GetFieldLocation(type);
                // Types without a location, such as Undefined, are skipped.
                if (location == null) continue;
                Byte[] slice = new Byte[location.Size];
                // Buffer.BlockCopy throws if the board image ends before Offset plus Size.
                Buffer.BlockCopy(boardImage, location.Offset, slice, 0, location.Size);
                BltField field = new BltField(type.ToString(), slice);
                // Name left-aligned in 18 columns, offset as two hex digits, size right-aligned in
                // 2, value quoted.
                Console.WriteLine("{0,-18} 0x{1:X2} {2,2} \"{3}\"", field.FieldName, location.Offset, location.Size, field.FieldValue);
            }
            File.WriteAllBytes(args[2], BltEEprom.ModifyData(boardImage, args[1]));
            Console.WriteLine("wrote " + args[2]);
            return 0;
        }
    }
}
