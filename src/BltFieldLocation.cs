/*
 * Gives the offset and length in a memory image of each field kind, with field starts spaced 16
 * bytes apart from 0x00 to 0x60.
 */
namespace Intel.SSR.Formats.Blt
{
    public enum BltFieldTypes : int
    {
        Undefined = 0,
        FAB,
        SN,
        HW_REV,
        TR_FW_REV,
        DP_FW_REV,
        ASM_BRIDGE_FW_REV,
        FTDI_FW_REV
    }
    public class BltFieldLocation
    {
        /// <summary>
        /// Stored as a byte, so an offset can only be 0x00 through 0xFF.
        /// </summary>
        public byte Offset { get; private set; }
        public int Size { get; private set; }
        public BltFieldLocation(byte offset, int size)
        {
            Offset = offset;
            Size = size;
        }
        public static BltFieldLocation GetFieldLocation (BltFieldTypes type)
        {
            // Stays null when the value matches no case, such as an integer 8 cast to the enum, so
            // callers get null for that as well as for Undefined.
            BltFieldLocation output = null;
            switch (type)
            {
                case BltFieldTypes.Undefined:
                    return null;
                case BltFieldTypes.FAB:
                    output = new BltFieldLocation(0x00, 1);
                    break;
                case BltFieldTypes.SN:
                    // The serial number uses 13 bytes, 0x10 through 0x1C, inside the 16-byte range
                    // that BltEEprom.ModifyData copies.
                    output = new BltFieldLocation(0x10, 13);
                    break;
                case BltFieldTypes.HW_REV:
                    output = new BltFieldLocation(0x20, 2);
                    break;
                case BltFieldTypes.TR_FW_REV:
                    output = new BltFieldLocation(0x30, 2);
                    break;
                case BltFieldTypes.DP_FW_REV:
                    output = new BltFieldLocation(0x40, 2);
                    break;
                case BltFieldTypes.ASM_BRIDGE_FW_REV:
                    output = new BltFieldLocation(0x50, 2);
                    break;
                case BltFieldTypes.FTDI_FW_REV:
                    output = new BltFieldLocation(0x60, 2);
                    break;

            }
            return output;
        }
    }
}
