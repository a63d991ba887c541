namespace galvotor.Digipoort
{
    /// <summary>
    /// CRC-32 (IEEE 802.3, reflected polynomial 0xEDB88320) of a file's bytes.
    /// </summary>
    static class CalculateCRC
    {
        public static string GetFileCrc32(string filePath)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in System.IO.File.ReadAllBytes(filePath))
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return (~crc).ToString("X8");
        }
    }
}
