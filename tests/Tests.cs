/*
 * Uses xUnit to check that the byte cuts count Shift-JIS bytes. It also checks that RetAngou
 * undoes MakeAngou only with the same serial, and that a freshly formatted and initialized packet
 * gets a nonzero FindFirstUnit result.
 */
using System.Linq;
using System.Text;
using SP_NApi;
using Xunit;

public class Tests
{
    // "漢字" takes 4 Shift-JIS bytes, "ab" 2, "かな" 4.
    [Fact]
    public void ByteCutsCountShiftJisBytes()
    {
        Assert.Equal("漢字a", VBStrings.LeftB("漢字abかな", 5));
        // Start is 1-based: 漢 fills bytes 1 and 2, so byte 3 begins 字, and bytes 3 to 6 are 字ab.
        Assert.Equal("字ab", VBStrings.MidB("漢字abかな", 3, 4));
        Assert.Equal("bかな", VBStrings.MidB("漢字abかな", 6));
        Assert.Equal("bかな", VBStrings.RightB("漢字abかな", 5));
    }

    /// <summary>
    /// A new buffer on every call, so later calls still give the plain bytes to compare against.
    /// </summary>
    static byte[] Plain()
    {
        byte[] buffer = new byte[256];
        Encoding.GetEncoding(932).GetBytes("暗号 test").CopyTo(buffer, 0);
        return buffer;
    }

    static readonly byte[] Serial = Encoding.ASCII.GetBytes("SN0123456789");

    [Fact]
    public void RetAngouRestoresWhatMakeAngouEnciphered()
    {
        // "暗号 test" is 4 + 1 + 4 = 9 Shift-JIS bytes, so the count covers exactly the text.
        byte[] buffer = Angou.MakeAngou(Plain(), Serial, 9, 25173, 13849);
        Assert.NotEqual(Plain(), buffer);
        Assert.Equal(Plain(), Angou.RetAngou(buffer, Serial, 9, 25173, 13849));
    }

    [Fact]
    public void AnotherSerialDoesNotRestore()
    {
        byte[] other = Serial.ToArray();
        // Changing only the last of the 12 serial bytes is enough to stop the bytes being
        // restored.
        other[11]++;
        byte[] buffer = Angou.MakeAngou(Plain(), Serial, 9, 25173, 13849);
        Assert.NotEqual(Plain(), Angou.RetAngou(buffer, other, 9, 25173, 13849));
    }

    [Fact]
    public void TheStandInFindsNoKey()
    {
        byte[] packet = new byte[1028];
        int size = packet.Length;
        SuperProNativeApi.RNBOsproFormatPacket(packet, ref size);
        SuperProNativeApi.RNBOsproInitialize(packet);
        Assert.NotEqual(0, SuperProNativeApi.RNBOsproFindFirstUnit(packet, 0));
    }
}
