/*
 * Inflates a GZip-compressed byte array and loads the XML inside it into a new DataTable.
 */
using System.IO;
using System.IO.Compression;
using System.Data;

namespace TELSATOR
{
    class DecompressBinaryClientData
    {
        public static DataTable ToObject(byte[] data)
        {
            DataTable ds = new DataTable();
            MemoryStream ms = new MemoryStream(data);
            GZipStream gzip = new GZipStream(ms, CompressionMode.Decompress);
            // ReadXml pulls bytes through the decompressing stream, so both streams stay open
            // until it returns.
            ds.ReadXml(gzip);
            gzip.Close();
            ms.Close();
            return ds;
        }
    }
}
