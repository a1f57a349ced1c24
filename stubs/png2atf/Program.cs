// Stand-in for Adobe's png2atf (ATF SDK), which can't be had here. It is no ATF encoder:
// it takes png2atf's options, reads the input PNG's width and height from its header,
// and writes an output file holding "ATF" followed by that width and height (big-endian).
using System;
using System.IO;

namespace Png2Atf
{
    static class Program
    {
        static int Main(string[] args)
        {
            string strInput = null;
            string strOutput = null;

            for (int nIndex = 0; nIndex < args.Length; nIndex++)
            {
                switch (args[nIndex])
                {
                    case "-c":
                        // -c alone is all formats; -c d, -c e or -c p is one of them
                        if (nIndex + 1 < args.Length && (args[nIndex + 1] == "d" || args[nIndex + 1] == "e" || args[nIndex + 1] == "p"))
                        {
                            nIndex++;
                        }
                        break;
                    // The values of -n, -q and -f are skipped, so they never change this stub's
                    // output; png2atf uses them when encoding.
                    case "-n":
                    case "-q":
                    case "-f":
                        nIndex++;
                        break;
                    case "-i":
                        strInput = nIndex + 1 < args.Length ? args[++nIndex] : null;
                        break;
                    case "-o":
                        strOutput = nIndex + 1 < args.Length ? args[++nIndex] : null;
                        break;
                }
            }

            if (strInput == null || strOutput == null)
            {
                Console.WriteLine("png2atf: both -i <input.png> and -o <output.atf> are needed");
                return 1;
            }

            byte[] objHeader = new byte[24];
            int nRead;
            using (FileStream objStream = File.OpenRead(strInput))
            {
                nRead = objStream.Read(objHeader, 0, objHeader.Length);
            }

            byte[] objSignature = new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 0x0D, 0x0A, 0x1A, 0x0A };
            for (int nIndex = 0; nIndex < objSignature.Length; nIndex++)
            {
                if (nRead < objHeader.Length || objHeader[nIndex] != objSignature[nIndex])
                {
                    Console.WriteLine("png2atf: " + strInput + " is not a PNG file");
                    return 1;
                }
            }

            // IHDR comes first: width at bytes 16-19, height at 20-23, big-endian
            using (FileStream objStream = File.Create(strOutput))
            {
                objStream.Write(new byte[] { (byte)'A', (byte)'T', (byte)'F' }, 0, 3);
                objStream.Write(objHeader, 16, 8);
            }

            int nWidth = (objHeader[16] << 24) | (objHeader[17] << 16) | (objHeader[18] << 8) | objHeader[19];
            int nHeight = (objHeader[20] << 24) | (objHeader[21] << 16) | (objHeader[22] << 8) | objHeader[23];
            Console.WriteLine("png2atf stand-in: " + strInput + " (" + nWidth + "x" + nHeight + ") -> " + strOutput);
            return 0;
        }
    }
}
