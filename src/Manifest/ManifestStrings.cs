/*
 * Keeps the manifest's key and value strings in one XOR-masked UTF-8 byte block. The static
 * constructor unmasks that block in place, and each string is decoded only when first asked for.
 * Each getter returns its cached slot or decodes a fixed slice and caches it. The six slices lie
 * back to back and cover all 58 bytes: 0–6, 6–21, 21–27, 27–44, 44–47 and 47–58.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Manifest
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class ManifestStrings
    {
        internal static byte[] EncodedBytes;

        internal static string[] CachedStrings;

        private static string DecodeAndCache(int index, int offset, int length)
        {
            // Reads only the requested slice; the static constructor has unmasked the whole array
            // before any getter can run.
            string value = Encoding.UTF8.GetString(EncodedBytes, offset, length);
            CachedStrings[index] = value;
            return value;
        }

        public static string GetAliasName()
        {
            return CachedStrings[0] ?? DecodeAndCache(0, 0, 6);
        }

        public static string GetMetadataKey()
        {
            return CachedStrings[1] ?? DecodeAndCache(1, 6, 15);
        }

        public static string GetFormatValue()
        {
            return CachedStrings[2] ?? DecodeAndCache(2, 21, 6);
        }

        public static string GetPropertiesKey()
        {
            return CachedStrings[3] ?? DecodeAndCache(3, 27, 17);
        }

        public static string GetExportsKey()
        {
            return CachedStrings[4] ?? DecodeAndCache(4, 44, 3);
        }

        public static string GetInitialiserKey()
        {
            return CachedStrings[5] ?? DecodeAndCache(5, 47, 11);
        }

        static ManifestStrings()
        {
            // One slot per getter, all starting null so that each first call decodes.
            CachedStrings = new string[6];
            EncodedBytes = new byte[]
            {
                152, 252, 204, 243, 201, 245, 225, 204, 204, 202, 198, 196, 213, 211, 242, 192,
                200, 200, 209, 214, 208, 251, 239, 213, 211, 193, 192, 253, 223, 213, 198, 212,
                248, 242, 216, 251, 225, 255, 233, 255, 246, 234, 229, 242, 199, 247, 237, 204,
                244, 242, 236, 240, 255, 243, 245, 238, 247, 225
            };
            for (int position = 0; position < EncodedBytes.Length; position++)
            {
                // Unmasking runs once, in place, so later decodes read plain bytes; running it a
                // second time would mask them again.
                EncodedBytes[position] = (byte)(EncodedBytes[position] ^ position ^ 170);
            }
        }
    }
}
