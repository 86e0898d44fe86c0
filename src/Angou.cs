/*
 * Scrambles a byte buffer in place and reverses it using a 16-bit linear congruential sequence
 * seeded from the first 12 bytes of sn. MakeAngou adds a keystream byte to each of the first isize
 * bytes and then swaps 1024 byte pairs. RetAngou replays the same draws, undoes the swaps in the
 * opposite order and subtracts the keystream, so both calls need identical sn, IV and SV.
 */
using System;

public class Angou
{
    public static int CreateR(int a, int x, int b, int l)
    {
        // One linear congruential step; callers pass l = 65536 and keep bits 8 to 15 of the
        // result.
        return (a * x + b) % l;
    }

    public static int CreateInit(byte[] sn)
    {
        int i = 0;
        int k = 127 ;
        int m = 13 ;

        // Reads sn[0] to sn[11], so sn needs at least 12 bytes; m runs 13, 9, 1, 1, ... because
        // 169 % 16 = 9 and 81 % 16 = 1.
        for (i = 0; i < 12; i++)
        {
            k += (sn[i] + 7) * m;
            k %= 256;
            m = m * m % 16 ;
        }

        return k;
    }

    public static byte[] MakeAngou(byte[] xwm, byte[] sn, int isize, int IV, int SV)
    {
        int[,] a = new int[2, 1024];
        int k = CreateInit(sn);
        int i = 0;
        int j = 0;

        // Swap indices fall in 0..255, so xwm must hold at least 256 bytes as well as isize.
        for (j = 0; j < 1024; j++)
        {
            for (i = 0; i < 2; i++)
            {
                k = CreateR(IV, k, SV, 65536);
                a[i, j] = k / 256 % 256;
            }
        }

        i = 0;
        while (i < isize)
        {
            k = CreateR(IV, k, SV, 65536);
            xwm[i] = Convert.ToByte((xwm[i] + k / 256) % 256);
            i++;
        }

        // Swapping from the last pair to the first lets RetAngou undo the swaps by replaying the
        // pairs forwards.
        j = 1023;
        while (j >= 0)
        {
            i = xwm[a[0, j]];
            xwm[a[0, j]] = xwm[a[1, j]];
            xwm[a[1, j]] = (byte)i;
            j--;
        }

        return xwm;
    }

    public static byte[] RetAngou(byte[] xwm, byte[] sn, int isize, int IV, int SV)
    {
        int i = CreateInit(sn);
        // Draws in the same order MakeAngou filled a[0, j] then a[1, j], leaving i at the state
        // where MakeAngou's keystream began.
        for (int j = 0; j < 1024; j++)
        {
            i = CreateR(IV, i, SV, 65536);
            int k = (i / 256) % 256;
            i = CreateR(IV, i, SV, 65536);
            int m = (i / 256) % 256;
            int l = xwm[k];
            xwm[k] = xwm[m];
            xwm[m] = (byte)l;
        }

        for (int t = 0; t < isize; t++)
        {
            i = CreateR(IV, i, SV, 65536);
            // Adding 256 keeps the difference non-negative, e.g. byte 3 with key 10 gives (3 + 256
            // - 10) % 256 = 249.
            xwm[t] = Convert.ToByte((xwm[t] + 256 - i / 256 % 256) % 256);
        }

        return xwm;
    }
}
