/*
 * Byte-based substring helpers that count positions in code page 932 bytes rather than characters,
 * with 1-based start positions.
 */
using System.Text;

public class VBStrings
{
    public static string LeftB(string stTarget, int iByteSize)
    {
        return MidB(stTarget, 1, iByteSize);
    }

    public static string MidB(string stTarget, int iStart)
    {
        Encoding enc = Encoding.GetEncoding(932);
        byte[] baTarget = enc.GetBytes(stTarget);
        // Takes the bytes from iStart to the end; e.g. "abc" with iStart 2 gives offset 1 and
        // count 2, so "bc".
        return enc.GetString(baTarget, iStart - 1, baTarget.Length - iStart + 1);
    }

    public static string MidB(string stTarget, int iStart, int iByteSize)
    {
        Encoding enc = Encoding.GetEncoding(932);
        byte[] baTarget = enc.GetBytes(stTarget);
        return enc.GetString(baTarget, iStart - 1, iByteSize);
    }

    public static string RightB(string stTarget, int iByteSize)
    {
        Encoding enc = Encoding.GetEncoding(932);
        byte[] baTarget = enc.GetBytes(stTarget);
        // Takes the last iByteSize bytes by starting at Length - iByteSize.
        return enc.GetString(baTarget, baTarget.Length - iByteSize, iByteSize);
    }
}
