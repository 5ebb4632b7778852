/*
 * Writes the raw bytes of an enhanced metafile to a file through GDI calls.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing.Imaging;

namespace ERConstructor.Geometry
{
    class MetafileEx
    {
        [DllImport("gdi32", EntryPoint = "GetEnhMetaFileBits")]
        private static extern int GetEnhMetaFileBits(
            IntPtr hemf,
            int cbBuffer,
            byte[] lpbBuffer
            );

        [DllImport("gdi32", EntryPoint = "DeleteEnhMetaFile")]
        private static extern bool DeleteEnhMetaFile(IntPtr hemf);

        public static void SaveMetafileToFile(Metafile metafile, string fileName)
        {
            IntPtr hmf = metafile.GetHenhmetafile();
            // The first call, with a null buffer, returns the size needed, and the second call
            // fills a buffer of that size.
            int size = GetEnhMetaFileBits(hmf, 0, null);
            Byte[] buff = new byte[size];
            int results = GetEnhMetaFileBits(hmf, size, buff);
            // The handle is deleted before the result is checked, so it is released even when the
            // copy fails.
            DeleteEnhMetaFile(hmf);

            if (results <= 0)
                throw new SystemException("GetEnhMetaFileBits Failed");

            // FileMode.Create overwrites any existing file.
            FileStream stream = File.Open(fileName, FileMode.Create);
            stream.Write(buff, 0, size);
            stream.Close();
        }
    }
}
